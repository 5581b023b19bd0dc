/*
 * Builds an account ledger report for one bank account. The user picks an account, whose three
 * code parts are cached in fields, and a scope: the whole ledger, one date, a date range or a
 * range of document numbers. Filters can also narrow the lines to one expense center, and print
 * options control output. On confirm, GetGridDtos fills a typed dataset with matching document
 * lines through a parameterised query. It also stores carried-forward debit and credit totals in
 * manghoolBed and manghoolBes through SarfaslDA. The click handler passes these totals and the
 * checkbox states as report variables to either a user-saved layout named in per-host settings or
 * the report embedded in the form. Other handlers keep the cached codes and expense-center id in
 * step with the lookups, and save print preferences per host name.
 */
namespace Welvevik.WinUI.Forms.PreviewReport {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Text;
    using System.Net;

    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Stimulsoft.Report;
    using DevExpress.XtraEditors;
    using Welvevik.MODEL.DATA;
    using Welvevik.MODEL.DA;
    using Welvevik.WinUI.Forms.stiDataSet;

    /// <summary>
    /// Controls such as checkEdit_DirectPrint, panelControl_SelectPrinter, textEdit_PrinterName,
    /// spinEdit_FewPrint, simpleButton_Taeed and printDialog1 are not declared here, so they come
    /// from MyBase_PreviewReport.
    /// </summary>
    public class MoienOfBank_PreviewReport :MyBase_PreviewReport {

        #region property, field

        /// <summary>
        /// Data-access helpers created once in either constructor and reused by every handler
        /// afterwards.
        /// </summary>
        CustomerDA m_CustomerDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        CommonDA m_CommonDA;
        BankAccountsDA m_BankAccountDA;
        ExpenseCenterDA m_ExpenseCenterDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        SarfaslDA m_SarfaslDA;
        StiUserReportDA m_StiUserReportDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;

        /// <summary>
        /// Expense-center filter id; 0 means no filter. It is kept in step by the expense-center
        /// checkbox and lookup handlers, read by GetGridDtos, and passed to the list result form.
        /// </summary>
        int myMHazinehId = 0;

        /// <summary>
        /// Carried-forward debit and credit totals. The confirm click resets both to 0, GetGridDtos
        /// fills them only when checkEdit_ManghoolZero is unchecked, and they are then set as the
        /// ManghoolBed/ManghoolBes report variables.
        /// </summary>
        decimal manghoolBed = 0;
        decimal manghoolBes = 0;

        /// <summary>
        /// Setting names, not values: keys under which direct-print, printer name and copy count
        /// are read and written. mydefaultPrinterName holds the key, while the printer itself lives
        /// in textEdit_PrinterName.
        /// </summary>
        string myDirectPrintKey = "", mydefaultPrinterName = "", myFewPrintKey = "";

        /// <summary>
        /// The selected account's code parts. They are joined for display in textEdit_SarfaslCode
        /// but matched separately against SanadDetail.Col_Code, Moien_Code and Tafzili_Code in
        /// every query.
        /// </summary>
        string myColCode = "", myMoienCode = "", myTafziliCode = "";

        
        /// <summary>
        /// When true, reports and child forms open inside the active form as MDI parent and are
        /// shown modelessly; otherwise child forms open as modal dialogs.
        /// </summary>
        bool viewInMdiParent = false;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ManghoolZero;
        private DevExpress.XtraEditors.CheckEdit checkEdit_NoShowBedBes;
        private DevExpress.XtraEditors.GroupControl groupControl_ReportType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_SanadNumber2;
        private DevExpress.XtraEditors.TextEdit textEdit_SanadNumber1;
        private DevExpress.XtraEditors.DateEdit dateEdit_UpDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraEditors.RadioGroup radioGroup_ReportType;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SharhBaTozihat;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ProgramSharh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowSanadId;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_AccountNumber;
        private DevExpress.XtraEditors.LabelControl labelControl_SarfaslCode;
        private DevExpress.XtraEditors.LabelControl labelControl_Customer;
        private DevExpress.XtraEditors.CheckEdit checkEdit_MarkazeHazineh;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MarkazeHazineh;
        private DevExpress.XtraEditors.TextEdit textEdit_SarfaslCode;
        private Stimulsoft.Report.StiReport stiReport_MoienOfBank;
        private Welvevik.WinUI.Forms.stiDataSet.MoienOfBank_DataSet moienOfBank_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;

        #endregion property, field 

        #region construct

        /// <summary>
        /// Preselects the first row of the account list. The other constructor instead preselects
        /// an account supplied by the caller.
        /// </summary>
        public MoienOfBank_PreviewReport(bool _viewInMdiParent) {
            InitializeComponent();

            m_CustomerDA = new CustomerDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            m_BankAccountDA = new BankAccountsDA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SarfaslDA = new SarfaslDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            viewInMdiParent = _viewInMdiParent;

            this.Text = "نمایش دفتر معین";

            #region مربوط به اطلاعات حساب ها

            DataSet myLst = new DataSet();
            // Only active accounts with CustomerId 0 are offered; the returned DataSet is expected
            // to hold a table named BankAccountsDT.
            myLst = m_BankAccountDA.FindDataSetDTO(" where (dbo.BankAccounts.CustomerId=0) AND (dbo.BankAccounts.IsActive=1) ");
            lookUpEdit_AccountNumber.Properties.DataSource = myLst.Tables["BankAccountsDT"];
            lookUpEdit_AccountNumber.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_AccountNumber.Properties.ValueMember = "AccountId";
            // With no matching account the lookup stays empty and the code fields keep their ""
            // initial values, so GetGridDtos would then match only lines with empty codes.
            if (myLst.Tables["BankAccountsDT"].Rows.Count > 0) {
                // The account is reloaded by id so its code parts can be cached, the same work
                // lookUpEdit_AccountNumber_EditValueChanged does.
                lookUpEdit_AccountNumber.EditValue = myLst.Tables["BankAccountsDT"].Rows[0]["AccountId"];

                if (lookUpEdit_AccountNumber.EditValue != null) {
                    BankAccountsDATA MyAccount = m_BankAccountDA.GetById(Convert.ToInt32(lookUpEdit_AccountNumber.EditValue));
                    // Display code is plain concatenation, e.g. Col "1", Moien "02", Tafzili "003"
                    // gives "102003".
                    textEdit_SarfaslCode.Text = MyAccount.Col_Code + MyAccount.Moien_Code + MyAccount.Tafzili_Code;
                    myColCode = MyAccount.Col_Code;
                    myMoienCode = MyAccount.Moien_Code;
                    myTafziliCode = MyAccount.Tafzili_Code;
                }
                else {
                    textEdit_SarfaslCode.Text = "";
                    myColCode = "";
                    myMoienCode = "";
                    myTafziliCode = "";
                }
            }
            myLst = null;

            #endregion مربوط به اطلاعات حساب ها

            #region overwrite designer

            // The expense-center lookup starts disabled and is enabled only by
            // checkEdit_MarkazeHazineh_CheckedChanged.
            lookUpEdit_MarkazeHazineh.Enabled = false;
            // When SplashForm._Kit lacks the substring "mhaz", both expense-center controls are
            // hidden, so the filter cannot be switched on and myMHazinehId stays 0.
            if (SplashForm._Kit.IndexOf("mhaz") < 0) {
                checkEdit_MarkazeHazineh.Visible = false;
                lookUpEdit_MarkazeHazineh.Visible = false;
            }

            // The upper date defaults to now. The lower range date is derived from the displayed
            // text of dateEdit_UpDate, which must already hold today at this point.
            checkEdit_ProgramSharh.Checked = true;
            //اعمال تنظیمات تاریخ
            dateEdit_UpDate.EditValue = DateTime.Now;
            // Keeps the first 8 characters of the displayed date, which in a "yyyy/MM/dd" layout
            // is "yyyy/MM/", then appends "01" and converts that Shamsi text to a Gregorian date:
            // the first day of the current month.
            dateEdit_Mabayn1.EditValue = m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text.Substring(0, 8) + "01");
            dateEdit_Mabayn2.EditValue = DateTime.Now;

            //اعمال تنظیمات شماره سند
            textEdit_SanadNumber1.EditValue = 1;
            textEdit_SanadNumber2.EditValue = 100;
            // Index 0 is the whole ledger, so all four scope inputs start disabled. These lines
            // repeat radioGroup_ReportType_SelectedIndexChanged so the state is right from the
            // start.
            radioGroup_ReportType.SelectedIndex = 0;
            dateEdit_UpDate.Enabled = radioGroup_ReportType.SelectedIndex == 1;
            dateEdit_Mabayn1.Enabled = radioGroup_ReportType.SelectedIndex == 2;
            dateEdit_Mabayn2.Enabled = radioGroup_ReportType.SelectedIndex == 2;
            textEdit_SanadNumber1.Enabled = radioGroup_ReportType.SelectedIndex == 3;
            textEdit_SanadNumber2.Enabled = radioGroup_ReportType.SelectedIndex == 3;

            //تنظیمات نمایش یا حذف نمایش شماره ثابت سند
             if (m_SoftwareSettingDA.GetBoolByName("ShomarehSabet")) {
                checkEdit_ShowSanadId.Checked = true;
                checkEdit_ShowSanadId.Visible = true;
            }
            else {
                checkEdit_ShowSanadId.Checked = false;
                checkEdit_ShowSanadId.Visible = false;
            }

            myDirectPrintKey = "MoienOfBankDirectPrint";
            // Per-machine preference keyed by the trimmed, lower-cased host name. The button
            // caption switches between the print and preview labels to match.
            checkEdit_DirectPrint.Checked = (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey));
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked) {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
            mydefaultPrinterName = "DefaultMoienOfBankPrinterName";
            string mydefaultPrinterName_value = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            // An empty report-specific printer falls back to the general DefaultPrinterName
            // setting for the same host.
            if (mydefaultPrinterName_value == "") {
                mydefaultPrinterName_value = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = mydefaultPrinterName_value;

            myFewPrintKey = "MoienOfBankFewPrint";
            // Stored copy count for this report. A stored 0 (or a missing setting that reads as 0)
            // becomes 1 copy.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0) {
                spinEdit_FewPrint.EditValue = 1;
            }

            #endregion overwrite designer
        }

        /// <summary>
        /// Same setup as the other constructor, but the caller's account is preselected. Its code
        /// parts are taken from the passed object rather than reloaded by id.
        /// </summary>
        public MoienOfBank_PreviewReport(BankAccountsDATA myAccount, bool _viewInMdiParent) {
            InitializeComponent();

            m_CustomerDA = new CustomerDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            m_BankAccountDA = new BankAccountsDA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SarfaslDA = new SarfaslDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            viewInMdiParent = _viewInMdiParent;

            this.Text = "نمایش دفتر معین";

            #region مربوط به اطلاعات حساب ها

            DataSet myLst = new DataSet();
            myLst = m_BankAccountDA.FindDataSetDTO(" where (dbo.BankAccounts.CustomerId=0) AND (dbo.BankAccounts.IsActive=1) ");
            lookUpEdit_AccountNumber.Properties.DataSource = myLst.Tables["BankAccountsDT"];
            lookUpEdit_AccountNumber.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_AccountNumber.Properties.ValueMember = "AccountId";
            // The passed account is applied only when the active-account list is non-empty;
            // otherwise the lookup stays empty and the codes stay "".
            if (myLst.Tables["BankAccountsDT"].Rows.Count > 0) {
                lookUpEdit_AccountNumber.EditValue = myAccount.AccountId;
                textEdit_SarfaslCode.Text = myAccount.Col_Code + myAccount.Moien_Code + myAccount.Tafzili_Code;
                myColCode = myAccount.Col_Code;
                myMoienCode = myAccount.Moien_Code;
                myTafziliCode = myAccount.Tafzili_Code;
            }
            myLst = null;

            #endregion مربوط به اطلاعات حساب ها

            #region overwrite designer

            // From here on the setup repeats the first constructor step for step: expense-center
            // visibility, default dates, scope, fixed-id setting, direct print, printer name and
            // copy count.
            lookUpEdit_MarkazeHazineh.Enabled = false;
            if (SplashForm._Kit.IndexOf("mhaz") < 0) {
                checkEdit_MarkazeHazineh.Visible = false;
                lookUpEdit_MarkazeHazineh.Visible = false;
            }

            checkEdit_ProgramSharh.Checked = true;
            //اعمال تنظیمات تاریخ
            dateEdit_UpDate.EditValue = DateTime.Now;
            dateEdit_Mabayn1.EditValue = m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text.Substring(0, 8) + "01");
            dateEdit_Mabayn2.EditValue = DateTime.Now;

            //اعمال تنظیمات شماره سند
            textEdit_SanadNumber1.EditValue = 1;
            textEdit_SanadNumber2.EditValue = 100;
            radioGroup_ReportType.SelectedIndex = 0;
            dateEdit_UpDate.Enabled = radioGroup_ReportType.SelectedIndex == 1;
            dateEdit_Mabayn1.Enabled = radioGroup_ReportType.SelectedIndex == 2;
            dateEdit_Mabayn2.Enabled = radioGroup_ReportType.SelectedIndex == 2;
            textEdit_SanadNumber1.Enabled = radioGroup_ReportType.SelectedIndex == 3;
            textEdit_SanadNumber2.Enabled = radioGroup_ReportType.SelectedIndex == 3;

            //تنظیمات نمایش یا حذف نمایش شماره ثابت سند
            if (m_SoftwareSettingDA.GetBoolByName("ShomarehSabet")) {
                checkEdit_ShowSanadId.Checked = true;
                checkEdit_ShowSanadId.Visible = true;
            }
            else {
                checkEdit_ShowSanadId.Checked = false;
                checkEdit_ShowSanadId.Visible = false;
            }

            myDirectPrintKey = "MoienOfBankDirectPrint";
            checkEdit_DirectPrint.Checked = (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey));
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked) {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
            mydefaultPrinterName = "DefaultMoienOfBankPrinterName";
            string mydefaultPrinterName_value = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (mydefaultPrinterName_value == "") {
                mydefaultPrinterName_value = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = mydefaultPrinterName_value;

            myFewPrintKey = "MoienOfBankFewPrint";
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0) {
                spinEdit_FewPrint.EditValue = 1;
            }

            #endregion overwrite designer
        }

        #endregion construct

        #region event

        /// <summary>
        /// The form is made TopMost only when "TopMost" is found in SplashForm._Kit at an index
        /// greater than 0, compared ordinally.
        /// </summary>
        private void MoienOfBank_PreviewReport_Load(object sender, EventArgs e) {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) {
                TopMost = true;
            }
        }

        /// <summary>
        /// Enables only the inputs the chosen scope uses: 1 = single date, 2 = date range, 3 =
        /// document-number range; 0 enables none.
        /// </summary>
        private void radioGroup_ReportType_SelectedIndexChanged(object sender, EventArgs e) {
            dateEdit_UpDate.Enabled = radioGroup_ReportType.SelectedIndex == 1;
            dateEdit_Mabayn1.Enabled = radioGroup_ReportType.SelectedIndex == 2;
            dateEdit_Mabayn2.Enabled = radioGroup_ReportType.SelectedIndex == 2;
            textEdit_SanadNumber1.Enabled = radioGroup_ReportType.SelectedIndex == 3;
            textEdit_SanadNumber2.Enabled = radioGroup_ReportType.SelectedIndex == 3;
        }

        /// <summary>
        /// The confirm handler loads the data, then renders and either prints or previews with a
        /// stored user layout or with the embedded report.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e) {
            // The button is disabled and repainted at once so a second click cannot start another
            // run while the query and rendering are busy.
            simpleButton_Taeed.Enabled = false;
            simpleButton_Taeed.Update();

            // The totals are reset here because GetGridDtos leaves them untouched when
            // carried-forward is forced to zero. Without the reset, totals from the previous click
            // would leak into the report.
            manghoolBed = 0;manghoolBes = 0;

            // A null result means the line query failed and GetGridDtos has already shown the
            // error.
            DataSet myResult = GetGridDtos();
            if (myResult == null) {
                simpleButton_Taeed.Enabled = true;
                return;
            }

            // Name of the user layout chosen for this host. Empty, or equal to the default-layout
            // label, selects the embedded report below.
            string myM_Rep_Name = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "MoienOfBank_RepDefaultName");

            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (myM_Rep_Name != "" && myM_Rep_Name != SafeFarsiStr("طرح پیش فرض")) {
                // The layout is looked up by report key "MoienOfBank" and name; null means no
                // stored layout has that name.
                StiUserReportDATA MyReport_DATA = m_StiUserReportDA.GetByReportName("MoienOfBank", myM_Rep_Name);
                if (MyReport_DATA == null) {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    simpleButton_Taeed.Enabled = true;
                    return;
                }
                // A fresh report is built on each click from the stored stream, titled with the
                // form caption.
                StiReport stiMoein = new StiReport();
                stiMoein.ReportName = Text;
                stiMoein.Load(MyReport_DATA.StiReportFileStream);
                // The printer is assigned only in direct-print mode; a preview keeps the layout's
                // own setting.
                if (checkEdit_DirectPrint.Checked) {
                    stiMoein.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                // The variables are assigned through the indexer after Compile, so they reach the
                // compiled report instance that Render uses.
                stiMoein.Compile();
                stiMoein["ProgramSharh"] = checkEdit_ProgramSharh.Checked;
                stiMoein["SharhBaTozihat"] = checkEdit_SharhBaTozihat.Checked;
                stiMoein["NoShowBedBes"] = checkEdit_NoShowBedBes.Checked;
                stiMoein["ManghoolBed"] = manghoolBed;
                stiMoein["ManghoolBes"] = manghoolBes;
                stiMoein["SarfaslCode"] = textEdit_SarfaslCode.Text;
                stiMoein["SarfaslName"] = lookUpEdit_AccountNumber.Text;
                stiMoein["MarkazHazineh"] = "";
                // MarkazHazineh gets the center's display text only when the filter checkbox is
                // ticked and a center is selected; otherwise it stays "".
                if (checkEdit_MarkazeHazineh.Checked && lookUpEdit_MarkazeHazineh.EditValue != null)
                    stiMoein["MarkazHazineh"] = lookUpEdit_MarkazeHazineh.Text;
                // SanadColType is 1 when fixed document ids are shown and 2 otherwise.
                int mySanadColType = 1;
                if (checkEdit_ShowSanadId.Checked == false) mySanadColType = 2;
                stiMoein["SanadColType"] = mySanadColType;
                // The registration name must equal the table name GetGridDtos fills and the data
                // source name used in InitializeComponent, or the layout's bands find no rows.
                stiMoein.RegData("جدول اسناد", myResult);
                stiMoein.Render();
                stiMoein.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked) {
                    // Prints without a dialog, using the copy count converted to Int16.
                    stiMoein.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else {
                    // In MDI mode the viewer gets ActiveForm as owner; otherwise it opens unowned.
                    if (viewInMdiParent) {
                        stiMoein.Show(ActiveForm);
                    }
                    else {
                        stiMoein.Show();
                    }
                }
                simpleButton_Taeed.Enabled = true;
                simpleButton_Taeed.Update();
                return;
            }

            // Fallback path: the report embedded by InitializeComponent receives the same
            // variables and data as the user-layout path above.
            stiReport_MoienOfBank.ReportName = Text;

            #region اجرای طرح پیش فرض

            // Only this path is wrapped. Any failure here shows the message and closes the whole
            // form, leaving the button disabled.
            try {
                if (checkEdit_DirectPrint.Checked) {
                    stiReport_MoienOfBank.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                stiReport_MoienOfBank.Compile();
                stiReport_MoienOfBank["ProgramSharh"] = checkEdit_ProgramSharh.Checked;
                stiReport_MoienOfBank["SharhBaTozihat"] = checkEdit_SharhBaTozihat.Checked;
                stiReport_MoienOfBank["NoShowBedBes"] = checkEdit_NoShowBedBes.Checked;
                stiReport_MoienOfBank["ManghoolBed"] = manghoolBed;
                stiReport_MoienOfBank["ManghoolBes"] = manghoolBes;
                stiReport_MoienOfBank["SarfaslCode"] = textEdit_SarfaslCode.Text;
                stiReport_MoienOfBank["SarfaslName"] = lookUpEdit_AccountNumber.Text;
                stiReport_MoienOfBank["MarkazHazineh"] = "";
                if (checkEdit_MarkazeHazineh.Checked && lookUpEdit_MarkazeHazineh.EditValue != null)
                    stiReport_MoienOfBank["MarkazHazineh"] = lookUpEdit_MarkazeHazineh.Text;
                int mySanadColType = 1;
                if (checkEdit_ShowSanadId.Checked == false) mySanadColType = 2;
                stiReport_MoienOfBank["SanadColType"] = mySanadColType;
                stiReport_MoienOfBank.RegData("جدول اسناد", myResult);
                stiReport_MoienOfBank.Render();
                stiReport_MoienOfBank.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked) {
                    stiReport_MoienOfBank.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else {
                    if (viewInMdiParent) {
                        stiReport_MoienOfBank.Show(ActiveForm);
                    }
                    else {
                        stiReport_MoienOfBank.Show();
                    }
                }
                simpleButton_Taeed.Enabled = true;
                simpleButton_Taeed.Update();
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message);
                Close();
            }

            #endregion اجرای طرح پیش فرض
        }

        /// <summary>
        /// Doubles single quotes for SQL string literals, and turns null into "". For example, a'b
        /// becomes a''b. It is used only for the carried-forward WHERE text passed to SarfaslDA.
        /// </summary>
        private static string SqlEscape(string value) {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs the ledger line query into a new typed dataset and, as a side effect, sets
        /// manghoolBed and manghoolBes. It returns null after showing an error if the line query
        /// fails.
        /// </summary>
        private MoienOfBank_DataSet GetGridDtos() {

            MoienOfBank_DataSet xds = new MoienOfBank_DataSet();
            
            #region Moein

            string myQuery = "";
            using (SqlConnection cn = new SqlConnection(SplashForm.ConStr)) {
                using (SqlCommand cmd = new SqlCommand()) {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    // SanadNumber is built as text: sanadnumber1 alone when sanadnumber2 is 0,
                    // else "n1/n2", e.g. 15 and 2 give "15/2". CAST to decimal with no precision
                    // is decimal(18,0) in SQL Server, so Bed and Bes arrive rounded to whole
                    // units.
                    cmd.CommandText =
"SELECT     dbo.Sanad.SanadId, dbo.Sanad.sanadnumber1, dbo.Sanad.sanadnumber2, " + 
"CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 "+
" THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) " +
" + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Sanad.SanadDate, dbo.Sanad.Comment," + 
"dbo.SanadDetail.CommentLine,cast( dbo.SanadDetail.Bed as decimal) as Bed, cast(dbo.SanadDetail.Bes as decimal) as Bes " +
"  FROM         dbo.Sanad INNER JOIN " +
"  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId ";

                    // Only documents with StatusId 1 are included, both here and in the
                    // carried-forward sums.
                    myQuery = " WHERE  (dbo.Sanad.StatusId = 1) ";
                    // The expense-center id is an int field, so it is concatenated directly, and
                    // only when a center is selected (id above 0).
                    if (myMHazinehId > 0) {
                        myQuery = myQuery + "  AND (dbo.SanadDetail.ExpenseCenterId=" + myMHazinehId + ")";
                    }

                    // Case 0 adds no date or number condition, so the whole ledger for the account
                    // is returned.
                    switch (radioGroup_ReportType.SelectedIndex) {
                        case 1:
                            myQuery = myQuery + " AND dbo.Sanad.SanadDate=@UpDate";
                            // The Shamsi text of the editor is converted to a Gregorian DateTime,
                            // then formatted as invariant "yyyy/MM/dd" and sent as a string
                            // parameter compared for equality with SanadDate.
                            cmd.Parameters.AddWithValue("@UpDate", m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
                            break;
                        case 2:
                            // Both bounds are inclusive. The lower bound here is also the cut-off
                            // for the carried-forward sums below, so no date is counted twice.
                            myQuery = myQuery + " AND dbo.Sanad.SanadDate>=@Mabayn1 AND dbo.Sanad.SanadDate<=@Mabayn2";
                            cmd.Parameters.AddWithValue("@Mabayn1", m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
                            cmd.Parameters.AddWithValue("@Mabayn2", m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
                            break;
                        case 3:
                            // Only sanadnumber1 is range-checked, inclusive at both ends. The
                            // editor texts are sent as parameters as typed.
                            myQuery = myQuery + " AND dbo.Sanad.SanadNumber1>=@SanadNumber1 AND dbo.Sanad.SanadNumber1<=@SanadNumber2";
                            cmd.Parameters.AddWithValue("@SanadNumber1", textEdit_SanadNumber1.Text);
                            cmd.Parameters.AddWithValue("@SanadNumber2", textEdit_SanadNumber2.Text);
                            break;
                    }

                    // All three code parts must match exactly. The ?? "" guards keep AddWithValue
                    // from receiving null for an account whose code part is null.
                    myQuery = myQuery + " AND (dbo.SanadDetail.Col_Code=@ColCode) AND (dbo.SanadDetail.Moien_Code=@MoienCode" +
                              ") AND (dbo.SanadDetail.Tafzili_Code=@TafziliCode) ";
                    cmd.Parameters.AddWithValue("@ColCode", myColCode ?? "");
                    cmd.Parameters.AddWithValue("@MoienCode", myMoienCode ?? "");
                    cmd.Parameters.AddWithValue("@TafziliCode", myTafziliCode ?? "");

                    // Lines are ordered by date, then by both document numbers, which is the order
                    // the report lists them in.
                    cmd.CommandText = cmd.CommandText + myQuery +
 " ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2 ";

                    try {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd)) {
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 removes the ADO.NET time limit, so a large
                            // ledger query waits as long as the server needs.
                            da.SelectCommand.CommandTimeout = 0;
                            // The table name given to Fill is the same name RegData and the
                            // designer data source use.
                            da.Fill(xds, "جدول اسناد");
                        }
                    }
                    catch (Exception ex) {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            #endregion Moein

            #region manghool

            // The same expense-center condition is appended to the carried-forward sums, so the
            // opening totals cover the same center as the listed lines.
            string myQueryMhazineh = "";
            if (myMHazinehId > 0) {
                myQueryMhazineh = "  AND (dbo.SanadDetail.ExpenseCenterId=" + myMHazinehId + ")";
            }

            // Carried-forward totals are computed only when the "treat carried-forward as zero"
            // box is unchecked. Scope 0 has no earlier period, so it falls through all cases and
            // leaves both totals at 0.
            if (checkEdit_ManghoolZero.Checked == false) {
                switch (radioGroup_ReportType.SelectedIndex) {
                    case 1:
                        // Single date: sums every line dated strictly before the chosen day.
                        // Unlike the line query, this WHERE text is built by string concatenation,
                        // with quoted literals escaped by SqlEscape.
                        manghoolBed = m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND " + " (dbo.SanadDetail.Col_Code ='" + SqlEscape(myColCode) + "') AND " + " (dbo.SanadDetail.Moien_Code ='" + SqlEscape(myMoienCode) + "') AND " + " (dbo.SanadDetail.Tafzili_Code ='" + SqlEscape(myTafziliCode) + "' )" + myQueryMhazineh);
                        manghoolBes = m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_UpDate.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND " + " (dbo.SanadDetail.Col_Code ='" + SqlEscape(myColCode) + "') AND " + " (dbo.SanadDetail.Moien_Code ='" + SqlEscape(myMoienCode) + "') AND " + " (dbo.SanadDetail.Tafzili_Code ='" + SqlEscape(myTafziliCode) + "' )" + myQueryMhazineh);
                        break;
                    case 2:
                        // Date range: sums lines strictly before the range start. For example,
                        // with a range from the 1st to the 20th, lines up to the 31st of the
                        // previous month become the opening debit and credit, and the listed lines
                        // start on the 1st.
                        manghoolBed = m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND " + " (dbo.SanadDetail.Col_Code ='" + SqlEscape(myColCode) + "') AND " + " (dbo.SanadDetail.Moien_Code ='" + SqlEscape(myMoienCode) + "') AND " + " (dbo.SanadDetail.Tafzili_Code ='" + SqlEscape(myTafziliCode) + "' )" + myQueryMhazineh);
                        manghoolBes = m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND " + " (dbo.SanadDetail.Col_Code ='" + SqlEscape(myColCode) + "') AND " + " (dbo.SanadDetail.Moien_Code ='" + SqlEscape(myMoienCode) + "') AND " + " (dbo.SanadDetail.Tafzili_Code ='" + SqlEscape(myTafziliCode) + "' )" + myQueryMhazineh);
                        break;
                    case 3:
                        // Number range: sums lines whose SanadNumber1 is below the range start,
                        // compared against a quoted literal of the editor text.
                        manghoolBed = m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadNumber1 < '" + SqlEscape(textEdit_SanadNumber1.Text) + "') AND " + " (dbo.SanadDetail.Col_Code ='" + SqlEscape(myColCode) + "') AND " + " (dbo.SanadDetail.Moien_Code ='" + SqlEscape(myMoienCode) + "') AND " + " (dbo.SanadDetail.Tafzili_Code ='" + SqlEscape(myTafziliCode) + "' )" + myQueryMhazineh);
                        manghoolBes = m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadNumber1 < '" + SqlEscape(textEdit_SanadNumber1.Text) + "') AND " + " (dbo.SanadDetail.Col_Code ='" + SqlEscape(myColCode) + "') AND " + " (dbo.SanadDetail.Moien_Code ='" + SqlEscape(myMoienCode) + "') AND " + " (dbo.SanadDetail.Tafzili_Code ='" + SqlEscape(myTafziliCode) + "' )" + myQueryMhazineh);
                        break;
                }
            }

            #endregion manghool

            // The returned dataset holds the lines only; the totals reach the report through the
            // fields the caller reads next.
            return xds;
        }

        /// <summary>
        /// Rebuilds the popup columns from the data source each time it opens, then hides the id,
        /// bank and branch columns and captions the account number column.
        /// </summary>
        private void lookUpEdit_AccountNumber_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e) {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null) {
                lookUpEdit.Properties.PopulateColumns();
                if (lookUpEdit.Properties.Columns.Count > 0) {
                    lookUpEdit.Properties.Columns["AccountId"].Visible = false;
                    lookUpEdit.Properties.Columns["BankName"].Visible = false;
                    lookUpEdit.Properties.Columns["BranchName"].Visible = false;
                    lookUpEdit.Properties.Columns["BranchNumber"].Visible = false;
                    lookUpEdit.Properties.Columns["AccountNumber"].Caption = "شماره حساب";
                }
            }
        }

        /// <summary>
        /// Keeps the cached code parts and the displayed code in step with the selected account. A
        /// cleared lookup empties all of them.
        /// </summary>
        private void lookUpEdit_AccountNumber_EditValueChanged(object sender, EventArgs e) {
            if (lookUpEdit_AccountNumber.EditValue != null) {
                BankAccountsDATA MyAccount = m_BankAccountDA.GetById(Convert.ToInt32(lookUpEdit_AccountNumber.EditValue));
                textEdit_SarfaslCode.Text = MyAccount.Col_Code + MyAccount.Moien_Code + MyAccount.Tafzili_Code;
                myColCode = MyAccount.Col_Code;
                myMoienCode = MyAccount.Moien_Code;
                myTafziliCode = MyAccount.Tafzili_Code;
            }
            else {
                textEdit_SarfaslCode.Text = "";
                myColCode = "";
                myMoienCode = "";
                myTafziliCode = "";
            }
        }

        /// <summary>
        /// Ticking the box loads every expense center (empty filter) and selects the first, so the
        /// filter takes effect immediately. An empty list or unticking clears the source and resets
        /// the id to 0.
        /// </summary>
        private void checkEdit_MarkazeHazineh_CheckedChanged(object sender, EventArgs e) {
            lookUpEdit_MarkazeHazineh.Enabled = checkEdit_MarkazeHazineh.Checked;
            if (checkEdit_MarkazeHazineh.Checked) {
                DataSet myLst = new DataSet();
                myLst = m_ExpenseCenterDA.FindExpenseCenterDataSet("");
                lookUpEdit_MarkazeHazineh.Properties.DataSource = myLst.Tables["ExpenseCenter"];
                lookUpEdit_MarkazeHazineh.Properties.DisplayMember = "ExpenseCenterName";
                lookUpEdit_MarkazeHazineh.Properties.ValueMember = "ExpenseCenterId";
                if (myLst.Tables["ExpenseCenter"].Rows.Count > 0) {
                    lookUpEdit_MarkazeHazineh.EditValue = myLst.Tables["ExpenseCenter"].Rows[0]["ExpenseCenterId"];
                    // The id is assigned explicitly from the new value, as
                    // lookUpEdit_MarkazeHazineh_EditValueChanged also does.
                    myMHazinehId = Convert.ToInt32(lookUpEdit_MarkazeHazineh.EditValue);
                }
                else {
                    lookUpEdit_MarkazeHazineh.Properties.DataSource = null;
                    myMHazinehId = 0;
                }
                myLst = null;
            }
            else {
                lookUpEdit_MarkazeHazineh.Properties.DataSource = null;
                myMHazinehId = 0;
            }
        }

        /// <summary>
        /// Shows only the center name column in the popup, with its own caption.
        /// </summary>
        private void lookUpEdit_MarkazeHazineh_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e) {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null) {
                lookUpEdit.Properties.PopulateColumns();
                if (lookUpEdit.Properties.Columns.Count > 0) {
                    lookUpEdit.Properties.Columns["ExpenseCenterId"].Visible = false;
                    lookUpEdit.Properties.Columns["ExpenseCenterName"].Caption = "نام مرکز هزینه";
                }
            }
        }

        /// <summary>
        /// Any non-null selection becomes the filter id; a cleared lookup turns the filter off with
        /// 0.
        /// </summary>
        private void lookUpEdit_MarkazeHazineh_EditValueChanged(object sender, EventArgs e) {
            if (lookUpEdit_MarkazeHazineh.EditValue != null) {
                myMHazinehId = Convert.ToInt32(lookUpEdit_MarkazeHazineh.EditValue);
            }
            else {
                myMHazinehId = 0;
            }
        }

        /// <summary>
        /// Opens the list result form with the account label "BankName - AccountNumber", the cached
        /// codes, every option checkbox, the scope index, the raw editor texts and the
        /// expense-center id. It does nothing when no account is selected.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, EventArgs e) {
            if (lookUpEdit_AccountNumber.EditValue != null) {
                BankAccountsDATA MyAccount = m_BankAccountDA.GetById(Convert.ToInt32(lookUpEdit_AccountNumber.EditValue));
                Welvevik.WinUI.Forms.PreviewReportResult.MoienOfBank_previewReportResultForm MyForm = new Welvevik.WinUI.Forms.PreviewReportResult.MoienOfBank_previewReportResultForm
(
    MyAccount.theBank.BankName + " - " + MyAccount.AccountNumber, myColCode, myMoienCode, myTafziliCode,
    checkEdit_SharhBaTozihat.Checked, checkEdit_ProgramSharh.Checked, checkEdit_ShowSanadId.Checked,
    checkEdit_ManghoolZero.Checked, checkEdit_NoShowBedBes.Checked,
    radioGroup_ReportType.SelectedIndex, dateEdit_UpDate.Text, dateEdit_Mabayn1.Text, dateEdit_Mabayn2.Text, textEdit_SanadNumber1.Text, textEdit_SanadNumber2.Text,
    myMHazinehId);

                if (viewInMdiParent) {
                    // MDI children are shown modelessly and not disposed here; the modal path
                    // disposes the form after it closes.
                    MyForm.MdiParent = ActiveForm;MyForm.Show();}
                else {MyForm.ShowDialog(); MyForm.Dispose();}
            }
        }

        /// <summary>
        /// Opens the user-layout manager for report key "MoienOfBank", the same key the confirm
        /// handler uses to load a saved layout by name.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e) {
            Welvevik.WinUI.Forms.StiUserReport.MoienOfBank_stiUserReportForm MyForm = new Welvevik.WinUI.Forms.StiUserReport.MoienOfBank_stiUserReportForm
("MoienOfBank");
            if (viewInMdiParent) {
                MyForm.MdiParent = ActiveForm;MyForm.Show();
            }
            else {MyForm.ShowDialog(); MyForm.Dispose();}
        }

        /// <summary>
        /// Saves the direct-print choice for this host on every change, and toggles the printer
        /// panel and button caption to match.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e) {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        /// <summary>
        /// A chosen printer is shown and saved under the report-specific key only. The general
        /// DefaultPrinterName fallback is left unchanged.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e) {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK) {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        /// <summary>
        /// Saves the copy count under myFewPrintKey on every value change.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e) {
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
        #endregion event        

        #region designer

        /// <summary>
        /// Disposes the designer components container, if one exists, before the base form's own
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the report-option controls and wires every handler above. It
        /// also binds the embedded report's data source to moienOfBank_DataSet1 under the table
        /// name used by RegData, and loads the report layout from the form resources.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoienOfBank_PreviewReport));
            this.checkEdit_ManghoolZero = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_NoShowBedBes = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_ReportType = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SanadNumber2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_SanadNumber1 = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit_UpDate = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.radioGroup_ReportType = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit_SharhBaTozihat = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ProgramSharh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShowSanadId = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEdit_AccountNumber = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_SarfaslCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Customer = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_MarkazeHazineh = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEdit_MarkazeHazineh = new DevExpress.XtraEditors.LookUpEdit();
            this.textEdit_SarfaslCode = new DevExpress.XtraEditors.TextEdit();
            this.stiReport_MoienOfBank = new Stimulsoft.Report.StiReport();
            this.moienOfBank_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.MoienOfBank_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اسناد", this.moienOfBank_DataSet1);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).BeginInit();
            this.xtraTabControl_Setting.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).BeginInit();
            this.panelControl_SelectPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ManghoolZero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoShowBedBes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ReportType)).BeginInit();
            this.groupControl_ReportType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadNumber2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadNumber1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SharhBaTozihat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProgramSharh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowSanadId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_AccountNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MarkazeHazineh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MarkazeHazineh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moienOfBank_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 369);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(701, 76);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(701, 445);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.textEdit_SarfaslCode);
            this.xtraTabPage1.Controls.Add(this.labelControl_SarfaslCode);
            this.xtraTabPage1.Controls.Add(this.checkEdit_MarkazeHazineh);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_MarkazeHazineh);
            this.xtraTabPage1.Controls.Add(this.groupControl_ReportType);
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_AccountNumber);
            this.xtraTabPage1.Controls.Add(this.checkEdit_ShowSanadId);
            this.xtraTabPage1.Controls.Add(this.checkEdit_ProgramSharh);
            this.xtraTabPage1.Controls.Add(this.labelControl_Customer);
            this.xtraTabPage1.Controls.Add(this.checkEdit_SharhBaTozihat);
            this.xtraTabPage1.Controls.Add(this.checkEdit_ManghoolZero);
            this.xtraTabPage1.Controls.Add(this.checkEdit_NoShowBedBes);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(695, 398);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_NoShowBedBes, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_ManghoolZero, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_SharhBaTozihat, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_Customer, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_ProgramSharh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_ShowSanadId, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_AccountNumber, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl_ReportType, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_MarkazeHazineh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_MarkazeHazineh, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_SarfaslCode, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.textEdit_SarfaslCode, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Location = new System.Drawing.Point(509, 5);
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // 
            // panelControl_SelectPrinter
            // 
            this.panelControl_SelectPrinter.Size = new System.Drawing.Size(677, 80);
            // 
            // textEdit_PrinterName
            // 
            this.textEdit_PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            // 
            // labelControl_PrinterName
            // 
            this.labelControl_PrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PrinterName.Appearance.Options.UseFont = true;
            // 
            // checkEdit_DirectPrint
            // 
            this.checkEdit_DirectPrint.Location = new System.Drawing.Point(557, 7);
            this.checkEdit_DirectPrint.CheckedChanged += new System.EventHandler(this.checkEdit_DirectPrint_CheckedChanged);
            // 
            // spinEdit_FewPrint
            // 
            this.spinEdit_FewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
            // 
            // labelControl_FewPrint
            // 
            this.labelControl_FewPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrint.Appearance.Options.UseFont = true;
            // 
            // checkEdit_ManghoolZero
            // 
            this.checkEdit_ManghoolZero.Location = new System.Drawing.Point(389, 173);
            this.checkEdit_ManghoolZero.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ManghoolZero.Name = "checkEdit_ManghoolZero";
            this.checkEdit_ManghoolZero.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ManghoolZero.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ManghoolZero.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ManghoolZero.Properties.Caption = "در صفحه اول ، منقول از صفحه قبل ، صفر در نظر گرفته شود ";
            this.checkEdit_ManghoolZero.Size = new System.Drawing.Size(303, 19);
            this.checkEdit_ManghoolZero.TabIndex = 220;
            // 
            // checkEdit_NoShowBedBes
            // 
            this.checkEdit_NoShowBedBes.Location = new System.Drawing.Point(448, 197);
            this.checkEdit_NoShowBedBes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_NoShowBedBes.Name = "checkEdit_NoShowBedBes";
            this.checkEdit_NoShowBedBes.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_NoShowBedBes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_NoShowBedBes.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_NoShowBedBes.Properties.Caption = "عدم نمایش جمع بد / بس اولیه و مانده نهایی";
            this.checkEdit_NoShowBedBes.Size = new System.Drawing.Size(244, 19);
            this.checkEdit_NoShowBedBes.TabIndex = 219;
            // 
            // groupControl_ReportType
            // 
            this.groupControl_ReportType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ReportType.Appearance.Options.UseFont = true;
            this.groupControl_ReportType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ReportType.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ReportType.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ReportType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ReportType.Controls.Add(this.labelControl1);
            this.groupControl_ReportType.Controls.Add(this.textEdit_SanadNumber2);
            this.groupControl_ReportType.Controls.Add(this.textEdit_SanadNumber1);
            this.groupControl_ReportType.Controls.Add(this.dateEdit_UpDate);
            this.groupControl_ReportType.Controls.Add(this.dateEdit_Mabayn1);
            this.groupControl_ReportType.Controls.Add(this.labelControl_SanadDate);
            this.groupControl_ReportType.Controls.Add(this.dateEdit_Mabayn2);
            this.groupControl_ReportType.Controls.Add(this.radioGroup_ReportType);
            this.groupControl_ReportType.Location = new System.Drawing.Point(11, 151);
            this.groupControl_ReportType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_ReportType.Name = "groupControl_ReportType";
            this.groupControl_ReportType.Size = new System.Drawing.Size(369, 160);
            this.groupControl_ReportType.TabIndex = 218;
            this.groupControl_ReportType.Text = "نوع گزارش";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(102, 130);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(5, 13);
            this.labelControl1.TabIndex = 207;
            this.labelControl1.Text = "و";
            // 
            // textEdit_SanadNumber2
            // 
            this.textEdit_SanadNumber2.EditValue = "0";
            this.textEdit_SanadNumber2.Location = new System.Drawing.Point(9, 128);
            this.textEdit_SanadNumber2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SanadNumber2.Name = "textEdit_SanadNumber2";
            this.textEdit_SanadNumber2.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_SanadNumber2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SanadNumber2.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SanadNumber2.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SanadNumber2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SanadNumber2.Properties.EditFormat.FormatString = "N0";
            this.textEdit_SanadNumber2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SanadNumber2.Properties.Mask.BeepOnError = true;
            this.textEdit_SanadNumber2.Properties.Mask.EditMask = "N0";
            this.textEdit_SanadNumber2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SanadNumber2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SanadNumber2.Properties.MaxLength = 13;
            this.textEdit_SanadNumber2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SanadNumber2.Size = new System.Drawing.Size(86, 20);
            this.textEdit_SanadNumber2.TabIndex = 206;
            // 
            // textEdit_SanadNumber1
            // 
            this.textEdit_SanadNumber1.EditValue = "0";
            this.textEdit_SanadNumber1.Location = new System.Drawing.Point(111, 128);
            this.textEdit_SanadNumber1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SanadNumber1.Name = "textEdit_SanadNumber1";
            this.textEdit_SanadNumber1.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_SanadNumber1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SanadNumber1.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SanadNumber1.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_SanadNumber1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SanadNumber1.Properties.EditFormat.FormatString = "N0";
            this.textEdit_SanadNumber1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_SanadNumber1.Properties.Mask.BeepOnError = true;
            this.textEdit_SanadNumber1.Properties.Mask.EditMask = "N0";
            this.textEdit_SanadNumber1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_SanadNumber1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SanadNumber1.Properties.MaxLength = 13;
            this.textEdit_SanadNumber1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SanadNumber1.Size = new System.Drawing.Size(86, 20);
            this.textEdit_SanadNumber1.TabIndex = 205;
            // 
            // dateEdit_UpDate
            // 
            this.dateEdit_UpDate.EditValue = null;
            this.dateEdit_UpDate.Location = new System.Drawing.Point(111, 63);
            this.dateEdit_UpDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_UpDate.Name = "dateEdit_UpDate";
            this.dateEdit_UpDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_UpDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_UpDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_UpDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_UpDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_UpDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_UpDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_UpDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_UpDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_UpDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_UpDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_UpDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_UpDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_UpDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_UpDate.TabIndex = 38;
            // 
            // dateEdit_Mabayn1
            // 
            this.dateEdit_Mabayn1.EditValue = null;
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(111, 94);
            this.dateEdit_Mabayn1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn1.Name = "dateEdit_Mabayn1";
            this.dateEdit_Mabayn1.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_Mabayn1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mabayn1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mabayn1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn1.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mabayn1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn1.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mabayn1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn1.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mabayn1.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mabayn1.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn1.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn1.TabIndex = 34;
            // 
            // labelControl_SanadDate
            // 
            this.labelControl_SanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadDate.Appearance.Options.UseFont = true;
            this.labelControl_SanadDate.Location = new System.Drawing.Point(102, 97);
            this.labelControl_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(5, 13);
            this.labelControl_SanadDate.TabIndex = 36;
            this.labelControl_SanadDate.Text = "و";
            // 
            // dateEdit_Mabayn2
            // 
            this.dateEdit_Mabayn2.EditValue = null;
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(9, 94);
            this.dateEdit_Mabayn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn2.Name = "dateEdit_Mabayn2";
            this.dateEdit_Mabayn2.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_Mabayn2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mabayn2.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mabayn2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn2.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mabayn2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn2.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mabayn2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn2.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mabayn2.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mabayn2.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn2.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn2.TabIndex = 35;
            // 
            // radioGroup_ReportType
            // 
            this.radioGroup_ReportType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_ReportType.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_ReportType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_ReportType.Name = "radioGroup_ReportType";
            this.radioGroup_ReportType.Wellenia_ActivePlusMultiKeys = false;
            this.radioGroup_ReportType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_ReportType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_ReportType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش کل دفتر "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش دفتر در تاریخ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش دفتر مابین تاریخهای"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "نمایش مابین شماره سندهای")});
            this.radioGroup_ReportType.Size = new System.Drawing.Size(365, 138);
            this.radioGroup_ReportType.TabIndex = 37;
            this.radioGroup_ReportType.SelectedIndexChanged += new System.EventHandler(this.radioGroup_ReportType_SelectedIndexChanged);
            // 
            // checkEdit_SharhBaTozihat
            // 
            this.checkEdit_SharhBaTozihat.Location = new System.Drawing.Point(546, 220);
            this.checkEdit_SharhBaTozihat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_SharhBaTozihat.Name = "checkEdit_SharhBaTozihat";
            this.checkEdit_SharhBaTozihat.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_SharhBaTozihat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_SharhBaTozihat.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SharhBaTozihat.Properties.Caption = "شرح با توضیحات کل سند";
            this.checkEdit_SharhBaTozihat.Size = new System.Drawing.Size(146, 19);
            this.checkEdit_SharhBaTozihat.TabIndex = 210;
            // 
            // checkEdit_ProgramSharh
            // 
            this.checkEdit_ProgramSharh.Location = new System.Drawing.Point(583, 243);
            this.checkEdit_ProgramSharh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ProgramSharh.Name = "checkEdit_ProgramSharh";
            this.checkEdit_ProgramSharh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ProgramSharh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_ProgramSharh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ProgramSharh.Properties.Caption = "با توضیحات برنامه";
            this.checkEdit_ProgramSharh.Size = new System.Drawing.Size(109, 19);
            this.checkEdit_ProgramSharh.TabIndex = 209;
            // 
            // checkEdit_ShowSanadId
            // 
            this.checkEdit_ShowSanadId.Location = new System.Drawing.Point(533, 268);
            this.checkEdit_ShowSanadId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_ShowSanadId.Name = "checkEdit_ShowSanadId";
            this.checkEdit_ShowSanadId.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ShowSanadId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_ShowSanadId.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowSanadId.Properties.Caption = "نمایش اسناد با شماره ثابت ";
            this.checkEdit_ShowSanadId.Size = new System.Drawing.Size(159, 19);
            this.checkEdit_ShowSanadId.TabIndex = 207;
            // 
            // lookUpEdit_AccountNumber
            // 
            this.lookUpEdit_AccountNumber.Location = new System.Drawing.Point(377, 120);
            this.lookUpEdit_AccountNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_AccountNumber.Name = "lookUpEdit_AccountNumber";
            this.lookUpEdit_AccountNumber.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_AccountNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_AccountNumber.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_AccountNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_AccountNumber.Size = new System.Drawing.Size(225, 20);
            this.lookUpEdit_AccountNumber.TabIndex = 225;
            this.lookUpEdit_AccountNumber.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_AccountNumber_QueryPopUp);
            this.lookUpEdit_AccountNumber.EditValueChanged += new System.EventHandler(this.lookUpEdit_AccountNumber_EditValueChanged);
            // 
            // labelControl_SarfaslCode
            // 
            this.labelControl_SarfaslCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SarfaslCode.Appearance.Options.UseFont = true;
            this.labelControl_SarfaslCode.Location = new System.Drawing.Point(611, 148);
            this.labelControl_SarfaslCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SarfaslCode.Name = "labelControl_SarfaslCode";
            this.labelControl_SarfaslCode.Size = new System.Drawing.Size(52, 13);
            this.labelControl_SarfaslCode.TabIndex = 224;
            this.labelControl_SarfaslCode.Text = "کد حساب :";
            // 
            // labelControl_Customer
            // 
            this.labelControl_Customer.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_Customer.Appearance.Options.UseFont = true;
            this.labelControl_Customer.Location = new System.Drawing.Point(610, 123);
            this.labelControl_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Customer.Name = "labelControl_Customer";
            this.labelControl_Customer.Size = new System.Drawing.Size(54, 13);
            this.labelControl_Customer.TabIndex = 222;
            this.labelControl_Customer.Text = "نام حساب :";
            // 
            // checkEdit_MarkazeHazineh
            // 
            this.checkEdit_MarkazeHazineh.Location = new System.Drawing.Point(622, 292);
            this.checkEdit_MarkazeHazineh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_MarkazeHazineh.Name = "checkEdit_MarkazeHazineh";
            this.checkEdit_MarkazeHazineh.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_MarkazeHazineh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_MarkazeHazineh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_MarkazeHazineh.Properties.Caption = "مرکز هزینه";
            this.checkEdit_MarkazeHazineh.Size = new System.Drawing.Size(70, 19);
            this.checkEdit_MarkazeHazineh.TabIndex = 227;
            this.checkEdit_MarkazeHazineh.CheckedChanged += new System.EventHandler(this.checkEdit_MarkazeHazineh_CheckedChanged);
            // 
            // lookUpEdit_MarkazeHazineh
            // 
            this.lookUpEdit_MarkazeHazineh.Location = new System.Drawing.Point(390, 291);
            this.lookUpEdit_MarkazeHazineh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_MarkazeHazineh.Name = "lookUpEdit_MarkazeHazineh";
            this.lookUpEdit_MarkazeHazineh.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_MarkazeHazineh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_MarkazeHazineh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_MarkazeHazineh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MarkazeHazineh.Size = new System.Drawing.Size(213, 20);
            this.lookUpEdit_MarkazeHazineh.TabIndex = 226;
            this.lookUpEdit_MarkazeHazineh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MarkazeHazineh_QueryPopUp);
            this.lookUpEdit_MarkazeHazineh.EditValueChanged += new System.EventHandler(this.lookUpEdit_MarkazeHazineh_EditValueChanged);
            // 
            // textEdit_SarfaslCode
            // 
            this.textEdit_SarfaslCode.EditValue = "";
            this.textEdit_SarfaslCode.Location = new System.Drawing.Point(469, 144);
            this.textEdit_SarfaslCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_SarfaslCode.Name = "textEdit_SarfaslCode";
            this.textEdit_SarfaslCode.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_SarfaslCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textEdit_SarfaslCode.Properties.Appearance.Options.UseFont = true;
            this.textEdit_SarfaslCode.Properties.Mask.BeepOnError = true;
            this.textEdit_SarfaslCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_SarfaslCode.Properties.MaxLength = 13;
            this.textEdit_SarfaslCode.Properties.ReadOnly = true;
            this.textEdit_SarfaslCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_SarfaslCode.Size = new System.Drawing.Size(134, 20);
            this.textEdit_SarfaslCode.TabIndex = 208;
            // 
            // stiReport_MoienOfBank
            // 
            this.stiReport_MoienOfBank.CookieContainer = null;
            this.stiReport_MoienOfBank.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_MoienOfBank.Key = "384d0571f6c243c5a7df6bd9c0dd0de1";
            this.stiReport_MoienOfBank.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_MoienOfBank.ReportAlias = "Report";
            this.stiReport_MoienOfBank.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_MoienOfBank.ReportGuid = "c1915680dd004c41af0852e16b66b085";
            this.stiReport_MoienOfBank.ReportName = "Report";
            this.stiReport_MoienOfBank.ReportSource = resources.GetString("stiReport_MoienOfBank.ReportSource");
            this.stiReport_MoienOfBank.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_MoienOfBank.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_MoienOfBank.StoreImagesInResources = true;
            this.stiReport_MoienOfBank.UseProgressInThread = false;
            // 
            // moienOfBank_DataSet1
            // 
            this.moienOfBank_DataSet1.DataSetName = "جدول اسناد";
            this.moienOfBank_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.moienOfBank_DataSet1;
            this.stiReportDataSource1.Name = "جدول اسناد";
            // 
            // MoienOfBank_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(701, 445);
            this.MinimumSize = new System.Drawing.Size(549, 338);
            this.Name = "MoienOfBank_PreviewReport";
            this.Text = "MoienOfBank_PreviewReport";
            this.Load += new System.EventHandler(this.MoienOfBank_PreviewReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).EndInit();
            this.xtraTabControl_Setting.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).EndInit();
            this.panelControl_SelectPrinter.ResumeLayout(false);
            this.panelControl_SelectPrinter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ManghoolZero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_NoShowBedBes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ReportType)).EndInit();
            this.groupControl_ReportType.ResumeLayout(false);
            this.groupControl_ReportType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadNumber2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SanadNumber1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_UpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SharhBaTozihat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProgramSharh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowSanadId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_AccountNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MarkazeHazineh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MarkazeHazineh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SarfaslCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moienOfBank_DataSet1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion designer
    }
}
