namespace Education
{
    partial class MediaPlayer
    {
        private void InitializeComponent()
        {
            this.labelMedia = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelMedia
            // 
            this.labelMedia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMedia.Name = "labelMedia";
            this.labelMedia.Text = "Waiting for a track point";
            this.labelMedia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MediaPlayer
            // 
            this.ClientSize = new System.Drawing.Size(300, 80);
            this.Controls.Add(this.labelMedia);
            this.Name = "MediaPlayer";
            this.ShowInTaskbar = false;
            this.Text = "Media";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MediaPlayer_FormClosing);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelMedia;
    }
}
