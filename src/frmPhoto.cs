/*
 * Lets the user pick an image by typing a path or browsing, shows it as a preview, and on OK hands
 * the path to the parent form's currentPhoto and closes. The preview doubles as the check: every
 * text change tries to load the file, and OK is accepted only while that load has succeeded.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Fenrovio
{
    // Chooses the photo that the next post sends.
    public class frmPhoto : Form
    {
        private frmMain myParent;
        private TextBox textPath = new TextBox();
        private PictureBox picturePhoto = new PictureBox();

        public frmPhoto(frmMain parentForm)
        {
            myParent = parentForm;
            Text = "Post a Photo";
            ClientSize = new Size(300, 250);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            textPath.SetBounds(10, 10, 200, 20);
            textPath.TextChanged += new EventHandler(textPath_TextChanged);
            Button btnBrowse = new Button() { Text = "Browse...", Location = new Point(215, 8) };
            btnBrowse.Click += new EventHandler(btnBrowse_Click);
            picturePhoto.SetBounds(10, 40, 280, 170);
            picturePhoto.SizeMode = PictureBoxSizeMode.Zoom;
            Button btnOK = new Button() { Text = "OK", Location = new Point(113, 218) };
            btnOK.Click += new EventHandler(btnOK_Click);
            Controls.AddRange(new Control[] { textPath, btnBrowse, picturePhoto, btnOK });
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog() { Filter = "Images|*.jpg;*.jpeg;*.png;*.gif;*.bmp" };
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                textPath.Text = dialog.FileName;
            }
        }

        /// <summary>
        /// Runs on every edit, including the one Browse makes, so a half-typed path, a missing file
        /// or a non-image leaves the preview null.
        /// </summary>
        private void textPath_TextChanged(object sender, EventArgs e)
        {
            try
            {
                picturePhoto.Image = Image.FromFile(textPath.Text);
            }
            catch (Exception)
            {
                picturePhoto.Image = null;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no loaded preview OK does nothing and the dialog stays open; what is stored is
            // the path text, not the image.
            if (picturePhoto.Image != null)
            {
                myParent.currentPhoto = textPath.Text;
                Close();
            }
        }
    }
}
