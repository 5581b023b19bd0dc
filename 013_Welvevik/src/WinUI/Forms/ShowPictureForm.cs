/*
 * Shows a picture given as bytes in a read-only viewer and lets the user choose how it is scaled.
 * The chosen scaling is stored through SoftwareSettingDA under "PictureSizeModeIndex", so the next
 * viewer opens with the same choice. The window's position and size are saved to a per-user XML
 * file when the form closes and restored when it loads. The constructor sets the combo's index
 * after the SelectedIndexChanged handler is wired, so that handler applies the stored mode and
 * writes it back.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using System.Drawing;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Welvevik.WinUI.Forms
{
    public class ShowPictureForm : MySimpleBasedSizableNoButtonForm
    {
        private IContainer components;
        private PictureEdit pictureEdit1;
        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private ComboBoxEdit comboBoxEdit_SizeMode;
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// One layout file per user; for UserId 7 the file name ends in
        /// "ShowPictureFormLayout7.xml".
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\ShowPictureFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private int PictureSizeModeIndex;

        public ShowPictureForm(byte[] Picture)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            Text = "نمایش عکس";
            // The stream is not disposed here, because an image from Image.FromStream needs its
            // stream to stay open while the image is in use.
            var ms = new MemoryStream(Picture);
            pictureEdit1.Image = Image.FromStream(ms);
            PictureSizeModeIndex = m_SoftwareSettingDA.GetIdByName("PictureSizeModeIndex");
            // 0 to 5 are the indexes of the six combo items; any other stored value falls back to
            // 0 (Clip).
            if (PictureSizeModeIndex >= 0 && PictureSizeModeIndex <= 5)
            {
                comboBoxEdit_SizeMode.SelectedIndex = PictureSizeModeIndex;
            }
            else
            {
                comboBoxEdit_SizeMode.SelectedIndex = 0;
            }
        }

        private void ShowPictureForm_Load(object sender, EventArgs e)
        {
            var X = 0;
            var Y = 0;
            var H = 0;
            var W = 0;
            ReadFromXML(mListLayout, out X, out Y, out H, out W);
            // Layout is restored only when the saved height and width are both positive. Negative
            // coordinates are clamped, so an X of -8 puts the left edge at 0.
            if (H > 0 && W > 0)
            {
                Left = X < 0 ? 0 : X;
                Top = Y < 0 ? 0 : Y;
                Height = H;
                Width = W;
            }

            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void ShowPictureForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // A failure while saving the layout is shown in a message box, not thrown out of
                // the handler.
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void comboBoxEdit_SizeMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The setting is written before the mode is applied. The case order below follows the
            // item order in the combo, so index 2 ("Zoom") gives PictureSizeMode.Zoom.
            m_SoftwareSettingDA.UpdateId("PictureSizeModeIndex", comboBoxEdit_SizeMode.SelectedIndex);
            PictureSizeModeIndex = comboBoxEdit_SizeMode.SelectedIndex;
            switch (PictureSizeModeIndex)
            {
                case 0:
                    pictureEdit1.Properties.SizeMode = PictureSizeMode.Clip;
                    break;
                case 1:
                    pictureEdit1.Properties.SizeMode = PictureSizeMode.Stretch;
                    break;
                case 2:
                    pictureEdit1.Properties.SizeMode = PictureSizeMode.Zoom;
                    break;
                case 3:
                    pictureEdit1.Properties.SizeMode = PictureSizeMode.StretchHorizontal;
                    break;
                case 4:
                    pictureEdit1.Properties.SizeMode = PictureSizeMode.StretchVertical;
                    break;
                case 5:
                    pictureEdit1.Properties.SizeMode = PictureSizeMode.Squeeze;
                    break;
                default:
                    pictureEdit1.Properties.SizeMode = PictureSizeMode.Stretch;
                    break;
            }
        }

        #region Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pictureEdit1 = new PictureEdit();
            panelControl1 = new PanelControl();
            comboBoxEdit_SizeMode = new ComboBoxEdit();
            labelControl1 = new LabelControl();
            ((ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)comboBoxEdit_SizeMode.Properties).BeginInit();
            SuspendLayout();
            // 
            // pictureEdit1
            // 
            pictureEdit1.Dock = DockStyle.Fill;
            pictureEdit1.Location = new Point(0, 46);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Wellenia_ActivePlusMultiKeys = false;
            pictureEdit1.Properties.ReadOnly = true;
            pictureEdit1.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            pictureEdit1.Properties.SizeMode = PictureSizeMode.Squeeze;
            pictureEdit1.Size = new Size(741, 470);
            pictureEdit1.TabIndex = 0;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Controls.Add(comboBoxEdit_SizeMode);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Location = new Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(741, 46);
            panelControl1.TabIndex = 1;
            // 
            // comboBoxEdit_SizeMode
            // 
            comboBoxEdit_SizeMode.Location = new Point(12, 12);
            comboBoxEdit_SizeMode.Name = "comboBoxEdit_SizeMode";
            comboBoxEdit_SizeMode.Wellenia_ActivePlusMultiKeys = false;
            comboBoxEdit_SizeMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboBoxEdit_SizeMode.Properties.DropDownItemHeight = 20;
            comboBoxEdit_SizeMode.Properties.Items.AddRange(new object[] { "Clip", "Stretch", "Zoom", "StretchHorizontal", "StretchVertical", "Squeeze" });
            comboBoxEdit_SizeMode.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            comboBoxEdit_SizeMode.Size = new Size(193, 20);
            comboBoxEdit_SizeMode.TabIndex = 0;
            comboBoxEdit_SizeMode.SelectedIndexChanged += comboBoxEdit_SizeMode_SelectedIndexChanged;
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(211, 15);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(85, 13);
            labelControl1.TabIndex = 1;
            labelControl1.Text = "نوع نمایش عکس :";
            // 
            // ShowPictureForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(741, 516);
            Controls.Add(pictureEdit1);
            Controls.Add(panelControl1);
            Name = "ShowPictureForm";
            Text = "ShowPictureForm";
            FormClosed += ShowPictureForm_FormClosed;
            Load += ShowPictureForm_Load;
            ((ISupportInitialize)pictureEdit1.Properties).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((ISupportInitialize)comboBoxEdit_SizeMode.Properties).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
