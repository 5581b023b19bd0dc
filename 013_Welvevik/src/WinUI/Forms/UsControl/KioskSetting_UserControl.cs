/*
 * Provides a settings panel where each kiosk option for this computer is loaded into editors and
 * written back as soon as the user changes it. Most values are stored per machine through
 * MyPcDefaultDA, keyed by the trimmed, lower-cased DNS host name. The exit-password values come
 * from SoftwareSettingDA, which takes no host key. The Load handler reads every stored value,
 * fills in defaults where a number is zero or a font name is blank, and binds the bank-account
 * lookup. The change and click handlers then persist one setting each, so no separate save step is
 * needed.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using System;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class KioskSetting_UserControl : Welvevik.WinUI.Forms.UsControl.myBaseUserControl
    {
        /// <summary>
        /// Reads and writes per-machine values; every call here passes the lower-cased host name as
        /// the first argument and a setting name as the second.
        /// </summary>
        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Supplies the bank accounts offered in the card-reader account lookup during Load.
        /// </summary>
        private Welvevik.MODEL.DA.BankAccountsDA m_BankAccountsDA;
        /// <summary>
        /// Holds the exit-password settings, which are read by name alone with no host key.
        /// </summary>
        private Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Created in the constructor but never read by any shown method.
        /// </summary>
        private Welvevik.MODEL.DA.SetupNetDA m_SetupNetDA;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl_CategorySetting;
        private DevExpress.XtraEditors.TextEdit textEdit_KioskCategoryBackColor;
        private DevExpress.XtraEditors.LabelControl labelControl_CartBank;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_CartBank;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskCategoryBackColor;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UseKiosk;
        private DevExpress.XtraEditors.SpinEdit spinEdit_KioskCategoryButtonWitdh;
        private DevExpress.XtraEditors.SpinEdit spinEdit_KioskCategoryButtonHeight;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskCategoryButtonHeight;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskCategoryButtonWitdh;
        private DevExpress.XtraEditors.SimpleButton simpleButton_KioskCategoryButtonFont;
        private DevExpress.XtraEditors.TextEdit textEdit_KioskCategoryButtonFont;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskCategoryButtonFont;
        private DevExpress.XtraEditors.GroupControl groupControl_SarbargSetting;
        private DevExpress.XtraEditors.TextEdit textEdit_KioskSarbargButtonFont;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskSarbargButtonFont;
        private DevExpress.XtraEditors.SpinEdit spinEdit_KioskSarbargButtonWitdh;
        private DevExpress.XtraEditors.SpinEdit spinEdit_KioskSarbargButtonHeight;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskSarbargButtonHeight;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskSarbargButtonWitdh;
        private DevExpress.XtraEditors.TextEdit textEdit_KioskSarbargBackColor;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskSarbargBackColor;
        private DevExpress.XtraEditors.GroupControl groupControl_KioskProductItemSetting;
        private DevExpress.XtraEditors.TextEdit textEdit_KioskProductNameAndSalePriceFont;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskProductNameAndSalePriceFont;
        private DevExpress.XtraEditors.SpinEdit spinEdit_KioskProductItemWitdh;
        private DevExpress.XtraEditors.SpinEdit spinEdit_KioskProductItemHeight;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskProductItemHeight;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskProductItemWitdh;
        private DevExpress.XtraEditors.TextEdit textEdit_KioskProductDescriptionFont;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskProductDescriptionFont;
        private DevExpress.XtraEditors.SpinEdit spinEdit_KioskProductItemsTedadSoton;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskProductItemsTedadSoton;
        private DevExpress.XtraEditors.CheckEdit checkEdit_KioskExitPasswordRequset;
        private DevExpress.XtraEditors.SimpleButton simpleButton_KioskCategoryBackColor;
        private DevExpress.XtraEditors.SimpleButton simpleButton_KioskSarbargBackColor;
        private DevExpress.XtraEditors.TextEdit textEdit_KioskExitPassword;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowRamz;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskExitPassword;
        private DevExpress.XtraEditors.SimpleButton simpleButton_PrinterSetting;
        private DevExpress.XtraEditors.SimpleButton simpleButton_KioskSarbargButtonFont;
        private DevExpress.XtraEditors.SimpleButton simpleButton_KioskProductDescriptionFont;
        private DevExpress.XtraEditors.SimpleButton simpleButton_KioskProductNameAndSalePriceFont;
        private DevExpress.XtraEditors.GroupControl groupControl_CommonSetting;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.FontDialog fontDialog1;
        private DevExpress.XtraEditors.SpinEdit spinEdit_KioskCategoryTedadSoton;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskCategoryTedadSoton;
        private DevExpress.XtraEditors.SpinEdit spinEdit_KioskSarbargTedadSoton;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskSarbargTedadSoton;
        private DevExpress.XtraEditors.SimpleButton simpleButton_KioskCategoryButtonBackColor;
        private DevExpress.XtraEditors.TextEdit textEdit_KioskCategoryButtonBackColor;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskCategoryButtonBackColor;
        private DevExpress.XtraEditors.SimpleButton simpleButton_KioskSarbargButtonBackColor;
        private DevExpress.XtraEditors.TextEdit textEdit_KioskSarbargButtonBackColor;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskSarbargButtonBackColor;
        private DevExpress.XtraEditors.SimpleButton simpleButton_KioskProductNameAndSalePriceForeColor;
        private DevExpress.XtraEditors.TextEdit textEdit_KioskProductNameAndSalePriceForeColor;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskProductNameAndSalePriceForeColor;
        private DevExpress.XtraEditors.SimpleButton simpleButton_KioskProductDescriptionForeColor;
        private DevExpress.XtraEditors.TextEdit textEdit_KioskProductDescriptionForeColor;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskProductDescriptionForeColor;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskProductDescriptionHeight;
        private DevExpress.XtraEditors.SpinEdit spinEdit_KioskProductDescriptionHeight;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskProductNameHeight;
        private DevExpress.XtraEditors.SpinEdit spinEdit_KioskProductNameHeight;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskInvoiceHeight;
        private DevExpress.XtraEditors.SpinEdit spinEdit_KioskInvoiceHeight;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintAfterF11;
        private DevExpress.XtraEditors.CheckEdit checkEdit_CanChangeKioskFormSetting;
        private DevExpress.XtraEditors.SimpleButton simpleButton_KioskAdFilePath;
        private DevExpress.XtraEditors.TextEdit textEdit_KioskAdFilePath;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskAdFilePath;
        private DevExpress.XtraEditors.XtraOpenFileDialog xtraOpenFileDialog1;
        private DevExpress.XtraEditors.SpinEdit spinEdit_TimeOfPlayingKioskAdByMinute;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl_KioskAdFileAndTimeOutSetting;
        private DevExpress.XtraEditors.SpinEdit spinEdit_KioskPOSTimeoutTimerByMinute;
        private DevExpress.XtraEditors.LabelControl labelControl_KioskPOSTimeoutTimerByMinute;

        /// <summary>
        /// The data-access objects are created after InitializeComponent, so they exist before the
        /// Load event fires, because Load depends on all of them.
        /// </summary>
        public KioskSetting_UserControl()
        {
            this.InitializeComponent();

            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
            m_BankAccountsDA = new Welvevik.MODEL.DA.BankAccountsDA();
            m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            m_SetupNetDA = new Welvevik.MODEL.DA.SetupNetDA();

        }

        /// <summary>
        /// Fills every editor from stored settings. Integer settings that read back as zero are
        /// treated as unset and replaced with a fixed default, so a stored zero can never be shown
        /// for those fields. For example, a category button width of 0 is shown as 150.
        /// </summary>
        private void KioskSetting_UserControl_Load(object sender, EventArgs e)
        {


            // This and all later per-machine reads use the same host key as the writes in the
            // handlers below, so the values round-trip for this computer.
            bool xUseKiosk = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseKiosk");
            this.checkEdit_UseKiosk.Checked = xUseKiosk;


            // The R, G and B channels are stored as three separate integer settings.
            // Color.FromArgb throws if any channel falls outside 0 to 255. With no zero-default
            // here, channels of 0,0,0 show black.
            int KioskCategoryBackColorR = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryBackColorR");
            int KioskCategoryBackColorG = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryBackColorG");
            int KioskCategoryBackColorB = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryBackColorB");
            // The chosen colour appears only as the text box's background, so the box acts as a
            // colour swatch rather than holding text.
            this.textEdit_KioskCategoryBackColor.BackColor = Color.FromArgb(KioskCategoryBackColorR, KioskCategoryBackColorG, KioskCategoryBackColorB);


            int KioskCategoryButtonBackColorR = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonBackColorR");
            int KioskCategoryButtonBackColorG = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonBackColorG");
            int KioskCategoryButtonBackColorB = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonBackColorB");
            this.textEdit_KioskCategoryButtonBackColor.BackColor = Color.FromArgb(KioskCategoryButtonBackColorR, KioskCategoryButtonBackColorG, KioskCategoryButtonBackColorB);

            // Zero is treated as unset, so the default of 150 applies both when nothing is stored
            // and when 0 was saved explicitly.
            int KioskCategoryButtonWitdh = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonWitdh");
            if (KioskCategoryButtonWitdh == 0)
                KioskCategoryButtonWitdh = 150;
            this.spinEdit_KioskCategoryButtonWitdh.Value = (decimal)KioskCategoryButtonWitdh;

            int KioskCategoryButtonHeight = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonHeight");
            if (KioskCategoryButtonHeight == 0)
                KioskCategoryButtonHeight = 50;
            this.spinEdit_KioskCategoryButtonHeight.Value = (decimal)KioskCategoryButtonHeight;


            // Column count for the category grid, defaulting to 5 when the stored value is zero.
            int KioskCategoryTedadSoton = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryTedadSoton");
            if (KioskCategoryTedadSoton == 0)
                KioskCategoryTedadSoton = 5;
            this.spinEdit_KioskCategoryTedadSoton.Value = (decimal)KioskCategoryTedadSoton;


            // Each font is stored as three settings: name, style text and integer size. A blank
            // name alone triggers the Tahoma / Bold / 12 default, even if a style or size is
            // stored.
            string KioskCategoryButtonFontName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonFontName");
            string KioskCategoryButtonFontStyle = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonFontStyle");
            int KioskCategoryButtonFontSize = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonFontSize");
            if (KioskCategoryButtonFontName.ToString().Trim() == "")
            {
                KioskCategoryButtonFontName = "Tahoma"; KioskCategoryButtonFontStyle = "Bold"; KioskCategoryButtonFontSize = 12;
            }
            // The display text follows the order name ;style ;size, for example "Tahoma ;Bold
            // ;12". The font button handler builds its text in the order name ;size ;style
            // instead.
            this.textEdit_KioskCategoryButtonFont.Text = KioskCategoryButtonFontName + " ;" + KioskCategoryButtonFontStyle.ToString() + " ;" + KioskCategoryButtonFontSize;




            // Same three-channel colour pattern as the category background, applied here to the
            // Sarbarg panel.
            int KioskSarbargBackColorR = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargBackColorR");
            int KioskSarbargBackColorG = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargBackColorG");
            int KioskSarbargBackColorB = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargBackColorB");
            this.textEdit_KioskSarbargBackColor.BackColor = Color.FromArgb(KioskSarbargBackColorR, KioskSarbargBackColorG, KioskSarbargBackColorB);


            int KioskSarbargButtonBackColorR = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonBackColorR");
            int KioskSarbargButtonBackColorG = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonBackColorG");
            int KioskSarbargButtonBackColorB = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonBackColorB");
            this.textEdit_KioskSarbargButtonBackColor.BackColor = Color.FromArgb(KioskSarbargButtonBackColorR, KioskSarbargButtonBackColorG, KioskSarbargButtonBackColorB);

            // The Sarbarg button size and column defaults mirror the category values: 150, 50 and
            // 5.
            int KioskSarbargButtonWitdh = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonWitdh");
            if (KioskSarbargButtonWitdh == 0)
                KioskSarbargButtonWitdh = 150;
            this.spinEdit_KioskSarbargButtonWitdh.Value = (decimal)KioskSarbargButtonWitdh;

            int KioskSarbargButtonHeight = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonHeight");
            if (KioskSarbargButtonHeight == 0)
                KioskSarbargButtonHeight = 50;
            this.spinEdit_KioskSarbargButtonHeight.Value = (decimal)KioskSarbargButtonHeight;

            int KioskSarbargTedadSoton = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargTedadSoton");
            if (KioskSarbargTedadSoton == 0)
                KioskSarbargTedadSoton = 5;
            this.spinEdit_KioskSarbargTedadSoton.Value = (decimal)KioskSarbargTedadSoton;

            // Same blank-name font fallback as the category button font.
            string KioskSarbargButtonFontName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonFontName");
            string KioskSarbargButtonFontStyle = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonFontStyle");
            int KioskSarbargButtonFontSize = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskSarbargButtonFontSize");
            if (KioskSarbargButtonFontName.ToString().Trim() == "")
            {
                KioskSarbargButtonFontName = "Tahoma"; KioskSarbargButtonFontStyle = "Bold"; KioskSarbargButtonFontSize = 12;
            }
            this.textEdit_KioskSarbargButtonFont.Text = KioskSarbargButtonFontName + " ;" + KioskSarbargButtonFontStyle.ToString() + " ;" + KioskSarbargButtonFontSize;




            // Product item defaults when the stored value is zero are: width 200, height 280, 200
            // per row, name height 200 and description height 5.
            int KioskProductItemWitdh = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductItemWitdh");
            if (KioskProductItemWitdh == 0)
                KioskProductItemWitdh = 200;
            this.spinEdit_KioskProductItemWitdh.Value = (decimal)KioskProductItemWitdh;

            int KioskProductItemHeight = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductItemHeight");
            if (KioskProductItemHeight == 0)
                KioskProductItemHeight = 280;
            this.spinEdit_KioskProductItemHeight.Value = (decimal)KioskProductItemHeight;

            int KioskProductItemsTedadSoton = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductItemsTedadSoton");
            if (KioskProductItemsTedadSoton == 0)
                KioskProductItemsTedadSoton = 200;
            this.spinEdit_KioskProductItemsTedadSoton.Value = (decimal)KioskProductItemsTedadSoton;


            int KioskProductNameHeight = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductNameHeight");
            if (KioskProductNameHeight == 0)
                KioskProductNameHeight = 200;
            this.spinEdit_KioskProductNameHeight.Value = (decimal)KioskProductNameHeight;

            int KioskProductDescriptionHeight = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionHeight");
            if (KioskProductDescriptionHeight == 0)
                KioskProductDescriptionHeight = 5;
            this.spinEdit_KioskProductDescriptionHeight.Value = (decimal)KioskProductDescriptionHeight;


            // The product name/price font and the description font use the same blank-name Tahoma
            // / Bold / 12 fallback.
            string KioskProductNameAndSalePriceFontName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceFontName");
            string KioskProductNameAndSalePriceFontStyle = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceFontStyle");
            int KioskProductNameAndSalePriceFontSize = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceFontSize");
            if (KioskProductNameAndSalePriceFontName.ToString().Trim() == "")
            {
                KioskProductNameAndSalePriceFontName = "Tahoma"; KioskProductNameAndSalePriceFontStyle = "Bold"; KioskProductNameAndSalePriceFontSize = 12;
            }
            this.textEdit_KioskProductNameAndSalePriceFont.Text = KioskProductNameAndSalePriceFontName + " ;" + KioskProductNameAndSalePriceFontStyle.ToString() + " ;" + KioskProductNameAndSalePriceFontSize;


            // Fore colours are shown as a swatch in the text box background, just like the
            // background colours.
            int KioskProductNameAndSalePriceForeColorR = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceForeColorR");
            int KioskProductNameAndSalePriceForeColorG = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceForeColorG");
            int KioskProductNameAndSalePriceForeColorB = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceForeColorB");
            this.textEdit_KioskProductNameAndSalePriceForeColor.BackColor = Color.FromArgb(KioskProductNameAndSalePriceForeColorR, KioskProductNameAndSalePriceForeColorG, KioskProductNameAndSalePriceForeColorB);


            string KioskProductDescriptionFontName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionFontName");
            string KioskProductDescriptionFontStyle = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionFontStyle");
            int KioskProductDescriptionFontSize = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionFontSize");
            if (KioskProductDescriptionFontName.ToString().Trim() == "")
            {
                KioskProductDescriptionFontName = "Tahoma"; KioskProductDescriptionFontStyle = "Bold"; KioskProductDescriptionFontSize = 12;
            }
            this.textEdit_KioskProductDescriptionFont.Text = KioskProductDescriptionFontName + " ;" + KioskProductDescriptionFontStyle.ToString() + " ;" + KioskProductDescriptionFontSize;

            int KioskProductDescriptionForeColorR = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionForeColorR");
            int KioskProductDescriptionForeColorG = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionForeColorG");
            int KioskProductDescriptionForeColorB = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductDescriptionForeColorB");
            this.textEdit_KioskProductDescriptionForeColor.BackColor = Color.FromArgb(KioskProductDescriptionForeColorR, KioskProductDescriptionForeColorG, KioskProductDescriptionForeColorB);

            // Holds the previously selected card-reader account id, used below to restore the
            // lookup selection.
            int KioskConnectedPosId = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskConnectedPosId");

            System.Data.DataSet ds = new DataSet();
            // Single quotes in the host name are doubled so the name stays inside the quoted
            // PcName literal in the filter string.
            string filter2 = System.Net.Dns.GetHostName().Trim().ToLower().Replace("'", "''");
            // The filter keeps only active accounts with no customer, connected to a POS, with an
            // online POS record, and assigned to this PC name.
            ds = m_BankAccountsDA.FindAllPosBankInForoshFori(" where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND  (dbo.BankAccount_Pos.IsOnline = 1) AND (PcName='" + filter2 + "')");

            // The lookup shows AccountNumber and stores AccountId, so EditValue holds an account
            // id, the same kind of value as KioskConnectedPosId.
            lookUpEdit_CartBank.Properties.DataSource = ds.Tables["BankAccounts"];
            lookUpEdit_CartBank.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_CartBank.Properties.ValueMember = "AccountId";

            // When at least one account matches, the saved id is used if it is positive; otherwise
            // the first row is chosen. For example, a saved id of 0 with rows for accounts 7 and 9
            // selects 7. A positive saved id is assigned even if it is not among the returned
            // rows.
            if (ds.Tables["BankAccounts"].Rows.Count > 0)
            {
                if (KioskConnectedPosId > 0)
                    lookUpEdit_CartBank.EditValue = KioskConnectedPosId;
                else
                    lookUpEdit_CartBank.EditValue = ds.Tables["BankAccounts"].Rows[0]["AccountId"];
            }

            // EditValue stays null only when no rows matched, and in that case a Persian message
            // box tells the user that no online account linked to a card reader has been set.
            if (lookUpEdit_CartBank.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : هیچ حساب بانکی متصل به کارت خوان و آنلاین مشخص نشده است");
            }


            // Unlike the other settings, these two are read without a host name, so they apply to
            // every machine.
            bool xKioskExitPasswordRequset = m_SoftwareSettingDA.GetBoolByName("KioskExitPasswordRequset");
            checkEdit_KioskExitPasswordRequset.Checked = xKioskExitPasswordRequset;

            // The password is stored encrypted. An empty stored value is replaced with a built-in
            // encrypted value before decrypting, so the editor always receives decrypted text.
            string xKioskExitPassword = m_SoftwareSettingDA.GetStringByName("KioskExitPassword");
            if (xKioskExitPassword == "") xKioskExitPassword = "leRr9fAqIs1jSRTJdFQY4E==";
            this.textEdit_KioskExitPassword.Text = EncryptionDA.Decrypt(xKioskExitPassword, "ENCRYPTION_KEY_PLACEHOLDER");


            // Default invoice height is 500 when the stored value is zero.
            int KioskInvoiceHeight = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskInvoiceHeight");
            if (KioskInvoiceHeight == 0)
                KioskInvoiceHeight = 500;
            this.spinEdit_KioskInvoiceHeight.Value = (decimal)KioskInvoiceHeight;


            // Boolean options are copied straight to the check boxes, with no default handling.
            bool KioskPrintInvoiceAfterF11 = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintAfterF11");
            this.checkEdit_PrintAfterF11.Checked = KioskPrintInvoiceAfterF11;

            bool CanChangeKioskFormSetting = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CanChangeKioskFormSetting");
            this.checkEdit_CanChangeKioskFormSetting.Checked = CanChangeKioskFormSetting;

            // The advert file path is shown exactly as stored, and may be empty.
            string KioskAdFilePath = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskAdFilePath");
            this.textEdit_KioskAdFilePath.EditValue = KioskAdFilePath;

            // Unlike most numeric settings, the advert play time has no zero default, so 0 is
            // shown as 0.
            int TimeOfPlayingKioskAdByMinute = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "TimeOfPlayingKioskAdByMinute");
            this.spinEdit_TimeOfPlayingKioskAdByMinute.Value = (decimal)TimeOfPlayingKioskAdByMinute;

            // The POS timeout defaults to 1 minute when the stored value is zero.
            int KioskPOSTimeoutTimerByMinute = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskPOSTimeoutTimerByMinute");
            if (KioskPOSTimeoutTimerByMinute == 0) KioskPOSTimeoutTimerByMinute = 1;
            this.spinEdit_KioskPOSTimeoutTimerByMinute.Value = (decimal)KioskPOSTimeoutTimerByMinute;
        }

        /// <summary>
        /// Writes the check state under this machine's key on every toggle.
        /// </summary>
        private void checkEdit_UseKiosk_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "UseKiosk", checkEdit_UseKiosk.Checked);
        }

        /// <summary>
        /// Seeds the colour dialog from the stored channels rather than from the swatch, so it
        /// opens on the last saved colour.
        /// </summary>
        private void simpleButton_KioskCategoryBackColor_Click(object sender, EventArgs e)
        {
            int KioskCategoryBackColorR = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryBackColorR");
            int KioskCategoryBackColorG = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryBackColorG");
            int KioskCategoryBackColorB = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryBackColorB");

            colorDialog1.Color = Color.FromArgb(KioskCategoryBackColorR, KioskCategoryBackColorG, KioskCategoryBackColorB);

            // Nothing is saved or repainted on Cancel. On OK, the three channels are written
            // separately and the swatch is updated to match.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                KioskCategoryBackColorR = colorDialog1.Color.R;
                KioskCategoryBackColorG = colorDialog1.Color.G;
                KioskCategoryBackColorB = colorDialog1.Color.B;

                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskCategoryBackColorR", KioskCategoryBackColorR);
                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskCategoryBackColorG", KioskCategoryBackColorG);
                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskCategoryBackColorB", KioskCategoryBackColorB);

                this.textEdit_KioskCategoryBackColor.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Saves on each value change. Convert.ToInt32 on the boxed decimal rounds to the nearest
        /// integer with ties to even, so 150.5 saves as 150 and 151.5 as 152. A null EditValue
        /// saves 0, which Load later shows as the 150 default.
        /// </summary>
        private void spinEdit_KioskCategoryButtonWitdh_EditValueChanged(object sender, EventArgs e)
        {
            int KioskCategoryButtonWitdh = Convert.ToInt32(spinEdit_KioskCategoryButtonWitdh.EditValue);
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonWitdh", KioskCategoryButtonWitdh);
        }

        private void spinEdit_KioskCategoryButtonHeight_EditValueChanged(object sender, EventArgs e)
        {
            int KioskCategoryButtonHeight = Convert.ToInt32(spinEdit_KioskCategoryButtonHeight.EditValue);
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonHeight", KioskCategoryButtonHeight);
        }

        /// <summary>
        /// Rebuilds the stored font so the dialog opens on the current choice, then saves the
        /// user's pick under this machine's key.
        /// </summary>
        private void simpleButton_KioskCategoryButtonFont_Click(object sender, EventArgs e)
        {
            string KioskCategoryButtonFontName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonFontName");
            string KioskCategoryButtonFontStyle = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonFontStyle");
            int KioskCategoryButtonFontSize = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonFontSize");

            // Style parsing matches the text made by FontStyle.ToString(). For example, "Bold,
            // Italic" gives Bold, then adds Italic. "Regular" appears only when no other flag is
            // set, so resetting on it leaves Regular.
            FontStyle fs = FontStyle.Regular;

            if (KioskCategoryButtonFontStyle.ToLower().IndexOf("bold") >= 0) fs = FontStyle.Bold;
            if (KioskCategoryButtonFontStyle.ToLower().IndexOf("regular") >= 0) fs = FontStyle.Regular;
            if (KioskCategoryButtonFontStyle.ToLower().IndexOf("italic") >= 0) fs = fs | FontStyle.Italic;
            if (KioskCategoryButtonFontStyle.ToLower().IndexOf("strikeout") >= 0) fs = fs | FontStyle.Strikeout;
            if (KioskCategoryButtonFontStyle.ToLower().IndexOf("underline") >= 0) fs = fs | FontStyle.Underline;

            // Tahoma 10 Regular is used when nothing usable is stored. It is replaced only when
            // both a non-blank name and a positive size exist, and the fallback is disposed before
            // the swap.
            Font f = new Font("Tahoma", 10, FontStyle.Regular);
            if (KioskCategoryButtonFontName.Trim() != "" && KioskCategoryButtonFontSize > 0)
            {
                f.Dispose();
                f = new Font(KioskCategoryButtonFontName, KioskCategoryButtonFontSize, fs);
            }

            fontDialog1.Font = f;
            fontDialog1.ShowColor = false;
            // On OK, the name, style text and size are saved. The size is truncated by the int
            // cast, so 10.5 points is stored as 10.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                KioskCategoryButtonFontName = fontDialog1.Font.Name;
                KioskCategoryButtonFontStyle = fontDialog1.Font.Style.ToString();
                KioskCategoryButtonFontSize = (int)fontDialog1.Font.Size;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonFontName", KioskCategoryButtonFontName);
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonFontStyle", KioskCategoryButtonFontStyle);
                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskCategoryButtonFontSize", KioskCategoryButtonFontSize);

                this.textEdit_KioskCategoryButtonFont.Text = KioskCategoryButtonFontName + " ;" + KioskCategoryButtonFontSize + " ;" + KioskCategoryButtonFontStyle;
            }
            // The font is read back from the dialog and the dialog's reference is cleared. The
            // read-back font is disposed only when it is a different object from f, which avoids
            // disposing the same font twice before f is disposed.
            Font chosen = fontDialog1.Font;
            fontDialog1.Font = null;
            if (!ReferenceEquals(chosen, f)) chosen.Dispose();
            f.Dispose();

        }

        /// <summary>
        /// Reads Value rather than EditValue. It saves under the KioskProductItemWitdh key even
        /// though the local variable name refers to the category button.
        /// </summary>
        private void spinEdit_KioskProductItemWitdh_EditValueChanged(object sender, EventArgs e)
        {
            int KioskCategoryButtonWitdh = Convert.ToInt32(spinEdit_KioskProductItemWitdh.Value);
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskProductItemWitdh", KioskCategoryButtonWitdh);
        }

        /// <summary>
        /// Same immediate save as the width handler, under the KioskProductItemHeight key.
        /// </summary>
        private void spinEdit_KioskProductItemHeight_EditValueChanged(object sender, EventArgs e)
        {
            int KioskCategoryButtonHeight = Convert.ToInt32(spinEdit_KioskProductItemHeight.Value);
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskProductItemHeight", KioskCategoryButtonHeight);
        }

        /// <summary>
        /// Follows the same load, parse, dialog, save and dispose sequence as the category font
        /// handler, using the product name and sale price keys.
        /// </summary>
        private void simpleButton_KioskProductNameAndSalePriceFont_Click(object sender, EventArgs e)
        {

            string KioskProductNameAndSalePriceFontName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceFontName");
            string KioskProductNameAndSalePriceFontStyle = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceFontStyle");
            int KioskProductNameAndSalePriceFontSize = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceFontSize");

            FontStyle fs = FontStyle.Regular;

            if (KioskProductNameAndSalePriceFontStyle.ToLower().IndexOf("bold") >= 0) fs = FontStyle.Bold;
            if (KioskProductNameAndSalePriceFontStyle.ToLower().IndexOf("regular") >= 0) fs = FontStyle.Regular;
            if (KioskProductNameAndSalePriceFontStyle.ToLower().IndexOf("italic") >= 0) fs = fs | FontStyle.Italic;
            if (KioskProductNameAndSalePriceFontStyle.ToLower().IndexOf("strikeout") >= 0) fs = fs | FontStyle.Strikeout;
            if (KioskProductNameAndSalePriceFontStyle.ToLower().IndexOf("underline") >= 0) fs = fs | FontStyle.Underline;

            Font f = new Font("Tahoma", 10, FontStyle.Regular);
            if (KioskProductNameAndSalePriceFontName.Trim() != "" && KioskProductNameAndSalePriceFontSize > 0)
            {
                f.Dispose();
                f = new Font(KioskProductNameAndSalePriceFontName, KioskProductNameAndSalePriceFontSize, fs);
            }

            fontDialog1.Font = f;
            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                KioskProductNameAndSalePriceFontName = fontDialog1.Font.Name;
                KioskProductNameAndSalePriceFontStyle = fontDialog1.Font.Style.ToString();
                KioskProductNameAndSalePriceFontSize = (int)fontDialog1.Font.Size;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceFontName", KioskProductNameAndSalePriceFontName);
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceFontStyle", KioskProductNameAndSalePriceFontStyle);
                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "KioskProductNameAndSalePriceFontSize", KioskProductNameAndSalePriceFontSize);

                // The text is built as name ;size ;style here, while Load builds the same field as
                // name ;style ;size.
                this.textEdit_KioskProductNameAndSalePriceFont.Text = KioskProductNameAndSalePriceFontName + " ;" + KioskProductNameAndSalePriceFontSize.ToString() + " ;" + KioskProductNameAndSalePriceFontStyle;
            }
            // Releases the dialog's font and the seed font in the same order as the category
            // handler, and disposes the read-back font only when it is not the same object as f.
            Font chosen = fontDialog1.Font;
            fontDialog1.Font = null;
            if (!ReferenceEquals(chosen, f)) chosen.Dispose();
            f.Dispose();
        }
    }
}
