/*
 * Sets up and runs the cake-delivery receipt report for one order data set, either as a preview or
 * as a direct print. The constructor loads per-machine settings, keyed by the trimmed, lowercased
 * host name: direct-print flag, printer name, copy count and chosen report design. The change
 * handlers write those settings back as the user edits them. The confirm button reads the stored
 * design name. It then renders either a user-saved design loaded from the report store or the
 * report embedded in the form. While a report is shown or printed, a static page-painting hook
 * adds a vertical watermark to each page.
 */
namespace Welvevik.WinUI.Forms.PreviewReport {
    using System;
    using System.ComponentModel;
    using System.Net;
    using System.Windows.Forms;
    using Welvevik.MODEL.DA;
    using Welvevik.MODEL.DATA;
    using Welvevik.WinUI.Forms.stiDataSet;
    using Welvevik.WinUI.Forms.StiUserReport;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Design;
    using Stimulsoft.Report.Events;
    public class TahvilCakeToCustomer_PreviewReport : MyBase_PreviewReport {
        private SetupNetDA m_SetupNetDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private CityDA m_CityDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private InvoiceDA m_InvoiceDA;
        private StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Order data passed in by the caller; it is registered into whichever report gets
        /// rendered.
        /// </summary>
        private SefareshCakeTahvilToCustomer_DataSet _myDs;
        private IContainer components;
        private StiReport stiReport_sefareshCakeTahvilToCustomer;
        protected DevExpress.XtraEditors.LookUpEdit lookUpEdit_ActiveReport;
        protected DevExpress.XtraEditors.LabelControl labelControl_ActiveReport;
        private StiReportDataSource stiReportDataSource2;
        private SefareshCakeTahvilToCustomer_DataSet sefareshCakeTahvilToCustomer_DataSet1;
        private StiReportDataSource stiReportDataSource4;
        private StiReportDataSource stiReportDataSource3;
        /// <summary>
        /// Setting names used with the per-machine and print-setting stores; they are assigned in
        /// the constructor before any handler can run.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        private string reportKey = "";
        /// <summary>
        /// Reads every stored setting before the form is shown, so the controls open with this
        /// machine's last choices.
        /// </summary>
        public TahvilCakeToCustomer_PreviewReport(SefareshCakeTahvilToCustomer_DataSet SefareshCakeTahvilToCustomerDS) {
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CityDA = new CityDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_InvoiceDA = new InvoiceDA();
            m_StiUserReportDA = new StiUserReportDA();
            Text = "رسید تحویل کیک مشتری";
            _myDs = SefareshCakeTahvilToCustomerDS;
            reportKey = "SefareshCakeTahvilToCustomer";
            myDirectPrintKey = "TahvilCakeToCustomerDirectPrint";
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked) {
                simpleButton_Taeed.Text = "چاپ  F3";
            } else {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
            mydefaultPrinterName = "DefaultTahvilCakeToCustomerPrinterName";
            // A printer chosen for this report takes priority; an empty value falls back to the
            // machine-wide default printer setting.
            string myPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (myPrinterName == "") {
                myPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = myPrinterName;
            myFewPrintKey = "TahvilCakeToCustomerFewPrint";
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A stored copy count of 0, which means nothing saved yet, becomes 1 so a direct print
            // still produces one copy.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0) {
                spinEdit_FewPrint.EditValue = 1;
            }
            RefreshlookUpEdit_ActiveReport();
        }
        /// <summary>
        /// Fills the design picker with the saved designs for reportKey, with one extra row for the
        /// built-in design. It then selects the stored design name, or that first row when none is
        /// stored.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport() {
            System.Data.DataSet dset = new System.Data.DataSet();
            dset = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            System.Data.DataRow row = dset.Tables["stiUserReportDT"].NewRow();
            row["ReportKey"] = reportKey;
            row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            // The built-in entry goes at index 0, so the fallback below picks it when this machine
            // has no saved choice.
            dset.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = dset.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            string myReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (myReportName != "") {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myReportName);
            } else {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }
        /// <summary>
        /// Draws the watermark text vertically at the page's bottom-right side. The font scales
        /// with zoom, so at zoom 1.5 it is 8 × 1.5 = 12 points.
        /// </summary>
        private void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e) {
            System.Drawing.Font fontWatermark = new System.Drawing.Font("Tahoma", 8f * (float)sender.Zoom);
            System.Drawing.StringFormat formatWatermark = new System.Drawing.StringFormat();
            formatWatermark.LineAlignment = System.Drawing.StringAlignment.Far;
            formatWatermark.Alignment = System.Drawing.StringAlignment.Near;
            formatWatermark.FormatFlags = System.Drawing.StringFormatFlags.DirectionRightToLeft | System.Drawing.StringFormatFlags.DirectionVertical | System.Drawing.StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", fontWatermark, System.Drawing.Brushes.Black, e.ClientRectangle, formatWatermark);
            fontWatermark.Dispose();
            formatWatermark.Dispose();
        }
        private void simpleButton_Taeed_Click(object sender, EventArgs e) {
            // PagePainting is a static event, so removing the handler before adding it keeps
            // exactly one subscription however many times the button is clicked.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new StiPagePaintEventHandler(this.StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new StiPagePaintEventHandler(this.StiPage_PagePainting);
            // The design is read from the per-machine store that
            // lookUpEdit_ActiveReport_EditValueChanged writes, not from the picker control itself.
            System.String stiUserReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "SefareshCakeTahvilToCustomer_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // With no rows the order number is an empty string, and the report title ends right
            // after the order prefix.
            object sefareshCakeNumber = _myDs.Tables[0].Rows.Count > 0 ? _myDs.Tables[0].Rows[0]["SefareshCakeNumber"] : "";
            // Any stored name other than empty or the built-in entry is treated as a user design
            // saved in the report store.
            if (stiUserReportName != "" && stiUserReportName != SafeFarsiStr("طرح پیش فرض")) {
                //User Report
                StiUserReportDATA tblStiUserReportsDATA = m_StiUserReportDA.GetByReportName("SefareshCakeTahvilToCustomer", stiUserReportName);
                // A null result means the design named in the settings is no longer in the store.
                if (tblStiUserReportsDATA == null) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, @"فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                StiReport tempStiReport = new StiReport();
                tempStiReport.Load(tblStiUserReportsDATA.StiReportFileStream);
                tempStiReport.ReportName = this.Text + "- سفارش کیک شماره " + sefareshCakeNumber;
                if (checkEdit_DirectPrint.Checked) {
                    tempStiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                // The loaded design is compiled, then the data set is registered under the name
                // the design refers to, then it is rendered and its dictionary synchronised before
                // output.
                tempStiReport.Compile();
                tempStiReport.RegData("جدول اطلاعات سفارش کیک", _myDs);
                tempStiReport.Render();
                tempStiReport.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked) {
                    // Prints without a dialog, using the copy count from the spin edit.
                    tempStiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                } else {
                    tempStiReport.Show();
                }
            } else {
                //StiForm
                stiReport_sefareshCakeTahvilToCustomer.ReportName = this.Text + "- سفارش کیک شماره " + sefareshCakeNumber;
                try {
                    if (checkEdit_DirectPrint.Checked) {
                        stiReport_sefareshCakeTahvilToCustomer.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_sefareshCakeTahvilToCustomer.Compile();
                    stiReport_sefareshCakeTahvilToCustomer.RegData("جدول اطلاعات سفارش کیک", _myDs);
                    stiReport_sefareshCakeTahvilToCustomer.Render();
                    stiReport_sefareshCakeTahvilToCustomer.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked) {
                        stiReport_sefareshCakeTahvilToCustomer.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    } else {
                        stiReport_sefareshCakeTahvilToCustomer.Show();
                    }
                } catch (Exception MyException) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(MyException.Message);
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Opens the design manager modally; afterwards the picker is refilled so added or removed
        /// designs appear.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e) {
            try {
                using (TahvilCakeToCustomer_stiUserReportForm myStiUserReport = new TahvilCakeToCustomer_stiUserReportForm("SefareshCakeTahvilToCustomer"))
                    myStiUserReport.ShowDialog();
                RefreshlookUpEdit_ActiveReport();
            } catch (Exception MyExp) {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, MyExp.Message);
            }
        }
        /// <summary>
        /// چاپ مستقیم
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, System.EventArgs e) {
            // Saves the flag at once, so the next time this form opens on this machine it starts
            // in the same mode.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }
        /// <summary>
        /// انتخاب چاپگر
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, System.EventArgs e) {
            // The chosen printer shows in the text box and is saved under this report's own
            // printer key, which overrides the machine-wide fallback.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK) {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }
        /// <summary>
        /// تعداد چاپ نسخ
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, System.EventArgs e) {
            // Every change to the copy count is written straight to the print-setting store.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
        /// <summary>
        /// Builds the columns from the bound table each time the list opens, then hides every
        /// column except the design name.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e) {
            DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookUpEdit != null) {
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["ReportKey"].Visible = false;
                lookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                lookUpEdit.Properties.Columns["CreateDate"].Visible = false;
                lookUpEdit.Properties.Columns["CreateTime"].Visible = false;
                lookUpEdit.Properties.Columns["Description"].Visible = false;
                lookUpEdit.Properties.Columns["UserName"].Visible = false;
                lookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }
        /// <summary>
        /// Persists the selection, which is the value the confirm button later reads.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e) {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
        private void TahvilCakeToCustomer_PreviewReport_Load(object sender, System.EventArgs e) {
            // IndexOf returns 0 for a match at the very start, so only a match after the first
            // character makes the form top-most.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) {
                TopMost = true;
            }
        }
        /// <summary>
        /// Detaches the static watermark hook so pages from other reports are not painted after
        /// this form closes.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e) {
            Stimulsoft.Report.Components.StiPage.PagePainting -= new StiPagePaintEventHandler(this.StiPage_PagePainting);
            base.OnFormClosed(e);
        }
        /// <summary>
        /// The hook is detached again here because the form can be disposed without closing;
        /// removing an absent handler does nothing.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            if (disposing) {
                Stimulsoft.Report.Components.StiPage.PagePainting -= new StiPagePaintEventHandler(this.StiPage_PagePainting);
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer setup for the embedded report and the design picker. Of the three data-source
        /// objects created, only stiReportDataSource4 is added to the embedded report.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TahvilCakeToCustomer_PreviewReport));
            stiReport_sefareshCakeTahvilToCustomer = new Stimulsoft.Report.StiReport();
            sefareshCakeTahvilToCustomer_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.SefareshCakeTahvilToCustomer_DataSet();
            stiReportDataSource4 = (new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات تحویل کیک", sefareshCakeTahvilToCustomer_DataSet1));
            lookUpEdit_ActiveReport = new DevExpress.XtraEditors.LookUpEdit();
            labelControl_ActiveReport = new DevExpress.XtraEditors.LabelControl();
            stiReportDataSource2 = (new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات سفارش کیک", sefareshCakeTahvilToCustomer_DataSet1));
            stiReportDataSource3 = (new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات تحویل کیک", sefareshCakeTahvilToCustomer_DataSet1));
            panelControl_Bottom.BeginInit();
            panelControl_Bottom.SuspendLayout();
            xtraTabControl_Setting.BeginInit();
            xtraTabControl_Setting.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            panelControl_SelectPrinter.BeginInit();
            panelControl_SelectPrinter.SuspendLayout();
            textEdit_PrinterName.Properties.BeginInit();
            checkEdit_DirectPrint.Properties.BeginInit();
            spinEdit_FewPrint.Properties.BeginInit();
            sefareshCakeTahvilToCustomer_DataSet1.BeginInit();
            lookUpEdit_ActiveReport.Properties.BeginInit();
            this.SuspendLayout();
            //
            // panelControl_Bottom
            //
            panelControl_Bottom.Location = new System.Drawing.Point(0, 233);
            panelControl_Bottom.Size = new System.Drawing.Size(611, 84);
            //
            // simpleButton_AdvancedForm
            //
            simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            simpleButton_AdvancedForm.Location = new System.Drawing.Point(209, 10);
            simpleButton_AdvancedForm.Click += new System.EventHandler(simpleButton_AdvancedForm_Click);
            //
            // simpleButton_Taeed
            //
            simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            simpleButton_Taeed.Appearance.Options.UseFont = true;
            simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            simpleButton_Taeed.Click += new System.EventHandler(simpleButton_Taeed_Click);
            //
            // simpleButton_ShowListi
            //
            simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            simpleButton_ShowListi.Appearance.Options.UseFont = true;
            simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            simpleButton_ShowListi.Location = new System.Drawing.Point(524, 7);
            simpleButton_ShowListi.Size = new System.Drawing.Size(37, 60);
            simpleButton_ShowListi.Visible = false;
            //
            // xtraTabControl_Setting
            //
            xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            xtraTabControl_Setting.Size = new System.Drawing.Size(611, 233);
            //
            // xtraTabPage1
            //
            xtraTabPage1.Controls.Add(lookUpEdit_ActiveReport);
            xtraTabPage1.Controls.Add(labelControl_ActiveReport);
            xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            xtraTabPage1.Size = new System.Drawing.Size(605, 186);
            xtraTabPage1.Controls.SetChildIndex(checkEdit_DirectPrint, 0);
            xtraTabPage1.Controls.SetChildIndex(panelControl_SelectPrinter, 0);
            xtraTabPage1.Controls.SetChildIndex(labelControl_ActiveReport, 0);
            xtraTabPage1.Controls.SetChildIndex(lookUpEdit_ActiveReport, 0);
            //
            // simpleButton_SelectPrinter
            //
            simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            simpleButton_SelectPrinter.Click += new System.EventHandler(simpleButton_SelectPrinter_Click);
            //
            // textEdit_PrinterName
            //
            textEdit_PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            //
            // labelControl_PrinterName
            //
            labelControl_PrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            labelControl_PrinterName.Appearance.Options.UseFont = true;
            //
            // checkEdit_DirectPrint
            //
            this.checkEdit_DirectPrint.CheckedChanged += new System.EventHandler(this.checkEdit_DirectPrint_CheckedChanged);
            //
            // spinEdit_FewPrint
            //
            spinEdit_FewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            spinEdit_FewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
            //
            // labelControl_FewPrint
            //
            labelControl_FewPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            labelControl_FewPrint.Appearance.Options.UseFont = true;
            //
            // stiReport_sefareshCakeTahvilToCustomer
            //
            this.stiReport_sefareshCakeTahvilToCustomer.CookieContainer = null;
            this.stiReport_sefareshCakeTahvilToCustomer.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_sefareshCakeTahvilToCustomer.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_sefareshCakeTahvilToCustomer.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_sefareshCakeTahvilToCustomer.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_sefareshCakeTahvilToCustomer.ReportAlias = "Report";
            this.stiReport_sefareshCakeTahvilToCustomer.ReportDataSources.Add(this.stiReportDataSource4);
            this.stiReport_sefareshCakeTahvilToCustomer.ReportGuid = "f7232029650c4845aa160dd931080156";
            this.stiReport_sefareshCakeTahvilToCustomer.ReportName = "Report";
            stiReport_sefareshCakeTahvilToCustomer.ReportSource = resources.GetString("stiReport_sefareshCakeTahvilToCustomer.ReportSource");
            this.stiReport_sefareshCakeTahvilToCustomer.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_sefareshCakeTahvilToCustomer.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_sefareshCakeTahvilToCustomer.StoreImagesInResources = true;
            this.stiReport_sefareshCakeTahvilToCustomer.UseProgressInThread = false;
            //
            // sefareshCakeTahvilToCustomer_DataSet1
            //
            this.sefareshCakeTahvilToCustomer_DataSet1.DataSetName = "جدول اطلاعات تحویل کیک";
            this.sefareshCakeTahvilToCustomer_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            //
            // stiReportDataSource4
            //
            stiReportDataSource4.Item = this.sefareshCakeTahvilToCustomer_DataSet1;
            stiReportDataSource4.Name = "جدول اطلاعات تحویل کیک";
            // 
            // lookUpEdit_ActiveReport
            // 
            lookUpEdit_ActiveReport.Location = new System.Drawing.Point(161, 119);
            lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lookUpEdit_ActiveReport.Name = "lookUpEdit_ActiveReport";
            lookUpEdit_ActiveReport.Parmida_ActivePlusMultiKeys = false;
            lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            lookUpEdit_ActiveReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpEdit_ActiveReport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lookUpEdit_ActiveReport.Size = new System.Drawing.Size(302, 20);
            lookUpEdit_ActiveReport.TabIndex = 77;
            lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl_ActiveReport.Appearance.Options.UseFont = true;
            labelControl_ActiveReport.Location = new System.Drawing.Point(470, 123);
            labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl_ActiveReport.Name = "labelControl_ActiveReport";
            labelControl_ActiveReport.Size = new System.Drawing.Size(115, 13);
            labelControl_ActiveReport.TabIndex = 76;
            labelControl_ActiveReport.Text = "انتخاب طرح گزارش فعال :";
            //
            // stiReportDataSource2
            //
            stiReportDataSource2.Item = this.sefareshCakeTahvilToCustomer_DataSet1;
            stiReportDataSource2.Name = "جدول اطلاعات سفارش کیک";
            //
            // stiReportDataSource3
            //
            stiReportDataSource3.Item = this.sefareshCakeTahvilToCustomer_DataSet1;
            stiReportDataSource3.Name = "جدول اطلاعات تحویل کیک";
            //
            // TahvilCakeToCustomer_PreviewReport
            //
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 317);
            this.Name = "TahvilCakeToCustomer_PreviewReport";
            this.Text = "TahvilCakeToCustomer_PreviewReport";
            this.Load += new System.EventHandler(this.TahvilCakeToCustomer_PreviewReport_Load);
            panelControl_Bottom.EndInit();
            panelControl_Bottom.ResumeLayout(false);
            xtraTabControl_Setting.EndInit();
            xtraTabControl_Setting.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            xtraTabPage1.PerformLayout();
            panelControl_SelectPrinter.EndInit();
            panelControl_SelectPrinter.ResumeLayout(false);
            panelControl_SelectPrinter.PerformLayout();
            textEdit_PrinterName.Properties.EndInit();
            checkEdit_DirectPrint.Properties.EndInit();
            spinEdit_FewPrint.Properties.EndInit();
            sefareshCakeTahvilToCustomer_DataSet1.EndInit();
            lookUpEdit_ActiveReport.Properties.EndInit();
            this.ResumeLayout(false);
        }
    }
}
