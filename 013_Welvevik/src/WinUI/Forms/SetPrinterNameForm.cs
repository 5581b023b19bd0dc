/*
 * Lets the user assign up to six printers, each with a paper size, and keeps those choices per
 * machine through m_MyPcDefaultDA. The constructor takes a mode character that picks the set of
 * setting keys: 'C' reads and writes keys ending in "Sefaresh", while 'S' and 'W' share the plain
 * keys. When the form is built, each slot is filled from the value stored for this host. If
 * nothing is stored, the slot falls back to the print dialog's current printer and that printer's
 * default paper size. A slot's select button opens the shared print dialog and, on OK, shows that
 * slot's printer and paper and saves them at once. Every read and write uses the trimmed,
 * lowercased host name as the machine key, so each computer keeps its own settings.
 */
using System;
using System.Windows.Forms;
using System.Net;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms {
    public partial class SetPrinterNameForm : MySimpleBaseFixedForm {
        Welvevik.MODEL.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Every read and write below goes through this object's GetStringByName and UpdateString,
        /// always passed the host name first and a numbered key second.
        /// </summary>
        Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        
        /// <summary>
        /// Mode character fixed by the constructor. It chooses the key names both when slots are
        /// loaded and when a new choice is saved, so a form opened in one mode never reads or
        /// writes the other mode's keys.
        /// </summary>
        char _Char;
        
        /// <summary>
        /// All loading happens here rather than in Load, so the slots are already filled when the
        /// form first appears. InitializeComponent must run first because the switch writes into
        /// the designer-created text edits and reads printDialog1.
        /// </summary>
        public SetPrinterNameForm(char ch) {
            InitializeComponent();
             m_SetupNetDA = new MODEL.DA.SetupNetDA();
             m_MyPcDefaultDA = new MODEL.DA.MyPcDefaultDA();
            _Char = ch;

            // A mode other than 'C', 'S' or 'W' matches no case, so every slot keeps the empty
            // text set by the designer and no fallback is applied.
            switch (_Char)
            {
                case 'C':
                    // The host name is trimmed and lowercased on every call so that the key used
                    // here matches the key used when saving in the click handlers. For example, a
                    // host named "Counter-PC" is always stored under "counter-pc".
                    textEdit_1PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PrinterNameSefaresh");
                    textEdit_1PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PaperNameSefaresh");
                    // An empty stored value means a fallback is shown. At this point printDialog1
                    // has not been shown, so its PrinterSettings is a fresh instance, which names
                    // the system default printer. The fallback is only displayed, not written
                    // back, so the store stays empty until the user picks a printer for this slot.
                    if (textEdit_1PrinterName.Text == "")
                    {
                        textEdit_1PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    }
                    // The paper name is compared after Trim, but the printer name above is
                    // compared as is. So a stored paper name made only of spaces is replaced by
                    // the default printer's default paper, while a whitespace-only printer name is
                    // kept and shown.
                    if (textEdit_1PaperName.Text.Trim() == "")
                    {
                        textEdit_1PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }

                    // Slots 2 to 6 repeat the same load-then-fallback pattern with their own keys.
                    // The leading digit of each key is the slot number and must match the digit
                    // written by that slot's select button.
                    textEdit_2PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "2PrinterNameSefaresh");
                    textEdit_2PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "2PaperNameSefaresh");
                    if (textEdit_2PrinterName.Text == "")
                    {
                        textEdit_2PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    }
                    if (textEdit_2PaperName.Text.Trim() == "")
                    {
                        textEdit_2PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }

                    textEdit_3PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "3PrinterNameSefaresh");
                    textEdit_3PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "3PaperNameSefaresh");
                    if (textEdit_3PrinterName.Text == "")
                    {
                        textEdit_3PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    }
                    if (textEdit_3PaperName.Text.Trim() == "")
                    {
                        textEdit_3PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }

                    textEdit_4PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "4PrinterNameSefaresh");
                    textEdit_4PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "4PaperNameSefaresh");
                    if (textEdit_4PrinterName.Text == "")
                    {
                        textEdit_4PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    }
                    if (textEdit_4PaperName.Text.Trim() == "")
                    {
                        textEdit_4PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }

                    textEdit_5PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "5PrinterNameSefaresh");
                    textEdit_5PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "5PaperNameSefaresh");
                    if (textEdit_5PrinterName.Text == "")
                    {
                        textEdit_5PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    }
                    if (textEdit_5PaperName.Text.Trim() == "")
                    {
                        textEdit_5PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }

                    textEdit_6PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "6PrinterNameSefaresh");
                    textEdit_6PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "6PaperNameSefaresh");
                    if (textEdit_6PrinterName.Text == "")
                    {
                        textEdit_6PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    }
                    if (textEdit_6PaperName.Text.Trim() == "")
                    {
                        textEdit_6PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }

                    break;
                // 'S' loads the unsuffixed keys. The 'W' branch below reads exactly the same keys,
                // so both modes show and edit one shared set of six printers on this machine.
                case 'S':
                    textEdit_1PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                    textEdit_1PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PaperName");
                    if (textEdit_1PrinterName.Text == "")
                    {
                        textEdit_1PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    }
                    if (textEdit_1PaperName.Text.Trim() == "")
                    {
                        textEdit_1PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }

                    textEdit_2PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "2PrinterName");
                    textEdit_2PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "2PaperName");
                    if (textEdit_2PrinterName.Text == "")
                    {
                        textEdit_2PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    }
                    if (textEdit_2PaperName.Text.Trim() == "")
                    {
                        textEdit_2PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }

                    textEdit_3PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "3PrinterName");
                    textEdit_3PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "3PaperName");
                    if (textEdit_3PrinterName.Text == "")
                    {
                        textEdit_3PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    }
                    if (textEdit_3PaperName.Text.Trim() == "")
                    {
                        textEdit_3PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }

                    textEdit_4PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "4PrinterName");
                    textEdit_4PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "4PaperName");
                    if (textEdit_4PrinterName.Text == "")
                    {
                        textEdit_4PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    }
                    if (textEdit_4PaperName.Text.Trim() == "")
                    {
                        textEdit_4PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }

                    textEdit_5PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "5PrinterName");
                    textEdit_5PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "5PaperName");
                    if (textEdit_5PrinterName.Text == "")
                    {
                        textEdit_5PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    }
                    if (textEdit_5PaperName.Text.Trim() == "")
                    {
                        textEdit_5PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }

                    textEdit_6PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "6PrinterName");
                    textEdit_6PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "6PaperName");
                    if (textEdit_6PrinterName.Text == "")
                    {
                        textEdit_6PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    }
                    if (textEdit_6PaperName.Text.Trim() == "")
                    {
                        textEdit_6PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }

                    break;
                // Matches the 'S' branch key for key. Renaming a key here without renaming it
                // there and in the click handlers would make the two modes load and save different
                // settings.
                case 'W':
                    textEdit_1PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                    textEdit_1PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PaperName");
                    if (textEdit_1PrinterName.Text == "")
                    {
                        textEdit_1PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    }
                    if (textEdit_1PaperName.Text.Trim() == "")
                    {
                        textEdit_1PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }

                    textEdit_2PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "2PrinterName");
                    textEdit_2PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "2PaperName");
                    if (textEdit_2PrinterName.Text == "")
                    {
                        textEdit_2PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    }
                    if (textEdit_2PaperName.Text.Trim() == "")
                    {
                        textEdit_2PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }

                    textEdit_3PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "3PrinterName");
                    textEdit_3PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "3PaperName");
                    if (textEdit_3PrinterName.Text == "")
                    {
                        textEdit_3PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    }
                    if (textEdit_3PaperName.Text.Trim() == "")
                    {
                        textEdit_3PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }

                    textEdit_4PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "4PrinterName");
                    textEdit_4PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "4PaperName");
                    if (textEdit_4PrinterName.Text == "")
                    {
                        textEdit_4PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    }
                    if (textEdit_4PaperName.Text.Trim() == "")
                    {
                        textEdit_4PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }

                    textEdit_5PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "5PrinterName");
                    textEdit_5PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "5PaperName");
                    if (textEdit_5PrinterName.Text == "")
                    {
                        textEdit_5PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    }
                    if (textEdit_5PaperName.Text.Trim() == "")
                    {
                        textEdit_5PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }

                    textEdit_6PrinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "6PrinterName");
                    textEdit_6PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "6PaperName");
                    if (textEdit_6PrinterName.Text == "")
                    {
                        textEdit_6PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                    }
                    if (textEdit_6PaperName.Text.Trim() == "")
                    {
                        textEdit_6PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }

                    break;
            }
          }

        /// <summary>
        /// Runs after the constructor has filled the slots, so it only sets the window caption and
        /// the topmost flag.
        /// </summary>
        private void SetPrinterNameForm_Load(object sender, EventArgs e) {
            this.Text = "معرفی چاپگر";
            // IndexOf returns -1 when the text is absent and 0 when it starts _Kit. So the window
            // becomes topmost only when "TopMost" appears after the first character; for
            // "xTopMost" the index is 1 and TopMost is set.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e) {
           
        }

        /// <summary>
        /// Handler for slot 1. The other five handlers differ only in which text edits they fill
        /// and which numbered keys they write.
        /// </summary>
        private void simpleButton_Select1Printer_Click(object sender, EventArgs e)
        {
            // Both properties are reset before every show, overriding the designer's UseEXDialog =
            // true, so the classic dialog with its Network button is used. The one printDialog1
            // instance serves all six slots and keeps the PrinterSettings of the last choice made
            // in any slot.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;

            // Cancelling or closing the dialog leaves both the slot's text and the stored values
            // untouched; only OK changes anything.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_1PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                // The paper shown and stored is the chosen printer's default paper size as
                // reported by its page settings, read from the same PrinterSettings just returned
                // by the dialog.
                textEdit_1PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                // Both fields are written right after OK, one key per field, without waiting for
                // the form to close. With a mode outside 'C', 'S' and 'W', no case matches: the
                // slot text changes but nothing is stored.
                switch (_Char)
                {
                    // Writes the "Sefaresh" keys that the constructor's 'C' branch reads, so the
                    // choice reappears the next time the form opens in mode 'C' on this host.
                    case 'C':
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PrinterNameSefaresh", textEdit_1PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PaperNameSefaresh", textEdit_1PaperName.Text);
                        break;
                    // 'S' and 'W' fall through to one branch, matching the shared plain keys that
                    // both modes load.
                    case 'S':
                    case 'W':
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PrinterName", textEdit_1PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PaperName", textEdit_1PaperName.Text);
                        break;
                }
            }
        }
        /// <summary>
        /// Same flow as slot 1: it fills the second slot's editors and writes the keys that begin
        /// with 2, under the same mode rules.
        /// </summary>
        private void simpleButton_Select2Printer_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;

            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_2PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                textEdit_2PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                switch (_Char)
                {
                    case 'C':
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "2PrinterNameSefaresh", textEdit_2PrinterName.Text);
                        m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "2PaperNameSefaresh", textEdit_2PaperName.Text);
                        break;
                    case 'S':
                    case 'W':
                      m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "2PrinterName", textEdit_2PrinterName.Text);
                      m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "2PaperName", textEdit_2PaperName.Text);
                        break;
                }
            }
        }
        /// <summary>
        /// Same flow for slot 3. The dialog may open on the printer chosen for another slot,
        /// because all slots share the same dialog settings.
        /// </summary>
        private void simpleButton_Select3Printer_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;

            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_3PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                textEdit_3PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                switch (_Char)
                {
                    case 'C':
                      m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "3PrinterNameSefaresh", textEdit_3PrinterName.Text);
                      m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "3PaperNameSefaresh", textEdit_3PaperName.Text);
                        break;
                    case 'S':
                    case 'W':
                      m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "3PrinterName", textEdit_3PrinterName.Text);
                      m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "3PaperName", textEdit_3PaperName.Text);
                        break;
                }
            }
        }
        /// <summary>
        /// Same flow for slot 4, writing the keys that begin with 4. These are the keys the
        /// constructor reads for the fourth group box.
        /// </summary>
        private void simpleButton_Select4Printer_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;

            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_4PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                textEdit_4PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                switch (_Char)
                {
                    case 'C':
                      m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "4PrinterNameSefaresh", textEdit_4PrinterName.Text);
                      m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "4PaperNameSefaresh", textEdit_4PaperName.Text);
                        break;
                    case 'S':
                    case 'W':
                      m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "4PrinterName", textEdit_4PrinterName.Text);
                      m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "4PaperName", textEdit_4PaperName.Text);
                        break;
                }
            }
        }
        /// <summary>
        /// Same flow for slot 5, writing the keys that begin with 5. Cancel leaves the fifth slot
        /// as loaded.
        /// </summary>
        private void simpleButton_Select5Printer_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;

            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_5PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                textEdit_5PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                switch (_Char)
                {
                    case 'C':
                      m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "5PrinterNameSefaresh", textEdit_5PrinterName.Text);
                      m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "5PaperNameSefaresh", textEdit_5PaperName.Text);
                        break;
                    case 'S':
                    case 'W':
                      m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "5PrinterName", textEdit_5PrinterName.Text);
                      m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "5PaperName", textEdit_5PaperName.Text);
                        break;
                }
            }
        }
        /// <summary>
        /// Same flow for slot 6, the last. There is no loop over slots, so a seventh slot would
        /// need a new designer group, a load block in each constructor branch, and a handler like
        /// this one.
        /// </summary>
        private void simpleButton_Select6Printer_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;

            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_6PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                textEdit_6PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                switch (_Char)
                {
                    case 'C':
                      m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "6PrinterNameSefaresh", textEdit_6PrinterName.Text);
                      m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "6PaperNameSefaresh", textEdit_6PaperName.Text);
                        break;
                    case 'S':
                    case 'W':
                      m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "6PrinterName", textEdit_6PrinterName.Text);
                      m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "6PaperName", textEdit_6PaperName.Text);
                        break;
                }
            }
        }
    }
}
