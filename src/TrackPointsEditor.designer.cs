namespace Education
{
    partial class TrackPointsEditor
    {
        private void InitializeComponent()
        {
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.buttonMedia = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxAccuracy = new System.Windows.Forms.TextBox();
            this.buttonAccuracy = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.Location = new System.Drawing.Point(12, 12);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(456, 220);
            this.checkedListBox1.TabIndex = 0;
            // 
            // buttonMedia
            // 
            this.buttonMedia.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.buttonMedia.Location = new System.Drawing.Point(12, 244);
            this.buttonMedia.Name = "buttonMedia";
            this.buttonMedia.Size = new System.Drawing.Size(110, 27);
            this.buttonMedia.TabIndex = 1;
            this.buttonMedia.Text = "Media file...";
            this.buttonMedia.Click += new System.EventHandler(this.buttonMedia_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(140, 249);
            this.label1.Name = "label1";
            this.label1.Text = "Accuracy, minutes";
            // 
            // textBoxAccuracy
            // 
            this.textBoxAccuracy.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.textBoxAccuracy.Location = new System.Drawing.Point(270, 246);
            this.textBoxAccuracy.Name = "textBoxAccuracy";
            this.textBoxAccuracy.Size = new System.Drawing.Size(80, 22);
            this.textBoxAccuracy.TabIndex = 2;
            // 
            // buttonAccuracy
            // 
            this.buttonAccuracy.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.buttonAccuracy.Location = new System.Drawing.Point(358, 244);
            this.buttonAccuracy.Name = "buttonAccuracy";
            this.buttonAccuracy.Size = new System.Drawing.Size(110, 27);
            this.buttonAccuracy.TabIndex = 3;
            this.buttonAccuracy.Text = "Set accuracy";
            this.buttonAccuracy.Click += new System.EventHandler(this.buttonAccuracy_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "WAV sound(*.wav)|*.wav";
            // 
            // TrackPointsEditor
            // 
            this.ClientSize = new System.Drawing.Size(480, 283);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.buttonMedia);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxAccuracy);
            this.Controls.Add(this.buttonAccuracy);
            this.Name = "TrackPointsEditor";
            this.ShowInTaskbar = false;
            this.Text = "Track Points Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TrackPointsEditor_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.Button buttonMedia;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxAccuracy;
        private System.Windows.Forms.Button buttonAccuracy;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
