/*
 * A dialog that prints or previews the driver receipt for the cake-order dataset passed in by the
 * caller. Per-workstation settings are read and written through m_MyPcDefaultDA, keyed by the
 * trimmed, lowercased host name: the direct-print flag, the printer name and the active design
 * name. The copy count goes through m_InvoicePrintSettingDA by name alone. The constructor loads
 * these settings into the controls, and the check box, copy count, design lookup and printer
 * dialog write their values back as soon as they change. On confirm, either a saved user design or
 * the embedded report is compiled, bound to the dataset, rendered, then printed or shown, while a
 * static page-painting handler adds a caption to each page.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Welvevik.MODEL.DA;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Events;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public class TahvilCakeToDriver_PreviewReport : MyBase_PreviewReport
    {

        private readonly SetupNetDA m_SetupNetDA;
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        private readonly CityDA m_CityDA;
        private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private readonly InvoiceDA m_InvoiceDA;
        /// <summary>
        /// Supplies the saved designs listed in the lookup and the stream loaded when one of them
        /// is confirmed.
        /// </summary>
        private readonly StiUserReportDA m_StiUserReportDA;

        /// <summary>
        /// Registered as the report data on every confirm; the first row of its first table also
        /// supplies the order number in the report title.
        /// </summary>
        SefareshCakeTahvilToDriver_DataSet _myDs;

        public TahvilCakeToDriver_PreviewReport(SefareshCakeTahvilToDriver_DataSet SefareshCakeTahvilToDriverDS)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CityDA = new CityDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_InvoiceDA = new InvoiceDA();
            m_StiUserReportDA = new StiUserReportDA();


            // Set after InitializeComponent, which assigns the form name to Text, so this caption
            // wins; it is also the prefix of the report name built on confirm.
            Text = "رسید راننده";

            _myDs = SefareshCakeTahvilToDriverDS;

            // Selects this report's saved designs and, with "_RepDefaultName" appended, the
            // per-host key of the active design name.
            reportKey = "SefareshCakeTahvilToDriver";
            myDirectPrintKey = "TahvilCakeToDriverDirectPrint";

            #region //خواندن چاپ مستقیم برای هر سیستم
            // When the loaded value differs from the check box's initial state, CheckedChanged
            // fires here and writes the same value back.
            checkEdit_DirectPrint.Checked =
                m_MyPcDefaultDA.GetBoolByName(
                    Convert.ToString(System.Net.Dns.GetHostName().Trim().ToLower()),
                    myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            #endregion

            #region //خواندن نام چاپگر پیش فرض برای هر سیستم
            if (checkEdit_DirectPrint.Checked == true)
            {
                simpleButton_Taeed.Text = @"چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = @"پیش نمایش  F3";
            }

            mydefaultPrinterName = "DefaultTahvilCakeToDriverPrinterName";
            string tmpstr = m_MyPcDefaultDA.GetStringByName(
                Convert.ToString(System.Net.Dns.GetHostName().Trim().ToLower()),
                mydefaultPrinterName);
            // An empty result falls back to the host's general default printer; if that is also
            // empty, the text box stays empty.
            if (tmpstr == "")
            {
                tmpstr =           m_MyPcDefaultDA.GetStringByName(
                    Convert.ToString(System.Net.Dns.GetHostName().Trim().ToLower()),
                    "DefaultPrinterName");
            }

            textEdit_PrinterName.EditValue = tmpstr;

            #endregion

            #region //خواندن تعداد چاپ

            myFewPrintKey = "TahvilCakeToDriverFewPrint";
            // Read without the host name, unlike the other settings; a stored 0 becomes 1, and
            // setting EditValue raises EditValueChanged, which writes the value back.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0) spinEdit_FewPrint.EditValue = 1;
            #endregion

            RefreshlookUpEdit_ActiveReport();

        }

        /// <summary>
        /// Binds the lookup to the saved designs plus a placeholder row at index 0 for the built-in
        /// design, which carries only ReportKey and ReportName. ReportName serves as both display
        /// and value, so selection works by name. It then selects the host's stored name, or row 0
        /// when none is stored. Setting EditValue raises EditValueChanged, which saves the
        /// selection again.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            DataSet myDataset = new DataSet();
            
            myDataset = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // The returned dataset must hold a table named stiUserReportDT; the name indexer
            // returns null otherwise and the next call throws.
            DataRow dataRow = myDataset.Tables["stiUserReportDT"].NewRow();
            dataRow["ReportKey"] = reportKey;
            dataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            myDataset.Tables["stiUserReportDT"].Rows.InsertAt(dataRow, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = myDataset.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";


            string tmpstr = m_MyPcDefaultDA.GetStringByName(
                Convert.ToString(System.Net.Dns.GetHostName().Trim().ToLower()),
                reportKey + "_RepDefaultName"
                );

            if (tmpstr != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(tmpstr);

            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }

        }

        /// <summary>
        /// The search is ordinal and case-sensitive, and a match at index 0 does not count, so
        /// "TopMost" must appear after the first character.
        /// </summary>
        private void TahvilCakeToDriver_PreviewReport_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost",StringComparison.Ordinal) > 0)
                TopMost = true;


        }

        /// <summary>
        /// Runs for every page while subscribed, drawing a fixed vertical right-to-left caption in
        /// the page client rectangle. The font scales with zoom, so zoom 1.5 gives 8 × 1.5 = 12 pt.
        /// The font and format are disposed on each call.
        /// </summary>
        private void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            Font font = new Font("Tahoma", 8 * (float)sender.Zoom);
            StringFormat stringFormat = new StringFormat();
            stringFormat.LineAlignment = StringAlignment.Far;
            stringFormat.Alignment = StringAlignment.Near;
            stringFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", font, Brushes.Black, (RectangleF)e.ClientRectangle, stringFormat);
            font.Dispose();
            stringFormat.Dispose();
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // PagePainting is static, so removing before adding leaves exactly one subscription
            // from this form however often the button is pressed; otherwise every click would add
            // a handler and draw the caption again.
            StiPage.PagePainting -= StiPage_PagePainting;
            StiPage.PagePainting += StiPage_PagePainting;
            // Reads the stored name rather than the lookup value; they match because
            // EditValueChanged saves every selection.
            string StringName = m_MyPcDefaultDA.GetStringByName(
            Convert.ToString(System.Net.Dns.GetHostName().Trim().ToLower()), reportKey + "_RepDefaultName"
            );

            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

            // Falls back to an empty string when the first table has no rows; table 0 itself must
            // exist.
            object sefareshCakeNumber = _myDs.Tables[0].Rows.Count > 0 ? _myDs.Tables[0].Rows[0]["SefareshCakeNumber"] : "";

            // Any stored name other than empty or the placeholder text loads a saved design.
            if (StringName != "" && StringName != SafeFarsiStr("طرح پیش فرض")) //اگر طرح پیش فرض نیست طرح ذخیره شده را باز کن
            {
                #region //طرح های خاص کاربر
                var stirs = m_StiUserReportDA.GetByReportName(reportKey, StringName);
                // Null means the selected name no longer exists in storage, so the method returns
                // without rendering.
                if (stirs == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, @"فایل مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                    Enabled = true;
                    return;
                }
                // A new report for each click, so nothing carries over between saved designs; this
                // branch has no try/catch, so failures propagate.
                StiReport stiReport1 = new StiReport();
                stiReport1.Load(stirs.StiReportFileStream);
                stiReport1.ReportName = this.Text + @"- سفارش کیک شماره " + sefareshCakeNumber;

                if (checkEdit_DirectPrint.Checked == true)
                {
                    stiReport1.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                // The steps run in a fixed order: compile, register the data under the source name
                // the design expects, render, then print or show. Print(false, n) prints n copies
                // without the print dialog.
                stiReport1.Compile();
                stiReport1.RegData("جدول اطلاعات سفارش کیک", _myDs);
                stiReport1.Render();

                stiReport1.Dictionary.Synchronize();

                if ((checkEdit_DirectPrint.Checked == true))
                {
                    stiReport1.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport1.Show();
                }
                #endregion
            }
            else
            {
                // Reuses the embedded report across clicks, so its name and printer are
                // overwritten each time direct printing is on.
                stiReport_sefareshCakeTahvilToDriver.ReportName = this.Text + @"- سفارش کیک شماره " + sefareshCakeNumber;
                try
                {
                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        stiReport_sefareshCakeTahvilToDriver.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_sefareshCakeTahvilToDriver.Compile();
                    stiReport_sefareshCakeTahvilToDriver.RegData("جدول اطلاعات سفارش کیک", _myDs);
                    stiReport_sefareshCakeTahvilToDriver.Render();

                    stiReport_sefareshCakeTahvilToDriver.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        stiReport_sefareshCakeTahvilToDriver.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_sefareshCakeTahvilToDriver.Show();
                    }
                }
                catch (Exception exception)
                {
                    // Any failure in the embedded-report path shows the message and closes the
                    // form.
                    DevExpress.XtraEditors.XtraMessageBox.Show(exception.Message);
                    Close();
                }
            }



        }

        /// <summary>
        /// Opens the design manager modally with the same key as reportKey; the refresh afterwards
        /// lists added or removed designs and re-saves the selection.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            try
            {
                using (TahvilCakeToDriver_stiUserReportForm _ListForm = new TahvilCakeToDriver_stiUserReportForm("SefareshCakeTahvilToDriver"))
                    _ListForm.ShowDialog();
                RefreshlookUpEdit_ActiveReport();
            }
            catch (Exception localException)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, localException.Message);
            }
        }

        /// <summary>
        /// Saves the flag for this host at once and keeps the panel and caption in step, as the
        /// constructor does on load.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(
                Convert.ToString(System.Net.Dns.GetHostName().Trim().ToLower()),
                myDirectPrintKey,
                checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        /// <summary>
        /// Both the text box and the stored value change only on OK, so cancelling keeps the
        /// current printer.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;

            DialogResult result = printDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(
                    Convert.ToString(System.Net.Dns.GetHostName().Trim().ToLower()),
                    mydefaultPrinterName,
                    printDialog1.PrinterSettings.PrinterName
                    );

            }
        }

        /// <summary>
        /// PopulateColumns rebuilds the columns from the data source on every popup, so the hiding
        /// must be repeated each time; every column named below must exist in stiUserReportDT.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            var editor = sender as LookUpEdit;
            if (editor != null)
            {
                LookUpEdit lookUpActiveReport = editor;
                lookUpActiveReport.Properties.PopulateColumns();

                lookUpActiveReport.Properties.Columns["ReportKey"].Visible = false;
                lookUpActiveReport.Properties.Columns["StiReportFileStream"].Visible = false;
                lookUpActiveReport.Properties.Columns["CreateDate"].Visible = false;
                lookUpActiveReport.Properties.Columns["CreateTime"].Visible = false;
                lookUpActiveReport.Properties.Columns["Description"].Visible = false;
                lookUpActiveReport.Properties.Columns["UserName"].Visible = false;

                lookUpActiveReport.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Stores each selection for this host, which is where the confirm button reads the active
        /// design from.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(
                Convert.ToString(System.Net.Dns.GetHostName().Trim().ToLower()),
                reportKey + "_RepDefaultName",
                SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)
                )
                );
        }

        /// <summary>
        /// Writes the copy count on every change, including the one the constructor causes.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId(
                myFewPrintKey,
                Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        /// <summary>
        /// Detaching the static handler stops StiPage from keeping a reference to this closed form.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            StiPage.PagePainting -= StiPage_PagePainting;
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Also detaches the handler, because disposal can happen without a close; removing an
        /// absent handler does nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            StiPage.PagePainting -= StiPage_PagePainting;
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the embedded report from a design stored in the form resources. Its only
        /// registered source is stiReportDataSource4 over the schema dataset
        /// sefareshCakeTahvilToDriver_DataSet1, which the caller's dataset replaces through RegData
        /// on confirm.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TahvilCakeToDriver_PreviewReport));
            this.sefareshCakeTahvilToDriver_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.SefareshCakeTahvilToDriver_DataSet();
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات سفارش کیک", this.sefareshCakeTahvilToDriver_DataSet1);
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات سفارش کیک", this.sefareshCakeTahvilToDriver_DataSet1);
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات سفارش کیک", this.sefareshCakeTahvilToDriver_DataSet1);
            this.stiReport_sefareshCakeTahvilToDriver = new Stimulsoft.Report.StiReport();
            this.stiReportDataSource4 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات سفارش کیک", this.sefareshCakeTahvilToDriver_DataSet1);
            this.lookUpEdit_ActiveReport = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_ActiveReport = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.sefareshCakeTahvilToDriver_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 238);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(616, 68);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(209, 8);
            this.simpleButton_AdvancedForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_AdvancedForm.Size = new System.Drawing.Size(187, 53);
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(16, 8);
            this.simpleButton_Taeed.Size = new System.Drawing.Size(187, 53);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(450, 8);
            this.simpleButton_ShowListi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_ShowListi.Size = new System.Drawing.Size(48, 49);
            this.simpleButton_ShowListi.Visible = false;
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(616, 238);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_ActiveReport);
            this.xtraTabPage1.Controls.Add(this.labelControl_ActiveReport);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage1.Size = new System.Drawing.Size(610, 191);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_ActiveReport, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_ActiveReport, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // 
            // textEdit_PrinterName
            // 
            this.textEdit_PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            // 
            // labelControl_PrinterName
            // 
            this.labelControl_PrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_PrinterName.Appearance.Options.UseFont = true;
            // 
            // checkEdit_DirectPrint
            // 
            this.checkEdit_DirectPrint.CheckedChanged += new System.EventHandler(this.checkEdit_DirectPrint_CheckedChanged);
            // 
            // spinEdit_FewPrint
            // 
            this.spinEdit_FewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
            // 
            // labelControl_FewPrint
            // 
            this.labelControl_FewPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_FewPrint.Appearance.Options.UseFont = true;
            // 
            // sefareshCakeTahvilToDriver_DataSet1
            // 
            this.sefareshCakeTahvilToDriver_DataSet1.DataSetName = "جدول اطلاعات سفارش کیک";
            this.sefareshCakeTahvilToDriver_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.sefareshCakeTahvilToDriver_DataSet1;
            this.stiReportDataSource3.Name = "جدول اطلاعات سفارش کیک";
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.sefareshCakeTahvilToDriver_DataSet1;
            this.stiReportDataSource2.Name = "جدول اطلاعات سفارش کیک";
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.sefareshCakeTahvilToDriver_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات سفارش کیک";
            // 
            // stiReport_sefareshCakeTahvilToDriver
            // 
            this.stiReport_sefareshCakeTahvilToDriver.CookieContainer = null;
            this.stiReport_sefareshCakeTahvilToDriver.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_sefareshCakeTahvilToDriver.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_sefareshCakeTahvilToDriver.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_sefareshCakeTahvilToDriver.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_sefareshCakeTahvilToDriver.ReportAlias = "Report";
            this.stiReport_sefareshCakeTahvilToDriver.ReportDataSources.Add(this.stiReportDataSource4);
            this.stiReport_sefareshCakeTahvilToDriver.ReportGuid = "87409ac16bc14208a1731dc04a1ae7bf";
            this.stiReport_sefareshCakeTahvilToDriver.ReportName = "Report";
            this.stiReport_sefareshCakeTahvilToDriver.ReportSource = resources.GetString("stiReport_sefareshCakeTahvilToDriver.ReportSource");
            this.stiReport_sefareshCakeTahvilToDriver.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_sefareshCakeTahvilToDriver.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_sefareshCakeTahvilToDriver.StoreImagesInResources = true;
            this.stiReport_sefareshCakeTahvilToDriver.UseProgressInThread = false;
            // 
            // stiReportDataSource4
            // 
            this.stiReportDataSource4.Item = this.sefareshCakeTahvilToDriver_DataSet1;
            this.stiReportDataSource4.Name = "جدول اطلاعات سفارش کیک";
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(168, 119);
            this.lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEdit_ActiveReport.Name = "lookUpEdit_ActiveReport";
            this.lookUpEdit_ActiveReport.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_ActiveReport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lookUpEdit_ActiveReport.Size = new System.Drawing.Size(302, 20);
            this.lookUpEdit_ActiveReport.TabIndex = 75;
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(477, 123);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl_ActiveReport.Name = "labelControl_ActiveReport";
            this.labelControl_ActiveReport.Size = new System.Drawing.Size(115, 13);
            this.labelControl_ActiveReport.TabIndex = 74;
            this.labelControl_ActiveReport.Text = "انتخاب طرح گزارش فعال :";
            // 
            // TahvilCakeToDriver_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 306);
            this.MinimumSize = new System.Drawing.Size(549, 338);
            this.Name = "TahvilCakeToDriver_PreviewReport";
            this.Text = "TahvilCakeToDriver_PreviewReport";
            this.Load += new System.EventHandler(this.TahvilCakeToDriver_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.sefareshCakeTahvilToDriver_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The built-in design, used when the placeholder or no stored name is selected.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport_sefareshCakeTahvilToDriver;
        private stiDataSet.SefareshCakeTahvilToDriver_DataSet sefareshCakeTahvilToDriver_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource4;

        /// <summary>
        /// Filled in by the constructor before any handler reads them.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        private string reportKey = "";
        protected DevExpress.XtraEditors.LookUpEdit lookUpEdit_ActiveReport;
        protected DevExpress.XtraEditors.LabelControl labelControl_ActiveReport;
        private System.ComponentModel.IContainer components;
    }
}
