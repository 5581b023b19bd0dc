using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.Kiosk.Forms
{
    /// <summary>
    /// The kiosk's advertisement (the KioskAdFilePath file) over the sale screen while nobody uses
    /// it: a picture file is shown, any other file by its name. A touch or a key raises UserInteracted,
    /// and the kiosk takes the screen back.
    /// </summary>
    public class FrmAdvertisement : Form
    {
        private readonly PictureBox pictureBox_Ad;
        private readonly Label label_Ad;

        public event EventHandler UserInteracted;

        public FrmAdvertisement(string fileName)
        {
            pictureBox_Ad = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Black };
            label_Ad = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.White, BackColor = Color.Black };
            try
            {
                pictureBox_Ad.Image = Image.FromFile(fileName);
                Controls.Add(pictureBox_Ad);
            }
            catch (Exception)
            {
                // not a picture (a film), or gone: its name stands in for it
                label_Ad.Text = Path.GetFileName(fileName ?? "");
                Controls.Add(label_Ad);
            }
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            KeyPreview = true;
            Name = "FrmAdvertisement";
            pictureBox_Ad.Click += (s, e) => OnUserInteracted();
            label_Ad.Click += (s, e) => OnUserInteracted();
            KeyDown += (s, e) => OnUserInteracted();
            MouseDown += (s, e) => OnUserInteracted();
        }

        private void OnUserInteracted()
        {
            UserInteracted?.Invoke(this, EventArgs.Empty);
        }

        public void StartAdvertisement()
        {
            if (!Visible) Show();
            BringToFront();
        }

        public void StopAdvertisement()
        {
            if (Visible) Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) pictureBox_Ad.Image?.Dispose();
            base.Dispose(disposing);
        }
    }
}
