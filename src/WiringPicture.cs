/*
 * Shows a borderless, partly transparent picture from a file, aligned to the top-right corner of a
 * caller-given rectangle, and closes once the mouse or focus leaves; InitSetupForm must run before
 * showing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SpeedGovernorConfiguration
{
    public partial class WiringPicture : Form
    {
        private String _filePath = "";

        public WiringPicture()
        {

            InitializeComponent();

        }

        public void InitSetupForm(int posX, int posY, int sizeWidth, int sizeHeight, String filePath)
        {
            _filePath = filePath;
            // Right-aligns the form to the rectangle: posX 100, sizeWidth 800 and a 540-wide form
            // give X = 360.
            this.Location = new Point(posX + sizeWidth - this.Size.Width, posY);
            this.StartPosition = FormStartPosition.Manual;
        }

        private void WiringPicture_Shown(object sender, EventArgs e)
        {
            if (_filePath != "")
            {
                BackgroundImage = Image.FromFile(_filePath);
            }
        }

        private void WiringPicture_MouseLeave(object sender, EventArgs e)
        {
            Close();
        }

        private void WiringPicture_Leave(object sender, EventArgs e)
        {
            Close();
        }
    }
}
