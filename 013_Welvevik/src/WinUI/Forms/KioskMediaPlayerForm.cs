using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// What the idle kiosk shows: the pictures kept in the multimedia files (Multimedia), one after
    /// another over the whole screen. A touch or a key closes it and the kiosk takes its sale back.
    /// </summary>
    public class KioskMediaPlayerForm : XtraForm
    {
        private readonly List<Image> images = new List<Image>();
        private int current;
        private PictureBox pictureBox_Media;
        private Timer timer_Next;

        public KioskMediaPlayerForm()
        {
            InitializeComponent();
            var multimediaDA = new MultimediaDA();
            foreach (var dto in multimediaDA.FindDTOByDapper(" "))
            {
                var data = multimediaDA.GetByIdByDapper(dto.MultimediaId);
                if (data?.Attachment == null) continue;
                try
                {
                    images.Add(Image.FromStream(new MemoryStream(data.Attachment)));
                }
                catch (ArgumentException)
                {
                    // not a picture (a sound or film file): the player shows pictures only
                }
            }
        }

        private void InitializeComponent()
        {
            this.pictureBox_Media = new PictureBox();
            this.timer_Next = new Timer();
            this.SuspendLayout();
            this.pictureBox_Media.Dock = DockStyle.Fill;
            this.pictureBox_Media.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox_Media.BackColor = Color.Black;
            this.pictureBox_Media.Click += new EventHandler(this.Media_Click);
            this.timer_Next.Interval = 5000;
            this.timer_Next.Tick += new EventHandler(this.timer_Next_Tick);
            this.Controls.Add(this.pictureBox_Media);
            this.FormBorderStyle = FormBorderStyle.None;
            this.WindowState = FormWindowState.Maximized;
            this.KeyPreview = true;
            this.Name = "KioskMediaPlayerForm";
            this.Text = "KioskMediaPlayerForm";
            this.Load += new EventHandler(this.KioskMediaPlayerForm_Load);
            this.KeyDown += new KeyEventHandler(this.KioskMediaPlayerForm_KeyDown);
            this.ResumeLayout(false);
        }

        private void KioskMediaPlayerForm_Load(object sender, EventArgs e)
        {
            // Nothing to show: the kiosk goes straight back to its sale screen.
            if (images.Count == 0)
            {
                Close();
                return;
            }
            pictureBox_Media.Image = images[0];
            timer_Next.Start();
        }

        private void timer_Next_Tick(object sender, EventArgs e)
        {
            current = (current + 1) % images.Count;
            pictureBox_Media.Image = images[current];
        }

        private void Media_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void KioskMediaPlayerForm_KeyDown(object sender, KeyEventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer_Next.Dispose();
                foreach (var image in images) image.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
