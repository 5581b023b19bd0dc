/*
 * Loads this machine's grid caption font settings, keyed by the trimmed, lower-cased host name. It
 * fills in defaults for any unset value, writes the values back and shows them as "name ;size
 * ;style". The button opens a font dialog and, on OK, saves and shows the chosen font under the
 * same keys.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using System.Net;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class SoftwareFontSetting_UserControl : myBaseUserControl
    {
        MyPcDefaultDA m_MyPcDefaultDA;
        public SoftwareFontSetting_UserControl()
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            string GridCaptionFontName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "GridCaptionFontName");
            string GridCaptionFontStyle = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "GridCaptionFontStyle");
            int GridCaptionFontSize= m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "GridCaptionFontSize");
            // An empty name or style, or a size of 0, is replaced with Tahoma, Regular or 8.
            if (GridCaptionFontName == "")
                GridCaptionFontName = "Tahoma";
            if (GridCaptionFontStyle == "")
                GridCaptionFontStyle = "Regular";
            if (GridCaptionFontSize == 0)
                GridCaptionFontSize = 8;
            // Writing the values back, defaults included, keeps the stored values the same as what
            // the text box shows.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "GridCaptionFontName", GridCaptionFontName);
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "GridCaptionFontStyle", GridCaptionFontStyle);
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "GridCaptionFontSize", GridCaptionFontSize);
            // With nothing stored, the box reads "Tahoma ;8 ;Regular".
            textEdit_GridCaptionFont.EditValue = GridCaptionFontName + " ;" + GridCaptionFontSize + " ;" + GridCaptionFontStyle;
        }

        private void simpleButton_GridCaptionFont_Click(object sender, EventArgs e)
        {
            // The dialog always opens at Tahoma 8 Regular, not at the stored font.
            Font theFont = new Font("Tahoma", 8, FontStyle.Regular);
            fontDialog1.Font = theFont;
            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "GridCaptionFontName", fontDialog1.Font.Name);
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "GridCaptionFontStyle", fontDialog1.Font.Style.ToString());
                // The size is cut down to an int, so a chosen size of 9.75 is stored and shown as
                // 9.
                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "GridCaptionFontSize", (int)fontDialog1.Font.Size);
                textEdit_GridCaptionFont.EditValue = fontDialog1.Font.Name + " ;" + (int)fontDialog1.Font.Size + " ;" + fontDialog1.Font.Style.ToString();
            }
            // Detaches the font from the dialog, then disposes the starting font and any different
            // font the dialog returned.
            Font chosen = fontDialog1.Font;
            fontDialog1.Font = null;
            if (!ReferenceEquals(chosen, theFont)) chosen.Dispose();
            theFont.Dispose();
        }

    }
}
