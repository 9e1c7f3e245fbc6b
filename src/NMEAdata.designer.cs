namespace Education
{
    partial class NMEAdata
    {
        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.WordWrap = false;
            // 
            // NMEAdata
            // 
            this.ClientSize = new System.Drawing.Size(480, 300);
            this.Controls.Add(this.textBox1);
            this.Name = "NMEAdata";
            this.ShowInTaskbar = false;
            this.Text = "NMEA data";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NMEAdata_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBox1;
    }
}
