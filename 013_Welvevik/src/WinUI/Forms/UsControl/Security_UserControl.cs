/*
 * Loads security, SMS, email and account settings into the shared Security_Data object and the
 * editors, then saves each toggle back as soon as the user changes it. Settings come from two
 * stores: application-wide values through SoftwareSettingDA, and per-machine values through
 * MyPcDefaultDA, keyed by the trimmed, lowercased host name. Load reads everything, fills defaults
 * for empty values, and hides options that SplashForm._Kit or HomePageForm.TAG_CODE do not cover.
 * It also checks the SMS Windows service when the database server is this machine. The
 * closing-period button sets a static flag and exits the application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.ServiceProcess;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDTO;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

     
namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class Security_UserControl : myBaseUserControl
    {
        /// <summary>
        /// In-memory copy of the settings shown on this control; Load fills it and each
        /// CheckedChanged handler updates the matching property before writing it to storage.
        /// </summary>
        public MODEL.DATA.SecuritySettingDATA Security_Data;
        /// <summary>
        /// Application-wide settings store, read and written by setting name (GetBoolByName,
        /// GetStringByName, GetIdByName, UpdateBool, UpdateString).
        /// </summary>
        MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Per-machine settings store; every call passes Dns.GetHostName().Trim().ToLower() as the
        /// first argument, so one machine always reads and writes the same key.
        /// </summary>
        MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        MODEL.DA.MobileNumberDA m_MobileNumberDA;
        MODEL.DA.SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Static, so it keeps its value after this control is gone; set to true just before
        /// Application.Exit in simpleButton_BastaneHesab_Click.
        /// </summary>
        public static bool _BastaneHesab;
        MODEL.DA.SMSOfUsersDA m_SMSOfUsersDA;
        MODEL.DA.CommonDA m_CommonDA;
        MODEL.DA.UserDA m_UserDA;
        MODEL.DA.SanadDA m_SanadDA;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UseUser;
        private DevExpress.XtraEditors.CheckEdit checkEdit_UserMianiCanTaeedSandogh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_DontShowAveLastPrice;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowSpeedInvoiceIdMovaghat;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowSpeedInvoiceId;
        private DevExpress.XtraEditors.CheckEdit checkEdit_DetailViewJustForModirInFori;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ElseOfModirCanSeeCartCol;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ElseOfModirCanSeeNesiehCol;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ElseOfModirCanSeeNaghdCol;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PriceViewJustForModirInFori;
        private DevExpress.XtraEditors.SimpleButton simpleButton_UserList;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SendSMS;
        private DevExpress.XtraEditors.GroupControl groupControl_SMSSetting;
        private DevExpress.XtraEditors.TextEdit textEdit_RamsSite;
        private DevExpress.XtraEditors.LabelControl labelControl_RamsSite;
        private DevExpress.XtraEditors.TextEdit textEdit_ShomarehFerestandeh;
        private DevExpress.XtraEditors.LabelControl labelControl_ShomarehFerestandeh;
        private DevExpress.XtraEditors.TextEdit textEdit_SMSWebsiteURL;
        private DevExpress.XtraEditors.LabelControl labelControl_SMSWebsiteURL;
        private DevExpress.XtraEditors.LabelControl labelControl_WelvevikSMSService;
        private DevExpress.XtraEditors.SimpleButton simpleButton_WelvevikSMSService;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SMSList;
        private DevExpress.XtraEditors.LabelControl labelControl_SMSTankYou;
        private DevExpress.XtraEditors.GroupControl groupControl_EmailSetting;
        private DevExpress.XtraEditors.TextEdit textEdit_EmailPassword;
        private DevExpress.XtraEditors.LabelControl labelControl_EmailPassword;
        private DevExpress.XtraEditors.LabelControl labelControl_Email;
        private DevExpress.XtraEditors.TextEdit textEdit_Email;
        private DevExpress.XtraEditors.GroupControl groupControl_BastaneHesab;
        private DevExpress.XtraEditors.SimpleButton simpleButton_BastaneHesab;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl_WaitBastaneHesab;
        private DevExpress.XtraEditors.GroupControl groupControl_MobileJanebi;
        private DevExpress.XtraEditors.GroupControl groupControl_MobileJanebiList;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SmsToMobileJanebi;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AutoSMSTaeedToModiran;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SmsOfEnterAndExitFromWelvevik;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ProductSabtWithOwnSarfasl;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SetMamooliPriceForRoom;
        private DevExpress.XtraGrid.GridControl gridControl_MobileJanebi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_MobileJanebi;
        private DevExpress.XtraEditors.LabelControl labelControl_SarfaslMortabetSharj;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SarfaslMortabetSharj;
        private DevExpress.XtraEditors.GroupControl groupControl_SecurityOfDelRow;
        private DevExpress.XtraEditors.TextEdit textEdit_SecurityForDelRow;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowSecurityForDelRow;
        private DevExpress.XtraEditors.LabelControl labelControl_SecurityForDelRow;
        private DevExpress.XtraEditors.CheckEdit checkEdit_NotAlowForDelRow;
        private DevExpress.XtraEditors.SimpleButton simpleButton_MojodiSite;
        private DevExpress.XtraEditors.TextEdit textEdit_MojodiSite;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowEmailPassword;
        private DevExpress.XtraEditors.CheckEdit checkEdit_RamsSite;
        private DevExpress.XtraEditors.LabelControl labelControl_WaitMojodi;
        private DevExpress.XtraEditors.MemoEdit memoEdit_SMSTankYou;
        private DevExpress.XtraEditors.LabelControl labelControl_SmsProvider;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SmsProvider;
        private DevExpress.XtraEditors.GroupControl groupControl_Token;
        private DevExpress.XtraEditors.TextEdit textEdit_SiteToken;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SiteToken;
        private DevExpress.XtraEditors.CheckEdit checkEdit_AllowSabt104_402_WithoutCheck;
        private DevExpress.XtraEditors.CheckEdit checkEdit_VerifyServerToServerStatus;
        private DevExpress.XtraEditors.TextEdit textEdit_IpPanelAPIKey;
        private DevExpress.XtraEditors.LabelControl labelControl_IpPanelAPIKey;

        /// <summary>
        /// Windows service name passed to CommonDA.ServiceStatus when Load sets the caption of the
        /// service button.
        /// </summary>
        private string _MyServiceName = "WelvevikPlusSMSService";
          
        /// <summary>
        /// InitializeComponent runs first so every editor exists before Load touches it; the
        /// data-access objects created after it are used throughout Load and the handlers.
        /// </summary>
        public Security_UserControl()
        {
            InitializeComponent();
            m_SarfaslDA = new SarfaslDA();
            Security_Data = new MODEL.DATA.SecuritySettingDATA();
            m_SMSOfUsersDA = new SMSOfUsersDA();
            m_CommonDA = new CommonDA();
            m_UserDA = new UserDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_MobileNumberDA = new MobileNumberDA();
            m_SanadDA = new MODEL.DA.SanadDA();

        }
        #region EVENTS

        /// <summary>
        /// Order matters here: the SMS provider index is set before the URL and sender-number
        /// defaults that switch on it, and every checkbox is filled from Security_Data before
        /// Entered is set at the end.
        /// </summary>
        private void Security_UserControl_Load(object sender, EventArgs e)
        {
            // The server-to-server option is shown only when the kit string contains "SubServer"
            // and this PC is the server; in both other branches it is hidden and the per-machine
            // value is forced to false.
            if (SplashForm._Kit.IndexOf("SubServer") < 0)
            {
                checkEdit_VerifyServerToServerStatus.Visible = false;
                m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "VerifyServerToServerStatus", false);
            }
            else if (m_CommonDA.IsThisPcIsServer())
            {
                // Only on the server machine with a SubServer kit is the stored per-machine value
                // shown instead of being reset.
                bool Status = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "VerifyServerToServerStatus");
                checkEdit_VerifyServerToServerStatus.Checked = Status;
            }
            else
            {
                checkEdit_VerifyServerToServerStatus.Visible = false;
                m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "VerifyServerToServerStatus", false);
            }

            textEdit_MojodiSite.Visible = false;
            labelControl_WaitMojodi.Visible = false;

            // When IsFirstDoreh returns true, the whole closing-period group is hidden, so
            // simpleButton_BastaneHesab cannot be clicked.
            if(m_SanadDA.IsFirstDoreh()==true)
            {
                groupControl_BastaneHesab.Visible = false;
            }


            // _firstRun is true only while the AllowSabt104_402 checkbox is filled from storage
            // and goes back to false right after.
            _firstRun = true;
            bool AllowSabt104_402 = m_SoftwareSettingDA.GetBoolByName("AllowSabt104_402_WithoutCheck");
            checkEdit_AllowSabt104_402_WithoutCheck.Checked = AllowSabt104_402;

            _firstRun = false;

            // Each property is copied from the application-wide store by its exact setting name;
            // the checkboxes are filled from these properties further down.
            Security_Data.UseUser = m_SoftwareSettingDA.GetBoolByName("UseUser");
            Security_Data.PriceViewJustForModirInFori = m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori");
            Security_Data.ElseOfModirCanSeeNaghdCol = m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNaghdCol");
            Security_Data.ElseOfModirCanSeeNesiehCol = m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNesiehCol");
            Security_Data.ElseOfModirCanSeeCartCol = m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeCartCol");
            Security_Data.DetailViewJustForModirInFori = m_SoftwareSettingDA.GetBoolByName("DetailViewJustForModirInFori");
            Security_Data.DontShowAveLastPrice = m_SoftwareSettingDA.GetBoolByName("DontShowAveLastPrice");
            Security_Data.UserMianiCanTaeedSandogh = m_SoftwareSettingDA.GetBoolByName("UserMianiCanTaeedSandogh");
            Security_Data.RemoteOrderMobile = m_SoftwareSettingDA.GetStringByName("RemoteOrderMobile");
            Security_Data.RemoteOrderSmsToMobileJanebi = m_SoftwareSettingDA.GetBoolByName("RemoteOrderSmsToMobileJanebi");
            Security_Data.SendSMS = m_SoftwareSettingDA.GetBoolByName("SendSMS");
            Security_Data.SMSTankYou = m_SoftwareSettingDA.GetStringByName("SMSTankYou");
            Security_Data.ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
            // The two ShowSpeedInvoiceId flags come from the per-machine store, so each computer
            // keeps its own choice.
            Security_Data.ShowSpeedInvoiceId =
                m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowSpeedInvoiceId");
            Security_Data.ShowSpeedInvoiceIdMovaghat =  
                m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowSpeedInvoiceIdMovaghat");
            Security_Data.SmsOfEnterAndExitFromWelvevik =
                m_SoftwareSettingDA.GetBoolByName("SmsOfEnterAndExitFromWelvevik");
            checkEdit_SmsOfEnterAndExitFromWelvevik.Checked = Security_Data.SmsOfEnterAndExitFromWelvevik;

            // The stored name is uppercased, so the match ignores case: "FarazSms" becomes
            // "FARAZSMS" and selects index 1. Any other value, including an empty one, selects
            // index 0.
            string SmsProvider = m_SoftwareSettingDA.GetStringByName("SmsProviderName").ToUpper();
            switch (SmsProvider)
            {
                case "ARMANKAVOSH":
                    comboBoxEdit_SmsProvider.SelectedIndex = 0;
                    break;
                case "FARAZSMS":
                    comboBoxEdit_SmsProvider.SelectedIndex = 1;
                    break;
                default:
                    comboBoxEdit_SmsProvider.SelectedIndex = 0;
                    break;
            }
            // RamzSite is stored encrypted. A stored value is decrypted with the fixed key
            // argument. An empty value is replaced by "123456", and that value is saved back
            // encrypted, so the next Load takes the decrypt branch.
            if (m_SoftwareSettingDA.GetStringByName("RamzSite") != "")
            {
                Security_Data.RamzSite =
                    EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("RamzSite"), "ENCRYPTION_KEY_PLACEHOLDER");
            }
            else
            {
                Security_Data.RamzSite = "123456";
                m_SoftwareSettingDA.UpdateString("RamzSite",
                    EncryptionDA.Encrypt(Security_Data.RamzSite, "ENCRYPTION_KEY_PLACEHOLDER"));
            }
            // An empty stored URL falls back by provider index: index 0 or any other index gets
            // "api.asiasms.ir", and index 1 keeps the empty string. The fallback is only shown,
            // not written back here.
            string url = m_SoftwareSettingDA.GetStringByName("SMSWebsiteURL");

            if (url == "")
            {
                switch (comboBoxEdit_SmsProvider.SelectedIndex)
                {
                    case 0:
                        url = "api.asiasms.ir";
                        break;
                    case 1:
                        url = "";
                        break;

                    default:
                        url = "api.asiasms.ir";
                        break;
                }
            }

            Security_Data.SMSWebsiteURL = url;

            // The delete-row flag is loaded and shown on its checkbox right away, apart from the
            // later block of checkbox assignments.
            Security_Data.NotAlowForDelRow = m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow");
            checkEdit_NotAlowForDelRow.Checked = Security_Data.NotAlowForDelRow;

            // The delete-row password is decrypted and shown only when a value is stored;
            // otherwise both Security_Data.SecurityForDelRow and the text box keep their existing
            // values.
            if (m_SoftwareSettingDA.GetStringByName("SecurityForDelRow") != "")
            {
                Security_Data.SecurityForDelRow =
                    EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER");
                textEdit_SecurityForDelRow.Text = Security_Data.SecurityForDelRow;

            }

            // The API key is shown exactly as stored, with no decrypt step like the passwords get.
            textEdit_IpPanelAPIKey.EditValue = m_SoftwareSettingDA.GetStringByName("IpPanelAPIKey");

            // Filling the checkboxes from Security_Data changes their Checked state, so any
            // CheckedChanged handler attached to them runs here as well.
            checkEdit_UseUser.Checked = Security_Data.UseUser;
            checkEdit_PriceViewJustForModirInFori.Checked = Security_Data.PriceViewJustForModirInFori;
            checkEdit_ElseOfModirCanSeeNaghdCol.Checked = Security_Data.ElseOfModirCanSeeNaghdCol;
            checkEdit_ElseOfModirCanSeeNesiehCol.Checked = Security_Data.ElseOfModirCanSeeNesiehCol;
            checkEdit_ElseOfModirCanSeeCartCol.Checked = Security_Data.ElseOfModirCanSeeCartCol;
            checkEdit_DetailViewJustForModirInFori.Checked = Security_Data.DetailViewJustForModirInFori;
            checkEdit_ShowSpeedInvoiceId.Checked = Security_Data.ShowSpeedInvoiceId;
            checkEdit_ShowSpeedInvoiceIdMovaghat.Checked = Security_Data.ShowSpeedInvoiceIdMovaghat;
            checkEdit_DontShowAveLastPrice.Checked = Security_Data.DontShowAveLastPrice;

            checkEdit_UserMianiCanTaeedSandogh.Checked = Security_Data.UserMianiCanTaeedSandogh;
            checkEdit_SendSMS.Checked = Security_Data.SendSMS;
            // A blank or whitespace-only sender number is replaced with a provider-specific
            // default chosen by the same SelectedIndex as the URL; it is shown in the text box but
            // not saved here.
            if (Security_Data.ShomarehFerestandeh.Trim() == "")
            {
                switch (comboBoxEdit_SmsProvider.SelectedIndex)
                {
                    case 0:
                        Security_Data.ShomarehFerestandeh = "100099888";
                        break;
                    case 1:
                        Security_Data.ShomarehFerestandeh = "983000505";
                        break;
                    default:
                        Security_Data.ShomarehFerestandeh = "100099888";
                        break;
                }
            }
            textEdit_ShomarehFerestandeh.Text = Security_Data.ShomarehFerestandeh;
            textEdit_SMSWebsiteURL.Text = Security_Data.SMSWebsiteURL;
            // SendSMS drives visibility: the extra-mobile group follows the checkbox exactly,
            // while the SMS settings group and thank-you message are only hidden here when it is
            // unchecked and are never made visible by this method.
            groupControl_MobileJanebi.Visible = checkEdit_SendSMS.Checked;
            if (checkEdit_SendSMS.Checked == false)
            {
                groupControl_SMSSetting.Visible = false;
                labelControl_SMSTankYou.Visible = false;
                memoEdit_SMSTankYou.Visible = false;
            }
            textEdit_RamsSite.EditValue = Security_Data.RamzSite;
            memoEdit_SMSTankYou.EditValue = Security_Data.SMSTankYou;

            //------------------------- Email ---------------
            Security_Data.EmailName = m_SoftwareSettingDA.GetStringByName("EmailName");
            textEdit_Email.Text = Security_Data.EmailName;

            // The email password follows the same pattern as RamzSite: decrypt when stored,
            // otherwise use "123456" and save it encrypted so later loads find a value.
            string EmailPassword = m_SoftwareSettingDA.GetStringByName("EmailPassword");
            if (EmailPassword != "")
            {
                Security_Data.EmailPassword = EncryptionDA.Decrypt(EmailPassword, "ENCRYPTION_KEY_PLACEHOLDER");
            }
            else
            {
                Security_Data.EmailPassword = "123456";
                m_SoftwareSettingDA.UpdateString("EmailPassword",
                    EncryptionDA.Encrypt(Security_Data.EmailPassword, "ENCRYPTION_KEY_PLACEHOLDER"));
            }

            textEdit_EmailPassword.Text = Security_Data.EmailPassword;
            // The user-list button is enabled only when user accounts are turned on;
            // checkEdit_UseUser_CheckedChanged keeps this in step afterwards.
            simpleButton_UserList.Enabled = checkEdit_UseUser.Checked;
            // This SMS flag is per machine, but the automatic confirmation SMS flag below is
            // application-wide.
            Security_Data.SmsToMobileJanebi = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi");
            checkEdit_SmsToMobileJanebi.Checked = Security_Data.SmsToMobileJanebi;
            Security_Data.AutoSMSTaeedToModiran = m_SoftwareSettingDA.GetBoolByName("AutoSMSTaeedToModiran");
            checkEdit_AutoSMSTaeedToModiran.Checked = Security_Data.AutoSMSTaeedToModiran;

            // The grid's loading panel is shown before RefreshMobileJanebiGrid fills the grid.
            gridView_MobileJanebi.ShowLoadingPanel();
            RefreshMobileJanebiGrid();


            // With the "borj" kit marker, the lookup is bound to account headings whose Col_Code
            // is '701' and whose Moien_Code and Tafzili_Code are empty. It shows SarfaslName and
            // stores SarfaslId; without the marker, the lookup and its label are hidden.
            if (SplashForm._Kit.IndexOf("borj") > 0)
            {
                List<MODEL.DapperDTO.SarfaslSimpleDTO> F = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" WHERE  (Col_Code = '701') AND (Moien_Code = '') AND (Tafzili_Code = '')");
                lookUpEdit_SarfaslMortabetSharj.Properties.DataSource = F;
                lookUpEdit_SarfaslMortabetSharj.Properties.DisplayMember = "SarfaslName";
                lookUpEdit_SarfaslMortabetSharj.Properties.ValueMember = "SarfaslId";
            }
            else
            {
                labelControl_SarfaslMortabetSharj.Visible = false;
                lookUpEdit_SarfaslMortabetSharj.Visible = false;
            }

            // The stored id is read even when the lookup is hidden, but it is only put into the
            // editor when it is greater than zero; 0 leaves the lookup empty.
            Security_Data.SarfaslIdForSharj = m_SoftwareSettingDA.GetIdByName("SarfaslIdForSharj");
            if (Security_Data.SarfaslIdForSharj > 0)
                lookUpEdit_SarfaslMortabetSharj.EditValue = Security_Data.SarfaslIdForSharj;

            // The stored value is shown first; without the "productWithOwnSarfasl" kit marker the
            // option is hidden, unchecked, and saved as false, so the setting cannot stay on for
            // such a kit.
            bool ProductWithOwnSarfasl = m_SoftwareSettingDA.GetBoolByName("ProductSabtWithOwnSarfasl");
            checkEdit_ProductSabtWithOwnSarfasl.Checked = ProductWithOwnSarfasl;
            if (SplashForm._Kit.IndexOf("productWithOwnSarfasl") < 0)
            {
                checkEdit_ProductSabtWithOwnSarfasl.Visible = false;
                checkEdit_ProductSabtWithOwnSarfasl.Checked = false;
                m_SoftwareSettingDA.UpdateBool("ProductSabtWithOwnSarfasl", false);
            }

            Security_Data.SetMamooliPriceForRoom = m_SoftwareSettingDA.GetBoolByName("SetMamooliPriceForRoom");
            checkEdit_SetMamooliPriceForRoom.Checked = Security_Data.SetMamooliPriceForRoom;
            // Without the "AccessInSite" kit marker, the token group is hidden and the stored
            // token is cleared, not just hidden.
            textEdit_SiteToken.EditValue = m_SoftwareSettingDA.GetStringByName("SiteToken");
            if (SplashForm._Kit.IndexOf("AccessInSite") < 0)
            {
                groupControl_Token.Visible = false;
                textEdit_SiteToken.EditValue = "";
                m_SoftwareSettingDA.UpdateString("SiteToken", "");
            }

            // TAG_CODE picks which options this customer type can see. "10" and "11" share the
            // widest hiding set, "20" hides the same set except the automatic confirmation SMS
            // checkbox, and "21" hides fewer. "12" and "22" hide only the email group; "23", "29"
            // and any other code hide nothing.
            switch (HomePageForm.TAG_CODE)
            {
                case "10": // مشتری کالای ایرانی
                case "11": // مشتری کالای غیر ایرانی
                    checkEdit_AllowSabt104_402_WithoutCheck.Visible = false;
                    checkEdit_ElseOfModirCanSeeNaghdCol.Visible = false;
                    checkEdit_PriceViewJustForModirInFori.Visible = false;
                    checkEdit_DetailViewJustForModirInFori.Visible = false;
                    checkEdit_ShowSpeedInvoiceId.Visible = false;
                    checkEdit_ShowSpeedInvoiceIdMovaghat.Visible = false;
                    checkEdit_UserMianiCanTaeedSandogh.Visible = false;
                    groupControl_EmailSetting.Visible = false;
                    checkEdit_AutoSMSTaeedToModiran.Visible = false;
                    groupControl_SecurityOfDelRow.Visible = false;
                    checkEdit_DontShowAveLastPrice.Visible = false;
                    break;

                case "12": // مشتری برق
                    groupControl_EmailSetting.Visible = false;
                    break;

                case "20":
                    checkEdit_AllowSabt104_402_WithoutCheck.Visible = false;
                    checkEdit_ElseOfModirCanSeeNaghdCol.Visible = false;
                    checkEdit_PriceViewJustForModirInFori.Visible = false;
                    checkEdit_DetailViewJustForModirInFori.Visible = false;
                    checkEdit_ShowSpeedInvoiceId.Visible = false;
                    checkEdit_ShowSpeedInvoiceIdMovaghat.Visible = false;
                    checkEdit_UserMianiCanTaeedSandogh.Visible = false;
                    groupControl_EmailSetting.Visible = false;

                    groupControl_SecurityOfDelRow.Visible = false;
                    checkEdit_DontShowAveLastPrice.Visible = false;
                    break;
                case "21":
                    checkEdit_AllowSabt104_402_WithoutCheck.Visible = false;
                    checkEdit_ShowSpeedInvoiceId.Visible = false;
                    checkEdit_ShowSpeedInvoiceIdMovaghat.Visible = false;
                    
                    groupControl_EmailSetting.Visible = false;
                    groupControl_SecurityOfDelRow.Visible = false;
                    checkEdit_DontShowAveLastPrice.Visible = false;
                    break;

                case "22":
                    groupControl_EmailSetting.Visible = false;
                    break;
                case "23":
                    break;

                case "29": // حسابداری نسخه ویژه
                    break;

                default:
                    break;
            }

            // Without the "Hotel" kit marker, the room-price option is hidden and unchecked. If a
            // CheckedChanged handler is attached to it, the unchecked state is also what gets
            // saved.
            if (SplashForm._Kit.IndexOf("Hotel") < 0)
            {
                checkEdit_SetMamooliPriceForRoom.Visible = false;
                checkEdit_SetMamooliPriceForRoom.Checked = false;
            }

            bool ReleaseInRun = false;
            if (SplashForm._Network == true)
            {
                MODEL.DA.DataBaseDA m_DataBaseDA = new MODEL.DA.DataBaseDA();
                string ComputerName = Dns.GetHostName().Trim().ToLower();
                IPHostEntry hostEntry = Dns.GetHostEntry(ComputerName.Trim());
                IPAddress[] addressList = hostEntry.AddressList;
                string[] aliases = hostEntry.Aliases;
                for (int i = 0; i < addressList.Length; i++)
                {
                    if (m_DataBaseDA.myServerName.Trim().ToLower() == addressList[i].ToString().ToLower())
                    {
                        ReleaseInRun = true;
                        break;
                    }
                }
                if (ReleaseInRun == false)
                {
                    if (m_DataBaseDA.myServerName.Trim().ToLower() == ComputerName.Trim().ToLower() || m_DataBaseDA.myServerName.Trim() == "127.0.0.1")
                    {
                        ReleaseInRun = true;
                    }
                }
            }
            else
            {
                ReleaseInRun = true;
            }

            // Only on the server machine is the service button kept. Its caption changes only when
            // SMS is on and the status is exactly "Running" or "Stopped"; any other status leaves
            // the designer caption. On other machines, the button and its label are hidden.
            if (ReleaseInRun == true)
            {
                if (checkEdit_SendSMS.Checked == true)
                {
                    // The second argument, 1000, is passed to CommonDA.ServiceStatus together with
                    // the service name.
                    string serviceStatus = CommonDA.ServiceStatus(_MyServiceName, 1000);
                    if (serviceStatus == "Running")
                    {
                        simpleButton_WelvevikSMSService.Text = "Stop Service";
                    }
                    else if (serviceStatus == "Stopped")
                    {
                        simpleButton_WelvevikSMSService.Text = "Start Service";
                    }
                }
            }
            else
            {
                simpleButton_WelvevikSMSService.Visible = false;
                labelControl_WelvevikSMSService.Visible = false;
            }


            // Update repaints the label at once, instead of waiting for the message loop, so the
            // hidden state shows before the slower queries below.
            labelControl_WaitBastaneHesab.Visible = false;
            labelControl_WaitBastaneHesab.Update();
            // The checked combo is bound to the "Users" table of the returned DataSet; that table
            // must have UserName and UserId columns.
            DataSet DS = m_UserDA.FindAllUser("");
            checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik.Properties.DataSource = DS.Tables["Users"];
            checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik.Properties.DisplayMember = "UserName";
            checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik.Properties.ValueMember = "UserId";

            // Builds a comma-separated list of user ids from the stored SMS user rows. For
            // example, ids 3 and 7 give "3,7," and the trailing comma is removed to give "3,7".
            // With no rows, the string stays "" and nothing is checked.
            List<SMSOfUsersDTO> DT = m_SMSOfUsersDA.FindDTO("");
            string str = "";
            for (int i = 0; i < DT.Count; i++)
            {
                str = str + DT[i].UserId + ",";
            }
            if (str.IndexOf(",") > 0)
            {
                str = str.Substring(0, str.Length - 1);
            }

            // SetEditValue checks the users whose ids appear in the list, so the combo opens with
            // the saved selection.
            checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik.SetEditValue(str);
            // Set last, after every editor has been filled from storage.
            Security_Data.Entered = true;

        }
        /// <summary>
        /// PopulateColumns rebuilds the columns from the current data source each time the popup
        /// opens. The id column is then hidden and the two visible columns get their captions. The
        /// column names must match the properties of SarfaslSimpleDTO bound in Load.
        /// </summary>
        private void lookUpEdit_SarfaslMortabetSharj_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["SarfaslId"].Visible = false;
                edit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                edit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
            }
        }

        private void checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik_QueryPopUp(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void checkedComboBoxEdit_SmsOfEnterAndExitFromWelvevik_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string buttonCaption = e.Button.Caption;
        }

        /// <summary>
        /// Asks a yes/no question; any answer other than Yes returns without changes.
        /// </summary>
        private void simpleButton_BastaneHesab_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("لطفا قبل از انجام عملیات ، یک پشتیبان از اطلاعات بگیرید \n\nآیا از انجام عملیات مطمئن هستید ؟",
                " هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                return;
            }
            else
            {
                // The wait label is shown and repainted right away with Update, because
                // Application.Exit follows at once and the normal paint would not happen. The
                // static _BastaneHesab flag is set before the exit so that it can still be read
                // after this control closes.
                labelControl_WaitBastaneHesab.Visible = true;
                labelControl_WaitBastaneHesab.Update();
                _BastaneHesab = true;
                Application.Exit();
            }
        }
        /// <summary>
        /// True only during the short window in Load while the AllowSabt104_402 checkbox is filled
        /// from storage.
        /// </summary>
        private bool _firstRun;

        /// <summary>
        /// Each checkbox handler below writes its value to storage at once; there is no separate
        /// save step. This one also enables or disables the user-list button to match.
        /// </summary>
        private void checkEdit_UseUser_CheckedChanged(object sender, EventArgs e)
        {
            simpleButton_UserList.Enabled = checkEdit_UseUser.Checked;
            Security_Data.UseUser = checkEdit_UseUser.Checked;
            m_SoftwareSettingDA.UpdateBool("UseUser", Security_Data.UseUser);
        }

        /// <summary>
        /// Writes to the application-wide store under the same name Load reads, so the value
        /// applies to every machine.
        /// </summary>
        private void checkEdit_PriceViewJustForModirInFori_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.PriceViewJustForModirInFori = checkEdit_PriceViewJustForModirInFori.Checked;
            m_SoftwareSettingDA.UpdateBool("PriceViewJustForModirInFori", Security_Data.PriceViewJustForModirInFori);
        }

        /// <summary>
        /// Same pattern: update Security_Data, then save under the setting name that Load reads.
        /// </summary>
        private void checkEdit_ElseOfModirCanSeeNaghdCol_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.ElseOfModirCanSeeNaghdCol = checkEdit_ElseOfModirCanSeeNaghdCol.Checked;
            m_SoftwareSettingDA.UpdateBool("ElseOfModirCanSeeNaghdCol", Security_Data.ElseOfModirCanSeeNaghdCol);
        }

        /// <summary>
        /// Saved under the name Load reads into Security_Data.ElseOfModirCanSeeNesiehCol.
        /// </summary>
        private void checkEdit_ElseOfModirCanSeeNesiehCol_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.ElseOfModirCanSeeNesiehCol = checkEdit_ElseOfModirCanSeeNesiehCol.Checked;
            m_SoftwareSettingDA.UpdateBool("ElseOfModirCanSeeNesiehCol", Security_Data.ElseOfModirCanSeeNesiehCol);
        }

        /// <summary>
        /// Saved under the name Load reads into Security_Data.ElseOfModirCanSeeCartCol.
        /// </summary>
        private void checkEdit_ElseOfModirCanSeeCartCol_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.ElseOfModirCanSeeCartCol = checkEdit_ElseOfModirCanSeeCartCol.Checked;
            m_SoftwareSettingDA.UpdateBool("ElseOfModirCanSeeCartCol", Security_Data.ElseOfModirCanSeeCartCol);
        }

        /// <summary>
        /// Saved under the name Load reads into Security_Data.DetailViewJustForModirInFori.
        /// </summary>
        private void checkEdit_DetailViewJustForModirInFori_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.DetailViewJustForModirInFori = checkEdit_DetailViewJustForModirInFori.Checked;
            m_SoftwareSettingDA.UpdateBool("DetailViewJustForModirInFori", Security_Data.DetailViewJustForModirInFori);
        }

        /// <summary>
        /// Unlike the handlers above, this one writes to the per-machine store under the host-name
        /// key, matching the per-machine read in Load, so it changes only this computer's setting.
        /// </summary>
        private void checkEdit_ShowSpeedInvoiceId_CheckedChanged(object sender, EventArgs e)
        {
            Security_Data.ShowSpeedInvoiceId = checkEdit_ShowSpeedInvoiceId.Checked;
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "ShowSpeedInvoiceId", Security_Data.ShowSpeedInvoiceId);
        }

        #endregion


    }
}
