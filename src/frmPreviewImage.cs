using System;
using System.Windows.Forms;

namespace Fenrovio
{
    // A photo's preview, shown near the pointer while it is over the photo's link.
    public class frmPreviewImage : Form
    {
        private PictureBox picturePreview = new PictureBox();

        public frmPreviewImage(frmMain parentForm)
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Location = Cursor.Position + new System.Drawing.Size(16, 16);
            ClientSize = new System.Drawing.Size(150, 150);
            picturePreview.Dock = DockStyle.Fill;
            picturePreview.SizeMode = PictureBoxSizeMode.Zoom;
            Controls.Add(picturePreview);
        }

        public void setPhoto(string url)
        {
            try
            {
                picturePreview.Image = new remoteImage().getImage(url);
            }
            catch (Exception)
            {
                // no preview when the picture can't be fetched
            }
        }

        public void closeWindow()
        {
            Close();
        }
    }
}
