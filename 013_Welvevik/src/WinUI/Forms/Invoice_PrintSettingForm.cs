/*
 * Loads, shows and saves per-computer auto-print settings for two groups of documents, plus a unit
 * label and an Arm image kept in the invoice print settings. The constructor reads each value
 * through the two data-access objects and assigns it to the controls built by InitializeComponent.
 * Because the change handlers are already wired by then, each assignment that changes a control
 * also writes the value straight back. MyPcDefaultDA calls are keyed by the trimmed, lower-cased
 * host name, so those values belong to this computer, while InvoicePrintSettingDA calls take no
 * host key. Each check box enables its paired spin box and stores a flag, and each spin box stores
 * its count as an integer.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using System;
using System.Net;

namespace Welvevik.WinUI.Forms
{
    public partial class Invoice_PrintSettingForm : MySimpleBasedFixedNoButtonForm
    {
        #region Variables

        /// <summary>
        /// Reads and writes the per-computer flags and counts; each call passes the host name as
        /// its first argument.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Reads and writes the settings with no host key: the unit text, the HasArm flag and the
        /// Arm image bytes.
        /// </summary>
        InvoicePrintSettingDA m_InvoicePrintSettingDA;

        #endregion

        #region Constructor

        public Invoice_PrintSettingForm()
        {
            // Must run first: it creates the controls and wires every change handler, so the loads
            // below depend on it.
            InitializeComponent();

            // Both data-access objects must exist before any control value is set, since the
            // handlers that fire during loading call them.
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            Text = "تنظیمات چاپ فاکتور";

            #region Fati
            // The spin boxes start disabled because CheckedChanged fires only when Checked
            // actually changes. A flag loaded as false leaves the box unchecked, so no handler
            // runs, and without these lines its spin box would stay enabled.
            spinEdit_FewKharidPrint.Enabled = false;
            spinEdit_FewForoshPrint.Enabled = false;
            spinEdit_FewBargashtAzKharidPrint.Enabled = false;
            spinEdit_FewBargashtAzForoshPrint.Enabled = false;
            spinEdit_FewZayeaatPrint.Enabled = false;
            spinEdit_FewMasrafiPrint.Enabled = false;

            // The host name is trimmed and lower-cased on every read and write, so the same
            // machine always yields the same key. Setting Checked to true raises CheckedChanged,
            // which enables the paired spin box and writes the same flag back.
            checkEdit_AutoPrintKharid.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoPrintKharid");
            checkEdit_AutoPrintForosh.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoPrintForosh");
            checkEdit_AutoPrintBarKharid.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoPrintBarKharid");
            checkEdit_AutoPrintBarForosh.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoPrintBarForosh");
            checkEdit_AutoPrintZayeaat.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoPrintZayeaat");
            checkEdit_AutoPrintMasrafi.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoPrintMasrafi");

            // Each assignment that changes the value raises EditValueChanged, which converts the
            // value with Convert.ToInt32 and stores it again under the same name. The spin editors
            // cap the value at 20 and use an n0 mask.
            spinEdit_FewKharidPrint.EditValue = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewKharidPrint");
            spinEdit_FewForoshPrint.EditValue = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewForoshPrint");
            spinEdit_FewBargashtAzKharidPrint.EditValue = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewBargashtAzKharidPrint");
            spinEdit_FewBargashtAzForoshPrint.EditValue = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewBargashtAzForoshPrint");
            spinEdit_FewZayeaatPrint.EditValue = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewZayeaatPrint");
            spinEdit_FewMasrafiPrint.EditValue = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewMasrafiPrint");

            // Convert.ToString turns a null EditValue into an empty string, so both a missing and
            // an empty stored unit fall back to the default text on the next line. That assignment
            // raises EditValueChanged, which saves the default. The editor and its label are
            // hidden, so the value is loaded and saved without being shown.
            textEdit_UnitMali.EditValue = m_InvoicePrintSettingDA.GetStringLowByName("UnitMali");
            if (Convert.ToString(textEdit_UnitMali.EditValue) == "") textEdit_UnitMali.EditValue = "ریال";
            #endregion Fati

            #region Havaleh
            // Same start-disabled step as above, for the six Havaleh spin boxes; only a loaded
            // true flag enables one.
            spinEdit_InvoiceKHavalehFewPrint.Enabled = false;
            spinEdit_InvoiceFHavalehFewPrint.Enabled = false;
            spinEdit_InvoiceXHavalehFewPrint.Enabled = false;
            spinEdit_InvoiceYHavalehFewPrint.Enabled = false;
            spinEdit_InvoiceZHavalehFewPrint.Enabled = false;
            spinEdit_InvoiceQHavalehFewPrint.Enabled = false;

            // The Havaleh flags use their own names in the same per-computer store as the Fati
            // flags.
            checkEdit_AutoInvoiceKHavalehPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoInvoiceKHavalehPrint");
            checkEdit_AutoInvoiceFHavalehPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoInvoiceFHavalehPrint");
            checkEdit_AutoInvoiceXHavalehPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoInvoiceXHavalehPrint");
            checkEdit_AutoInvoiceYHavalehPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoInvoiceYHavalehPrint");
            checkEdit_AutoInvoiceZHavalehPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoInvoiceZHavalehPrint");
            checkEdit_AutoInvoiceQHavalehPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoInvoiceQHavalehPrint");

            spinEdit_InvoiceKHavalehFewPrint.EditValue = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceKHavalehFewPrint");
            spinEdit_InvoiceFHavalehFewPrint.EditValue = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceFHavalehFewPrint");
            spinEdit_InvoiceXHavalehFewPrint.EditValue = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceXHavalehFewPrint");
            spinEdit_InvoiceYHavalehFewPrint.EditValue = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceYHavalehFewPrint");
            spinEdit_InvoiceZHavalehFewPrint.EditValue = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceZHavalehFewPrint");
            spinEdit_InvoiceQHavalehFewPrint.EditValue = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceQHavalehFewPrint");
            #endregion Havaleh

            #region Arm
            // The picture stays disabled unless HasArm loads as true, which raises CheckedChanged
            // and enables it.
            pictureEdit_InvoiceArm.Enabled = false;
            checkEdit_HasArm.Checked = m_InvoicePrintSettingDA.GetBoolByName("HasArm");
            // GetArm returns the stored image bytes, or null when none are stored.
            Byte[] m_WallArmData = m_InvoicePrintSettingDA.GetArm();
            if (m_WallArmData != null)
            {
                // The stream is left open because Image.FromStream needs its stream to stay open
                // for as long as the image is used.
                System.IO.MemoryStream WallArmMemoryStream = new System.IO.MemoryStream(m_WallArmData);
                pictureEdit_InvoiceArm.Image = System.Drawing.Image.FromStream(WallArmMemoryStream);
            }
            else
            {
                // Clears any image so the editor shows nothing when no bytes are stored.
                pictureEdit_InvoiceArm.Image = null;
            }
            #endregion Arm
        }

        #endregion Constructor

        #region Events

        #region Load Events
        private void Invoice_PreviewReport_Load(object sender, EventArgs e)
        {
            // The form stays on top only when "TopMost" appears after the first character of _Kit.
            // A string that starts with "TopMost" gives index 0, which fails the > 0 test, and a
            // missing text gives -1.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;
        }
        #endregion Load Events

        #region Fati
        #region CheckEdit

        private void checkEdit_AutoPrintKharid_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling follows the box, so a count can be edited only while auto-print is on. The
            // count is stored separately, so unchecking keeps the last value.
            spinEdit_FewKharidPrint.Enabled = checkEdit_AutoPrintKharid.Checked;
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "AutoPrintKharid", checkEdit_AutoPrintKharid.Checked);
        }

        private void checkEdit_AutoPrintForosh_CheckedChanged(object sender, EventArgs e)
        {
            spinEdit_FewForoshPrint.Enabled = checkEdit_AutoPrintForosh.Checked;
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "AutoPrintForosh", checkEdit_AutoPrintForosh.Checked);
        }

        private void checkEdit_AutoPrintBarKharid_CheckedChanged(object sender, EventArgs e)
        {
            spinEdit_FewBargashtAzKharidPrint.Enabled = checkEdit_AutoPrintBarKharid.Checked;
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "AutoPrintBarKharid", checkEdit_AutoPrintBarKharid.Checked);
        }

        private void checkEdit_AutoPrintBarForosh_CheckedChanged(object sender, EventArgs e)
        {
            spinEdit_FewBargashtAzForoshPrint.Enabled = checkEdit_AutoPrintBarForosh.Checked;
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "AutoPrintBarForosh", checkEdit_AutoPrintBarForosh.Checked);
        }

        private void checkEdit_AutoPrintZayeaat_CheckedChanged(object sender, EventArgs e)
        {
            spinEdit_FewZayeaatPrint.Enabled = checkEdit_AutoPrintZayeaat.Checked;
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "AutoPrintZayeaat", checkEdit_AutoPrintZayeaat.Checked);
        }

        private void checkEdit_AutoPrintMasrafi_CheckedChanged(object sender, EventArgs e)
        {
            spinEdit_FewMasrafiPrint.Enabled = checkEdit_AutoPrintMasrafi.Checked;
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "AutoPrintMasrafi", checkEdit_AutoPrintMasrafi.Checked);
        }
        #endregion CheckEdit

        #region SpinEdit

        private void spinEdit_FewKharidPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns the spin box's decimal into an int; the n0 mask keeps it a
            // whole number, so 3 is stored as 3.
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "FewKharidPrint", Convert.ToInt32(spinEdit_FewKharidPrint.EditValue));
        }

        private void spinEdit_FewForoshPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "FewForoshPrint", Convert.ToInt32(spinEdit_FewForoshPrint.EditValue));
        }

        private void spinEdit_FewBargashtAzKharidPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "FewBargashtAzKharidPrint", Convert.ToInt32(spinEdit_FewBargashtAzKharidPrint.EditValue));
        }

        private void spinEdit_FewBargashtAzForoshPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "FewBargashtAzForoshPrint", Convert.ToInt32(spinEdit_FewBargashtAzForoshPrint.EditValue));
        }

        private void spinEdit_FewZayeaatPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "FewZayeaatPrint", Convert.ToInt32(spinEdit_FewZayeaatPrint.EditValue));
        }

        private void spinEdit_FewMasrafiPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "FewMasrafiPrint", Convert.ToInt32(spinEdit_FewMasrafiPrint.EditValue));
        }
        #endregion SpinEdit

        #region TextEdit

        private void textEdit_UnitMali_EditValueChanged(object sender, EventArgs e)
        {
            // Saves on each edit without checking for empty text. An empty value is stored as it
            // is and falls back to the default only on the next load.
            m_InvoicePrintSettingDA.UpdateStringLow("UnitMali", Convert.ToString(textEdit_UnitMali.EditValue));
        }
        #endregion TextEdit
        #endregion Fati

        #region Havaleh
        #region CheckEdit

        private void checkEdit_AutoInvoiceKHavalehPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the Fati check boxes: the paired spin box follows the flag, and the
            // flag is saved at once under this computer's key.
            spinEdit_InvoiceKHavalehFewPrint.Enabled = checkEdit_AutoInvoiceKHavalehPrint.Checked;
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "AutoInvoiceKHavalehPrint", checkEdit_AutoInvoiceKHavalehPrint.Checked);
        }

        private void checkEdit_AutoInvoiceFHavalehPrint_CheckedChanged(object sender, EventArgs e)
        {
            spinEdit_InvoiceFHavalehFewPrint.Enabled = checkEdit_AutoInvoiceFHavalehPrint.Checked;
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "AutoInvoiceFHavalehPrint", checkEdit_AutoInvoiceFHavalehPrint.Checked);
        }

        private void checkEdit_AutoInvoiceXHavalehPrint_CheckedChanged(object sender, EventArgs e)
        {
            spinEdit_InvoiceXHavalehFewPrint.Enabled = checkEdit_AutoInvoiceXHavalehPrint.Checked;
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "AutoInvoiceXHavalehPrint", checkEdit_AutoInvoiceXHavalehPrint.Checked);
        }

        private void checkEdit_AutoInvoiceYHavalehPrint_CheckedChanged(object sender, EventArgs e)
        {
            spinEdit_InvoiceYHavalehFewPrint.Enabled = checkEdit_AutoInvoiceYHavalehPrint.Checked;
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "AutoInvoiceYHavalehPrint", checkEdit_AutoInvoiceYHavalehPrint.Checked);
        }

        private void checkEdit_AutoInvoiceZHavalehPrint_CheckedChanged(object sender, EventArgs e)
        {
            spinEdit_InvoiceZHavalehFewPrint.Enabled = checkEdit_AutoInvoiceZHavalehPrint.Checked;
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "AutoInvoiceZHavalehPrint", checkEdit_AutoInvoiceZHavalehPrint.Checked);
        }

        private void checkEdit_AutoInvoiceQHavalehPrint_CheckedChanged(object sender, EventArgs e)
        {
            spinEdit_InvoiceQHavalehFewPrint.Enabled = checkEdit_AutoInvoiceQHavalehPrint.Checked;
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "AutoInvoiceQHavalehPrint", checkEdit_AutoInvoiceQHavalehPrint.Checked);
        }
        #endregion CheckEdit

        #region SpinEdit

        private void spinEdit_InvoiceKHavalehFewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Stores the Havaleh count the same way as the Fati counts, under its own name.
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "InvoiceKHavalehFewPrint", Convert.ToInt32(spinEdit_InvoiceKHavalehFewPrint.EditValue));
        }

        private void spinEdit_InvoiceFHavalehFewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "InvoiceFHavalehFewPrint", Convert.ToInt32(spinEdit_InvoiceFHavalehFewPrint.EditValue));
        }

        private void spinEdit_InvoiceXHavalehFewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "InvoiceXHavalehFewPrint", Convert.ToInt32(spinEdit_InvoiceXHavalehFewPrint.EditValue));
        }

        private void spinEdit_InvoiceYHavalehFewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "InvoiceYHavalehFewPrint", Convert.ToInt32(spinEdit_InvoiceYHavalehFewPrint.EditValue));
        }

        private void spinEdit_InvoiceZHavalehFewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "InvoiceZHavalehFewPrint", Convert.ToInt32(spinEdit_InvoiceZHavalehFewPrint.EditValue));
        }

        private void spinEdit_InvoiceQHavalehFewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "InvoiceQHavalehFewPrint", Convert.ToInt32(spinEdit_InvoiceQHavalehFewPrint.EditValue));
        }
        #endregion SpinEdit
        #endregion Havaleh

        #region Arm

        private void checkEdit_HasArm_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the other flags, HasArm goes to the store without a host key, so it is shared
            // by every computer using that store.
            pictureEdit_InvoiceArm.Enabled = checkEdit_HasArm.Checked;
            m_InvoicePrintSettingDA.UpdateBool("HasArm", checkEdit_HasArm.Checked);
        }

        /// <summary>
        /// Turns the current image into bytes and saves it with a flag: 1 when bytes were produced,
        /// 2 otherwise.
        /// </summary>
        private void pictureEdit_InvoiceArm_EditValueChanged(object sender, EventArgs e)
        {
            // Starts as null so that a cleared image, or one that fails to save, is stored with
            // flag 2.
            Byte[] m_WallArmData = null;
            if (pictureEdit_InvoiceArm.Image != null)
            {
                using (System.IO.MemoryStream WallArmMemoryStream = new System.IO.MemoryStream())
                {
                    try
                    {
                        // Saves in the image's own RawFormat, so for example a PNG loaded from
                        // disk is stored as PNG bytes.
                        pictureEdit_InvoiceArm.Image.Save(WallArmMemoryStream, pictureEdit_InvoiceArm.Image.RawFormat);
                        m_WallArmData = WallArmMemoryStream.ToArray();
                    }
                    catch (Exception ex)
                    {
                        // On failure the message is shown and m_WallArmData stays null, so
                        // execution continues and the call below stores null with flag 2.
                        XtraMessageBox.Show(this, "لطفا تصویر مناسب انتخاب کنید " + ex.Message);
                    }
                }
            }
            // Runs on every path. For example, a 5 KB image gives a 5 KB array and flag 1, while
            // clearing the picture gives null and flag 2.
            m_InvoicePrintSettingDA.UpdateArm(m_WallArmData, ((m_WallArmData != null) ? 1 : 2));
        }
        #endregion Arm

        #endregion Events	
    }
}
