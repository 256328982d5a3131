namespace SpeedGovernorConfiguration
{
    partial class WiringPicture
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The picture is loaded from file when shown; disposing it frees the file and its memory.
            if (disposing && (BackgroundImage != null))
            {
                BackgroundImage.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // WiringPicture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(540, 400);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WiringPicture";
            this.Opacity = 0.85D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "WiringPicture";
            this.Shown += new System.EventHandler(this.WiringPicture_Shown);
            this.Leave += new System.EventHandler(this.WiringPicture_Leave);
            this.MouseLeave += new System.EventHandler(this.WiringPicture_MouseLeave);
            this.ResumeLayout(false);
        }
    }
}
