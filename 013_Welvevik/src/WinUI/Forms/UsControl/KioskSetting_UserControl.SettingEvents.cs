/*
 * Event handlers for a kiosk settings control, each of which saves its change as soon as it
 * happens. Most settings go to m_MyPcDefaultDA under the lowercased host name of this machine. The
 * exit-password settings go to m_SoftwareSettingDA, which is called without a host name. Font and
 * color buttons read the stored values, use them to set up the shared fontDialog1 or colorDialog1,
 * and write back only when the user presses OK. Each button also updates a text editor so the user
 * can see the result. Spin, check and lookup editors write their new value on every change event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class KioskSetting_UserControl : myBaseUserControl
    {
        #region >>>رویدادگرها<<<

        /// <summary>
        /// Seeds fontDialog1 from the three stored font settings and saves all three back on OK.
        /// The style string is the stored output of FontStyle.ToString(), so it is parsed by
        /// searching for substrings.
        /// </summary>
        private void simpleButton_KioskProductDescriptionFont_Click(object sender, EventArgs e)
        {
            string FontName = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionFontName");
            string FontStyle = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionFontStyle");
            int FontSize = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionFontSize");

            // Style flags are rebuilt from text. Bold and Regular are assigned outright and must
            // come before the OR of Italic, Strikeout and Underline, or they would wipe those
            // flags. Example: stored "Bold, Italic" lowercases to "bold, italic". It matches
            // "bold", giving Bold, then "italic", giving Bold|Italic.
            System.Drawing.FontStyle Style_ = System.Drawing.FontStyle.Regular;

            if (FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                Style_ = System.Drawing.FontStyle.Bold;
            }
            if (FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                Style_ = System.Drawing.FontStyle.Regular;
            }
            if (FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                Style_ = Style_ | System.Drawing.FontStyle.Italic;
            }
            if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                Style_ = Style_ | System.Drawing.FontStyle.Strikeout;
            }
            if (FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                Style_ = Style_ | System.Drawing.FontStyle.Underline;
            }

            // Tahoma 10 Regular is the fallback when the name is blank or the size is zero or
            // less. It is replaced, and the placeholder disposed, only when both stored values are
            // usable.
            System.Drawing.Font fnt = new Font("Tahoma", 10, System.Drawing.FontStyle.Regular);
            if (FontName.Trim() != "" && FontSize > 0)
            {
                fnt.Dispose();
                fnt = new Font(FontName, FontSize, Style_);
            }

            this.fontDialog1.Font = fnt;
            this.fontDialog1.ShowColor = false;
            if (this.fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FontName = this.fontDialog1.Font.Name;
                FontStyle = this.fontDialog1.Font.Style.ToString();
                // The cast truncates fractional sizes, so a chosen 10.5 pt font is stored and
                // shown as 10.
                FontSize = (int)this.fontDialog1.Font.Size;

                this.m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionFontName", FontName);
                this.m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionFontStyle", FontStyle);
                this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionFontSize", FontSize);

                // The display text has the form "name ;size ;style", for example "Tahoma ;10
                // ;Bold, Italic".
                textEdit_KioskProductDescriptionFont.Text = FontName + " ;" + FontSize.ToString() + " ;" + FontStyle;
            }
            // Runs whether or not the dialog was confirmed. The dialog's reference is cleared
            // before disposal so it is not left holding a disposed font. The reference check stops
            // the same Font from being disposed twice when the dialog returns the seeded object.
            Font chosen = this.fontDialog1.Font;
            this.fontDialog1.Font = null;
            if (!ReferenceEquals(chosen, fnt)) chosen.Dispose();
            fnt.Dispose();
        }

        /// <summary>
        /// Stores the background color as three separate integer settings. Each must lie between 0
        /// and 255 or FromArgb throws. Values written here come from Color.R/G/B, so they are
        /// always within that range.
        /// </summary>
        private void simpleButton_KioskSarbargBackColor_Click(object sender, EventArgs e)
        {
            int R = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargBackColorR");
            int G = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargBackColorG");
            int B = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargBackColorB");

            colorDialog1.Color = System.Drawing.Color.FromArgb(R, G, B);
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                R = colorDialog1.Color.R;
                G = colorDialog1.Color.G;
                B = colorDialog1.Color.B;
                this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskSarbargBackColorR", R);
                this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskSarbargBackColorG", G);
                this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskSarbargBackColorB", B);

                // The text editor shows the color through its own BackColor instead of as text.
                textEdit_KioskSarbargBackColor.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Convert.ToInt32 on the decimal spin value rounds to the nearest even integer. For
        /// example, 2.5 is stored as 2 and 3.5 as 4.
        /// </summary>
        private void spinEdit_KioskSarbargButtonWitdh_EditValueChanged(object sender, EventArgs e)
        {
            int buttonWith = Convert.ToInt32(spinEdit_KioskSarbargButtonWitdh.Value);
            this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonWitdh", buttonWith);
        }

        private void spinEdit_KioskSarbargButtonHeight_EditValueChanged(object sender, EventArgs e)
        {
            int buttonHeight = Convert.ToInt32(spinEdit_KioskSarbargButtonHeight.Value);
            this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonHeight", buttonHeight);
        }

        /// <summary>
        /// Same read, parse, dialog, save and dispose sequence as the description font handler, but
        /// under the three ButtonFont keys and shown in textEdit_KioskSarbargButtonFont.
        /// </summary>
        private void simpleButton_KioskSarbargButtonFont_Click(object sender, EventArgs e)
        {
            string FontName = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonFontName");
            string FontStyle = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonFontStyle");
            int FontSize = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonFontSize");
            
            System.Drawing.FontStyle Style_ = System.Drawing.FontStyle.Regular;

            // Same substring parsing as above. A stored "Regular" resets the style even if "bold"
            // was also matched.
            if (FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                Style_ = System.Drawing.FontStyle.Bold;
            }
            if (FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                Style_ = System.Drawing.FontStyle.Regular;
            }
            if (FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                Style_ = Style_ | System.Drawing.FontStyle.Italic;
            }
            if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                Style_ = Style_ | System.Drawing.FontStyle.Strikeout;
            }
            if (FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                Style_ = Style_ | System.Drawing.FontStyle.Underline;
            }

            // The fallback font stays in use unless a non-blank name and a positive size were
            // stored.
            System.Drawing.Font fnt = new Font("Tahoma", 10, System.Drawing.FontStyle.Regular);
            if (FontName.Trim() != "" && FontSize > 0)
            {
                fnt.Dispose();
                fnt = new Font(FontName, FontSize, Style_);
            }

            this.fontDialog1.Font = fnt;
            this.fontDialog1.ShowColor = false;
            if (this.fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FontName = this.fontDialog1.Font.Name;
                FontStyle = this.fontDialog1.Font.Style.ToString();
                FontSize = (int)this.fontDialog1.Font.Size;

                this.m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonFontName", FontName);
                this.m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonFontStyle", FontStyle);
                this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonFontSize", FontSize);

                textEdit_KioskSarbargButtonFont.Text = FontName + " ;" + FontSize.ToString() + " ;" + FontStyle;
            }
            // Cleanup also runs after Cancel, which leaves the stored settings untouched.
            Font chosen = this.fontDialog1.Font;
            this.fontDialog1.Font = null;
            if (!ReferenceEquals(chosen, fnt)) chosen.Dispose();
            fnt.Dispose();
        }

        /// <summary>
        /// Saves the selected account id as the kiosk's connected POS setting for this machine.
        /// </summary>
        private void lookUpEdit_CartBank_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared lookup (null EditValue) writes nothing, so the previously stored id stays
            // in effect.
            if (lookUpEdit_CartBank.EditValue != null)
            {
                int AccountId = Convert.ToInt32(lookUpEdit_CartBank.EditValue);
                this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskConnectedPosId", AccountId);
            }
        }

        /// <summary>
        /// Rebuilds the popup's columns from the data source each time it opens. It then hides the
        /// id column and sets a caption on the account number column.
        /// </summary>
        private void lookUpEdit_CartBank_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lue = sender as LookUpEdit;
            if (lue != null)
            {

                lue.Properties.PopulateColumns();
                // Columns are renamed only when PopulateColumns produced at least one column, for
                // example when a data source is bound.
                if (lue.Properties.Columns.Count > 0)
                {
                    lue.Properties.Columns["AccountId"].Visible = false;
                    lue.Properties.Columns["AccountNumber"].Caption = "نام حساب";
                }
            }
        }

        /// <summary>
        /// Stored through m_SoftwareSettingDA without a host name, unlike the per-machine settings
        /// in this control.
        /// </summary>
        private void checkEdit_KioskExitPasswordRequset_CheckedChanged(object sender, EventArgs e)
        {
            bool Result = checkEdit_KioskExitPasswordRequset.Checked;
            this.m_SoftwareSettingDA.UpdateBool("KioskExitPasswordRequset", Result);
        }

        /// <summary>
        /// Runs on every keystroke. Each time, the whole current text is encrypted with
        /// EncryptionDA.Encrypt and overwrites the stored KioskExitPassword, so the last edit wins.
        /// An empty box stores the encryption of an empty string.
        /// </summary>
        private void textEdit_KioskExitPassword_TextChanged(object sender, EventArgs e)
        {
            string text = EncryptionDA.Encrypt(textEdit_KioskExitPassword.Text, "ENCRYPTION_KEY_PLACEHOLDER");
            m_SoftwareSettingDA.UpdateString("KioskExitPassword", text);
        }

        /// <summary>
        /// Toggles masking of the password editor only; nothing is stored.
        /// </summary>
        private void checkEdit_ShowRamz_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkEdit_ShowRamz.Checked)
            {
                // The default char, '\0', turns masking off so the typed characters show.
                // Otherwise each character is drawn as '*'.
                this.textEdit_KioskExitPassword.Properties.PasswordChar = new char();
                return;
            }
            this.textEdit_KioskExitPassword.Properties.PasswordChar = Convert.ToChar("*");
        }

        /// <summary>
        /// Opens the printer settings form modally. This control waits until that form closes.
        /// </summary>
        private void simpleButton_PrinterSetting_Click(object sender, EventArgs e)
        {
            Rest_SettingForm frmSetting = new Rest_SettingForm();
            frmSetting.ShowDialog();
        }

        /// <summary>
        /// EditValue is an object here. Convert.ToInt32 returns 0 for null, so an empty editor
        /// stores 0.
        /// </summary>
        private void spinEdit_KioskCategoryTedadSoton_EditValueChanged(object sender, EventArgs e)
        {
            //گروه کالا در هر سطر
            int buttonWith = Convert.ToInt32(this.spinEdit_KioskCategoryTedadSoton.EditValue);
            this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskCategoryTedadSoton", buttonWith);
        }

        /// <summary>
        /// Like the handler above, reads EditValue and stores 0 when it is null. Fractional values
        /// are rounded to the nearest even integer.
        /// </summary>
        private void spinEdit_KioskSarbargTedadSoton_EditValueChanged(object sender, EventArgs e)
        {
            int buttonWith = Convert.ToInt32(this.spinEdit_KioskSarbargTedadSoton.EditValue);
            this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskSarbargTedadSoton", buttonWith);
        }

        /// <summary>
        /// Same EditValue conversion as the other TedadSoton handlers, stored under
        /// KioskProductItemsTedadSoton.
        /// </summary>
        private void spinEdit_KioskProductItemsTedadSoton_EditValueChanged(object sender, EventArgs e)
        {
            //کالا در هر سطر
            int buttonWith = Convert.ToInt32(this.spinEdit_KioskProductItemsTedadSoton.EditValue);
            this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskProductItemsTedadSoton", buttonWith);
        }

        /// <summary>
        /// Same load, dialog and save-on-OK pattern as the Sarbarg back color, for the category
        /// button background.
        /// </summary>
        private void simpleButton_KioskCategoryButtonBackColor_Click(object sender, EventArgs e)
        {
            int R = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonBackColorR");
            int G = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonBackColorG");
            int B = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonBackColorB");

            colorDialog1.Color = System.Drawing.Color.FromArgb(R, G, B);
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                R = colorDialog1.Color.R;
                G = colorDialog1.Color.G;
                B = colorDialog1.Color.B;
                this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonBackColorR", R);
                this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonBackColorG", G);
                this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonBackColorB", B);

                textEdit_KioskCategoryButtonBackColor.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Stores the Sarbarg button background as R, G and B settings, separate from the Sarbarg
        /// back color keys above.
        /// </summary>
        private void simpleButton_KioskSarbargButtonBackColor_Click(object sender, EventArgs e)
        {
            int R = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonBackColorR");
            int G = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonBackColorG");
            int B = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonBackColorB");

            colorDialog1.Color = System.Drawing.Color.FromArgb(R, G, B);
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                R = colorDialog1.Color.R;
                G = colorDialog1.Color.G;
                B = colorDialog1.Color.B;
                this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonBackColorR", R);
                this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonBackColorG", G);
                this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonBackColorB", B);

                textEdit_KioskSarbargButtonBackColor.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Although this is a fore color, the preview shows it through the text editor's BackColor,
        /// so the sample is a filled swatch.
        /// </summary>
        private void simpleButton_KioskProductNameAndSalePriceForeColor_Click(object sender, EventArgs e)
        {
            int R = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceForeColorR");
            int G = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceForeColorG");
            int B = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceForeColorB");

            colorDialog1.Color = System.Drawing.Color.FromArgb(R, G, B);
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                R = colorDialog1.Color.R;
                G = colorDialog1.Color.G;
                B = colorDialog1.Color.B;
                this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceForeColorR", R);
                this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceForeColorG", G);
                this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceForeColorB", B);

                textEdit_KioskProductNameAndSalePriceForeColor.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Same pattern for the product description text color. Only OK changes the stored R, G and
        /// B.
        /// </summary>
        private void simpleButton_KioskProductDescriptionForeColor_Click(object sender, EventArgs e)
        {
            int R = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionForeColorR");
            int G = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionForeColorG");
            int B = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionForeColorB");

            colorDialog1.Color = System.Drawing.Color.FromArgb(R, G, B);
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                R = colorDialog1.Color.R;
                G = colorDialog1.Color.G;
                B = colorDialog1.Color.B;
                this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionForeColorR", R);
                this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionForeColorG", G);
                this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionForeColorB", B);

                textEdit_KioskProductDescriptionForeColor.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Stores the rounded spin value as the product name height for this machine.
        /// </summary>
        private void spinEdit_KioskProductNameHeight_EditValueChanged(object sender, EventArgs e)
        {
            int buttonWith = Convert.ToInt32(spinEdit_KioskProductNameHeight.Value);
            this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskProductNameHeight", buttonWith);
        }

        /// <summary>
        /// Stores the product description height the same way. Decimal values are rounded to the
        /// nearest even integer.
        /// </summary>
        private void spinEdit_KioskProductDescriptionHeight_EditValueChanged(object sender, EventArgs e)
        {
            int buttonHeight = Convert.ToInt32(spinEdit_KioskProductDescriptionHeight.Value);
            this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionHeight", buttonHeight);
        }

        /// <summary>
        /// Stores the invoice height. Like the other height editors, it writes on every value
        /// change, not on dialog confirmation.
        /// </summary>
        private void spinEdit_KioskInvoiceHeight_EditValueChanged(object sender, EventArgs e)
        {
            int buttonHeight = Convert.ToInt32(spinEdit_KioskInvoiceHeight.Value);
            this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskInvoiceHeight", buttonHeight);
        }

        /// <summary>
        /// Saves the check state directly as a per-machine bool. Both checking and unchecking are
        /// written.
        /// </summary>
        private void checkEdit_PrintAfterF11_CheckedChanged(object sender, EventArgs e)
        {
            this.m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "PrintAfterF11", checkEdit_PrintAfterF11.Checked);
        }

        /// <summary>
        /// Per-machine flag, written on every check state change.
        /// </summary>
        private void checkEdit_CanChangeKioskFormSetting_CheckedChanged(object sender, EventArgs e)
        {
            this.m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "CanChangeKioskFormSetting", checkEdit_CanChangeKioskFormSetting.Checked);
        }

        /// <summary>
        /// Lets the user pick a single existing .mp4 file and saves its full path for this machine.
        /// Cancel leaves both the editor and the stored setting unchanged.
        /// </summary>
        private void simpleButton_KioskAdFilePath_Click(object sender, EventArgs e)
        {
            // With no path yet, browsing starts in the application's folder. Otherwise it starts
            // in the folder of the current path. A bare file name with no folder gives an empty
            // directory.
            if (Convert.ToString(textEdit_KioskAdFilePath.EditValue) == "")
            {
                xtraOpenFileDialog1.InitialDirectory = Application.StartupPath;
            }
            else
            {
                xtraOpenFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(Convert.ToString(textEdit_KioskAdFilePath.EditValue));
            }
            xtraOpenFileDialog1.Filter = "Ad Files(*.mp4)|*.mp4";
            // FileName is cleared so the previous selection is not preset in the dialog.
            xtraOpenFileDialog1.FileName = "";
            xtraOpenFileDialog1.CheckFileExists = true;
            xtraOpenFileDialog1.ValidateNames = true;
            xtraOpenFileDialog1.RestoreDirectory = true;
            xtraOpenFileDialog1.Multiselect = false;
            if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                // The editor is updated first, and the stored value is then read back from it, so
                // the two always match after OK.
                textEdit_KioskAdFilePath.EditValue = xtraOpenFileDialog1.FileName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "KioskAdFilePath", Convert.ToString(textEdit_KioskAdFilePath.EditValue));
            }
        }

        /// <summary>
        /// Stores the ad playing time in whole minutes. The spin's decimal value is rounded to the
        /// nearest even integer, so 1.5 becomes 2.
        /// </summary>
        private void spinEdit_TimeOfPlayingKioskAdByMinute_EditValueChanged(object sender, EventArgs e)
        {
            int TimeOfPlayingKioskAdByMinute = Convert.ToInt32(spinEdit_TimeOfPlayingKioskAdByMinute.Value);
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "TimeOfPlayingKioskAdByMinute", TimeOfPlayingKioskAdByMinute);
        }

        /// <summary>
        /// Stores the POS timeout in whole minutes, rounded the same way as the other spin editors.
        /// </summary>
        private void spinEdit_KioskPOSTimeoutTimerByMinute_EditValueChanged(object sender, EventArgs e)
        {
            int KioskPOSTimeoutTimerByMinute = Convert.ToInt32(spinEdit_KioskPOSTimeoutTimerByMinute.Value);
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskPOSTimeoutTimerByMinute", KioskPOSTimeoutTimerByMinute);
        }

        #endregion

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, not during
        /// finalization. It then calls the base so the inherited controls release their resources
        /// last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
