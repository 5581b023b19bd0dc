/*
 * Sets up a financial-operations screen that records a money movement (a sanad) against ledger
 * accounts, with cash, POS, cheque and discount amount boxes plus print and SMS options. Both
 * constructors follow the same steps. They create the data-access helpers and the AutomaliFormDATA
 * working record, fill the Naghd lookup from the ledger, and fill the POS lookup with bank
 * accounts bound to this computer's host name. The second constructor also presets one customer
 * and an amount, and narrows the operation radio group to two choices. The fields hold handles for
 * several POS terminal libraries, static last-used account ids shared by every instance, a
 * Stimulsoft receipt report and the designer controls.
 */
#region using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO.Ports;
using System.Collections;
using DevExpress.XtraRichEdit.Commands.Internal;
using DevExpress.XtraExport.Helpers;
using System.Net;
using System.Threading;
#endregion

namespace Welvevik.WinUI.Forms
{
    public partial class AutoMaliForm : Welvevik.WinUI.Forms.MySimpleBaseFixedForm
    {
        #region Def
        /// <summary>
        /// Data-access helpers; each constructor creates its own instance of every one, so each
        /// open form works through its own set.
        /// </summary>
        Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        Welvevik.MODEL.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        Welvevik.MODEL.DA.CommonDA m_CommonDA;
        Welvevik.MODEL.DA.BankAccountsDA m_BankAccountsDA;
        Welvevik.MODEL.DA.CustomerDA m_CustomerDA;
        Welvevik.MODEL.DA.SarfaslDA m_SarfaslDA;
        Welvevik.MODEL.DA.SanadDA m_SanadDA;
        /// <summary>
        /// Working record for the operation being entered; both constructors set SanadDate to the
        /// opening time, and the customer constructor also sets CustomerId and theCustomer on it.
        /// </summary>
        Welvevik.MODEL.DATA.AutomaliFormDATA AutoMaliData;
        Welvevik.MODEL.DA.BanksDA m_BanksDA;
        Welvevik.MODEL.DA.SMSCenterDA m_SMSCenterDA;
        Welvevik.MODEL.DA.CheckDA m_CheckDA;
        Welvevik.MODEL.DA.SetupNetDA m_SetupNetDA;
        Welvevik.MODEL.DA.SMSPooyaDA m_SMSPooyaDA;
        Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;

        /// <summary>
        /// Both constructors replace this with a new empty list, so it is never null once the form
        /// is built, though being public it can be reassigned from outside.
        /// </summary>
        public IList<Welvevik.MODEL.DTO.CheckKharjiDTO> CheckKharji_List;

        #endregion Def

    /// <summary>
    /// Starts as true; neither constructor changes it.
    /// </summary>
    private bool _Closing = true;

    string myWhereSTR = "";

    /// <summary>
    /// Opens the screen with no customer preset; _viewInMdiParent is only stored in
    /// viewInMdiParent, and the operation defaults to radio item 3 with an amount of 0.
    /// </summary>
    public AutoMaliForm(bool _viewInMdiParent)
        {
            // Must run first, because every later step reads or writes designer controls that
            // InitializeComponent creates.
            InitializeComponent();
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
            m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            m_InvoicePrintSettingDA = new Welvevik.MODEL.DA.InvoicePrintSettingDA();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_BankAccountsDA = new Welvevik.MODEL.DA.BankAccountsDA();
            m_CustomerDA = new Welvevik.MODEL.DA.CustomerDA();
            m_SarfaslDA = new Welvevik.MODEL.DA.SarfaslDA();
            m_SanadDA = new Welvevik.MODEL.DA.SanadDA();
            m_BanksDA = new Welvevik.MODEL.DA.BanksDA();
            m_SetupNetDA = new Welvevik.MODEL.DA.SetupNetDA();
            m_SMSCenterDA = new Welvevik.MODEL.DA.SMSCenterDA();
            m_CheckDA = new Welvevik.MODEL.DA.CheckDA();
            m_SMSPooyaDA=new Welvevik.MODEL.DA.SMSPooyaDA();
            m_StiUserReportDA=new Welvevik.MODEL.DA.StiUserReportDA();
            AutoMaliData = new Welvevik.MODEL.DATA.AutomaliFormDATA();
            CheckKharji_List = new List<MODEL.DTO.CheckKharjiDTO>();
            m_SetupNetDA = new Welvevik.MODEL.DA.SetupNetDA();
            viewInMdiParent = _viewInMdiParent;

            // The Vaseteh lookup and its code box start disabled; nothing in the constructor turns
            // them back on.
            lookUpEdit_Vaseteh.Enabled = false;
            textEdit_VasetehCode.Enabled = false;

            // Seeds the amount-in-words label with a fixed Persian prefix plus the unit name read
            // under the key "UnitMali", so the label has text before any amount is typed.
            labelControl_PriceToText.Text = "صفر  " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali");
            // The editor and the working record each read DateTime.Now on their own, so both start
            // at the moment the form opens.
            dateEdit_SanadDate.EditValue = DateTime.Now;
            AutoMaliData.SanadDate = DateTime.Now;

            // Loads only ledger rows whose Col_Code is 101 and whose Moien_Code and Tafzili_Code
            // are empty strings, as the choices for the Naghd account.
            var SarfaslsForFinal = m_SarfaslDA.FindFinalSarfaslDTOByDapper("WHERE  (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");
            lookUpEdit_Naghd.Properties.DataSource = SarfaslsForFinal;
            lookUpEdit_Naghd.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_Naghd.Properties.ValueMember = "SarfaslId";
            // With 0 rows the lookup has no value and stays enabled; with 2 or more the first row
            // is preselected but can be changed; with exactly 1 it is preselected and locked,
            // since there is nothing else to pick.
            if (SarfaslsForFinal.Count > 0)
            {
                lookUpEdit_Naghd.EditValue = SarfaslsForFinal[0].SarfaslId;
                if (SarfaslsForFinal.Count == 1)
                {
                    lookUpEdit_Naghd.Enabled = false;
                }
            }

            // The host name is trimmed and lower-cased to match the PcName column, and each single
            // quote is doubled before it is placed inside the SQL literal, e.g. a host "PC'1"
            // becomes 'pc''1'.
            string PcName = System.Net.Dns.GetHostName().Trim().ToLower();
            // Keeps only accounts with CustomerId 0, Pos_Connected 1 and IsActive 1 that are bound
            // to this computer, so each PC lists only its own POS terminals.
            var dataSet_BankAccounts = m_BankAccountsDA.FindAllPosBankInForoshFori(" where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND  (PcName='" + PcName.Replace("'", "''") + "')");

            lookUpEdit_Pos.Properties.DataSource = dataSet_BankAccounts.Tables["BankAccounts"];
            lookUpEdit_Pos.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_Pos.Properties.ValueMember = "AccountId";
            // The first matching account is preselected; when there is none, the POS amount box is
            // disabled and both POS buttons are hidden, so no terminal path is offered on this PC.
            if (dataSet_BankAccounts.Tables["BankAccounts"].Rows.Count > 0)
                lookUpEdit_Pos.EditValue = dataSet_BankAccounts.Tables["BankAccounts"].Rows[0]["AccountId"];
            else
            {
                textEdit_Pos.Enabled = false;
                simpleButton_SendToPos.Visible = false;
                simpleButton_MultiPos.Visible = false;
            }

            // The sanad number label and box are hidden, since a new entry has no number yet.
            labelControl_SanadNO.Visible = false;
            textEdit_SanadNO.Visible = false;

            this.Text = "امور مالی";

            // Marks the form as creating a new entry before the default operation (item 3) is
            // selected and the amount is zeroed.
            _newMode = true;
            radioGroup_Amaliyat.SelectedIndex = 3;
            this.textEdit_MablaghLandevaniNew.EditValue = 0;
        }

        /// <summary>
        /// Opens the screen preset for one customer. LandevanOrPardakht true means receipt, false
        /// means payment. The customer and amount are filled in, and the operation choice is
        /// narrowed to two options.
        /// </summary>
        public AutoMaliForm(bool LandevanOrPardakht, Welvevik.MODEL.DATA.CustomerData MyCustomerFromCustomerList, decimal landevanOrpardakhtPrice, bool _viewInMdiParent)
        {
            // Repeats the setup of the first constructor step by step, then applies the customer
            // preset further down.
            InitializeComponent();
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
            m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            m_InvoicePrintSettingDA = new Welvevik.MODEL.DA.InvoicePrintSettingDA();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_BankAccountsDA = new Welvevik.MODEL.DA.BankAccountsDA();
            m_CustomerDA = new Welvevik.MODEL.DA.CustomerDA();
            m_SarfaslDA = new Welvevik.MODEL.DA.SarfaslDA();
            m_SanadDA = new Welvevik.MODEL.DA.SanadDA();
            m_BanksDA = new Welvevik.MODEL.DA.BanksDA();
            m_SMSCenterDA = new Welvevik.MODEL.DA.SMSCenterDA();
            m_CheckDA = new Welvevik.MODEL.DA.CheckDA();
            m_BanksDA = new Welvevik.MODEL.DA.BanksDA();
            m_SMSPooyaDA = new Welvevik.MODEL.DA.SMSPooyaDA();
            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            AutoMaliData = new Welvevik.MODEL.DATA.AutomaliFormDATA();
            CheckKharji_List = new List<MODEL.DTO.CheckKharjiDTO>();
            m_SetupNetDA = new Welvevik.MODEL.DA.SetupNetDA();
            viewInMdiParent = _viewInMdiParent;

            lookUpEdit_Vaseteh.Enabled = false;
            textEdit_VasetehCode.Enabled = false;

            // Same amount-in-words seed as the plain constructor.
            labelControl_PriceToText.Text = "صفر  " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali");


            dateEdit_SanadDate.EditValue = DateTime.Now;
            AutoMaliData.SanadDate = DateTime.Now;


            // Same Col_Code 101 filter and lock-when-single rule as the plain constructor.
            var SarfaslsForFinal = m_SarfaslDA.FindFinalSarfaslDTOByDapper("WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");
            lookUpEdit_Naghd.Properties.DataSource = SarfaslsForFinal;
            lookUpEdit_Naghd.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_Naghd.Properties.ValueMember = "SarfaslId";
            if (SarfaslsForFinal.Count > 0)
            {
                lookUpEdit_Naghd.EditValue = SarfaslsForFinal[0].SarfaslId;
                if (SarfaslsForFinal.Count == 1)
                {
                    lookUpEdit_Naghd.Enabled = false;
                }
            }

            // Same host-name match and quote doubling as the plain constructor.
            string PcName=System.Net.Dns.GetHostName().Trim().ToLower();
                var dataSet_BankAccounts = m_BankAccountsDA.FindAllPosBankInForoshFori(" where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND  (PcName='"+PcName.Replace("'", "''")+"')");

            lookUpEdit_Pos.Properties.DataSource = dataSet_BankAccounts.Tables["BankAccounts"];
            lookUpEdit_Pos.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_Pos.Properties.ValueMember = "AccountId";
            // When no POS account matches, the POS amount box is disabled and both POS buttons are
            // hidden, as in the plain constructor.
            if (dataSet_BankAccounts.Tables["BankAccounts"].Rows.Count > 0)
                lookUpEdit_Pos.EditValue = dataSet_BankAccounts.Tables["BankAccounts"].Rows[0]["AccountId"];
            else
            {
                textEdit_Pos.Enabled = false;
                simpleButton_SendToPos.Visible = false;
                simpleButton_MultiPos.Visible = false;
            }

            // The sanad number controls are hidden here too, because this is also a new entry.
            labelControl_SanadNO.Visible = false;
            textEdit_SanadNO.Visible = false;

            this.Text = "امور مالی";

            // Marks the form as creating a new entry before the operation choices are restricted.
            _newMode = true;
            // The radio group must hold at least 12 items or these indexes throw. For a receipt
            // only items 3 and 5 stay enabled and 3 is selected; for a payment only items 4 and 11
            // stay enabled and 4 is selected.
            if (LandevanOrPardakht)
            {
                radioGroup_Amaliyat.Properties.Items[0].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[1].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[2].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[3].Enabled = true;
                radioGroup_Amaliyat.SelectedIndex = 3;
                radioGroup_Amaliyat.Properties.Items[4].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[5].Enabled = true;
                radioGroup_Amaliyat.Properties.Items[6].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[7].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[8].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[9].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[10].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[11].Enabled = false;
            }
            else
            {
                radioGroup_Amaliyat.Properties.Items[0].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[1].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[2].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[3].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[4].Enabled = true;
                radioGroup_Amaliyat.SelectedIndex = 4;
                radioGroup_Amaliyat.Properties.Items[5].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[6].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[7].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[8].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[9].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[10].Enabled = false;
                radioGroup_Amaliyat.Properties.Items[11].Enabled = true;
            }

            // The same customer object is stored on the working record, and its id becomes the
            // edit value of the FromSarfasl lookup.
            AutoMaliData.CustomerId = MyCustomerFromCustomerList.CustomerId;
            AutoMaliData.theCustomer = MyCustomerFromCustomerList;
            lookUpEdit_FromSarfasl.EditValue = AutoMaliData.theCustomer.CustomerId;
            textEdit_CustomerCode.Text = MyCustomerFromCustomerList.CustomerCode;
            // A receipt shows the customer's Bes codes and falls back to the Bed codes only when
            // Col_Code_Bes is an empty string; a payment does the reverse. For example, with
            // Col_Code_Bes "" and Bed codes "201", "05", "3", a receipt shows "201 05 3". A null
            // Col_Code_Bes is not equal to "", so it still takes the Bes branch.
            if (LandevanOrPardakht)
            {
                if (MyCustomerFromCustomerList.Col_Code_Bes != "")
                {
                    textEdit_FromSarfaslCode.Text = MyCustomerFromCustomerList.Col_Code_Bes + " " + MyCustomerFromCustomerList.Moien_Code_Bes + " " + MyCustomerFromCustomerList.Tafzili_Code_Bes;
                }
                else
                {
                    textEdit_FromSarfaslCode.Text = MyCustomerFromCustomerList.Col_Code_Bed + " " + MyCustomerFromCustomerList.Moien_Code_Bed + " " + MyCustomerFromCustomerList.Tafzili_Code_Bed;
                }
            }
            else
            {
                if (MyCustomerFromCustomerList.Col_Code_Bed != "")
                {
                    textEdit_FromSarfaslCode.Text = MyCustomerFromCustomerList.Col_Code_Bed + " " + MyCustomerFromCustomerList.Moien_Code_Bed + " " + MyCustomerFromCustomerList.Tafzili_Code_Bed;
                }
                else
                {
                    textEdit_FromSarfaslCode.Text = MyCustomerFromCustomerList.Col_Code_Bes + " " + MyCustomerFromCustomerList.Moien_Code_Bes + " " + MyCustomerFromCustomerList.Tafzili_Code_Bes;
                }
            }

            // The caller's amount is placed as given; nothing here checks it for zero or a
            // negative value.
            this.textEdit_MablaghLandevaniNew.EditValue = landevanOrpardakhtPrice;
        }

        string errMsg = "";

        /// <summary>
        /// Neither constructor sets these two, so they stay null until something assigns them.
        /// </summary>
        private Welvevik.MODEL.DATA.InvoiceData _InvoiceFromInvoiceTasvieh;
        Welvevik.MODEL.DATA.TaxAdvantageDATA _FromTaxAdvantage;

        /// <summary>
        /// Mandeh defaults to 0 and is not set by the constructors.
        /// </summary>
        private decimal Mandeh;
        Welvevik.MODEL.DATA.SanadDATA TahatorSanad;
        private string _ShomarehFerestandeh;

        /// <summary>
        /// These static ids are shared by every instance of the form and last for the life of the
        /// process. They are grouped by their numeric prefix as they stand, and all start at 0
        /// until something writes them.
        /// </summary>
        public static int _1LastFromSarfasl;
        public static int _1LastToSarfasl;

        public static int _2LastFromSarfasl;

        public static int _3LastFromSarfasl;

        public static int _4LastFromCustomer;
        public static int _5LastFromCustomer;

        public static int _6LastFromSarfasl;
        public static int _6LastToSarfasl;

        public static int _7LastFromSarfasl;
        public static int _7LastToSarfasl;

        public static int _8LastFromSarfasl;

        public static int _9LastFromSarfasl;

        public static int _10LastFromSarfasl;
        public static int _10LastToSarfasl;

        public static int _11LastFromSarfasl;
        public static int _11LastToSarfasl;

        public static int _12LastFromSarfasl;
        public static int _12LastToSarfasl;

        bool _newMode;

        bool viewInMdiParent;

        /// <summary>
        /// Static like the ids above, so one value is shared across all open instances; it defaults
        /// to false.
        /// </summary>
        public static bool _NoSagmali;

        #region Pos Device



        /// <summary>
        /// Handles for the supported POS terminal libraries; none is created in the constructors,
        /// so each is null until a terminal path builds it.
        /// </summary>
        Intek.PcPosLibrary.PCPOS Parsian_PCPOS;
        /// <summary>
        /// Defaults to false; no constructor sets it.
        /// </summary>
        bool ParsianFinished;
        Kiccc.Ing.PcPos.Tcp.TcpIngenico _IranKishPos_TCP;
        Kiccc.Ing.PcPos.Serial.SerialIngenico _IranKishPos_Serial;
        PcPosClassLibrary.PCPOS PasargadPos;
        PosInterface.PCPos AsanPardakhtPos;

        PcPosDll.PcPosBusiness SedadPcPos;

        SSP1126.PcPos.Infrastructure.MediaType _mediaType;

        /// <summary>
        /// Not created in the constructors, so it stays null until assigned.
        /// </summary>
        SSP1126.PcPos.BaseClasses.PcPosFactory _PcPosFactory;

        /// <summary>
        /// Starts false; no constructor sets it.
        /// </summary>
        bool FANAVA_BoleanInit = false;
       
        /// <summary>
        /// The reader thread is not started in the constructors. The two TextBox fields are built
        /// at field initialisation, before InitializeComponent runs, and neither constructor adds
        /// them to the form's controls.
        /// </summary>
        Thread tReader;
        System.Windows.Forms.TextBox txt_raw_resp = new System.Windows.Forms.TextBox();
        System.Windows.Forms.TextBox txt_resp = new System.Windows.Forms.TextBox();

        /// <summary>
        /// Both connection fields stay null until a terminal link is opened.
        /// </summary>
        TcpClient client = null;
        SerialPort serialPort;
        #endregion Pos Device

        /// <summary>
        /// Stimulsoft report and its typed dataset; neither constructor creates or fills them.
        /// </summary>
        Stimulsoft.Report.StiReport stiReport_AutoMaliResid;
        private Welvevik.WinUI.Forms.stiDataSet.AutoMaliResid_DataSet autoMaliResid_DataSet1;

        /// <summary>
        /// Designer container that owns the non-visual components such as the timer, error provider
        /// and bar manager.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.DateEdit dateEdit_SanadDate;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadNO;
        private DevExpress.XtraEditors.TextEdit textEdit_SanadNO;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Amaliyat;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ToSarfasl;
        private DevExpress.XtraEditors.SimpleButton simpleButton_FromSarfasl;

        private DevExpress.XtraEditors.LabelControl labelControl_MablaghLandevani;

        private DevExpress.XtraEditors.CheckEdit checkEdit_MarkazeHazineh;
        private DevExpress.XtraEditors.LabelControl labelControl_ToSarfasl;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_ToSarfasl;
        private DevExpress.XtraEditors.LabelControl labelControl_CustomerCode;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_FromSarfasl;
        private DevExpress.XtraEditors.LabelControl labelControl_FromSarfasl;
        private DevExpress.XtraEditors.ButtonEdit textEdit_CustomerCode;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl_PriceToText;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.TextEdit textEdit_Description;

        private DevExpress.XtraEditors.LabelControl labelControl_VasetehCode;
        private DevExpress.XtraEditors.TextEdit textEdit_VasetehCode;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Vaseteh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Vaseteh;


        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Pos;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Naghd;


        private DevExpress.XtraEditors.LabelControl labelControl_Mandeh;
        private DevExpress.XtraEditors.TextEdit textEdit_Mandeh;
        private DevExpress.XtraEditors.LabelControl labelControl_Total;
        private DevExpress.XtraEditors.TextEdit textEdit_Total;
        private DevExpress.XtraEditors.LabelControl labelControl_Bon;
        private DevExpress.XtraEditors.TextEdit textEdit_Bon;
        private DevExpress.XtraEditors.LabelControl labelControl_Takhfif;

        private DevExpress.XtraEditors.LabelControl labelControl_KharjCheck;
        private DevExpress.XtraEditors.LabelControl labelControl_Check;
        private DevExpress.XtraEditors.LabelControl labelControl_Pos;
        private DevExpress.XtraEditors.TextEdit textEdit_Pos;
        private DevExpress.XtraEditors.LabelControl labelControl_Naghd;
        private DevExpress.XtraEditors.TextEdit textEdit_Naghd;

        private DevExpress.XtraEditors.SimpleButton simpleButton_MultiPos;
        private DevExpress.XtraEditors.ButtonEdit textEdit_Check;
        private DevExpress.XtraEditors.ButtonEdit textEdit_KharjCheck;
        private DevExpress.XtraEditors.ButtonEdit textEdit_Takhfif;
        private DevExpress.XtraEditors.RadioGroup radioGroup_PrintType;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SendSMS;

        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintCheckList;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FewPrint;
        private DevExpress.XtraEditors.LabelControl labelControl_FewPrint;
        private DevExpress.XtraEditors.GroupControl groupControl_SMSOptions;
        private DevExpress.XtraEditors.CheckEdit checkEdit_OtherMobile;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SendMandeh;
        private DevExpress.XtraEditors.RadioGroup radioGroup_SMSType;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SendToPos;

        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit_ToSarfaslCode;
        private DevExpress.XtraEditors.TextEdit textEdit_FromSarfaslCode;

        private DevExpress.XtraEditors.DropDownButton dropDownButton_Sabegheh;

        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoienOfCustomer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_TasviyehOfFactor;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Ghest;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AdvancedPrintForm;
        /// <summary>
        /// Timer tied by name to the Parsian terminal; neither constructor starts it.
        /// </summary>
        private System.Windows.Forms.Timer ParsianTimer;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        /// <summary>
        /// Amount box; the plain constructor sets it to 0 and the customer constructor to the
        /// passed amount.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_MablaghLandevaniNew;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl_Message;
    }
}
