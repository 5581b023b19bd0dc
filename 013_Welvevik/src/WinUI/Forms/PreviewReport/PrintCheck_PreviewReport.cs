/*
 * A check-printing form: the user enters a due date and an amount, and the form builds a one-row
 * dataset from them and sends it to a Stimulsoft report, either as a preview or straight to a
 * printer. Several settings are stored per computer, keyed by the trimmed, lowercased host name:
 * the direct-print flag, the printer name and the chosen report design. The copy count is stored
 * through the invoice print settings. The constructor reads these settings back, and the change
 * handlers write them straight away. On confirm, the form uses a saved user design if one is
 * named, and otherwise falls back to the report embedded in the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Net;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Events;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public class PrintCheck_PreviewReport : MyBase_PreviewReport
    {
        private InvoiceData myInvoicePrint;

        private MyPcDefaultDA m_MyPcDefaultDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private CustomerDA m_CustomerDA;
        private CommonDA m_CommonDA;
        private CityDA m_CityDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private InvoiceDA m_InvoiceDA;
        private StiUserReportDA m_StiUserReportDA;

        private System.ComponentModel.IContainer components;
        private LabelControl labelControl_PriceToText;
        private LabelControl labelControl_Price;
        private TextEdit textEdit_Price;
        private DateEdit dateEdit_SarresidDate;
        private LabelControl labelControl_SarresidDate;
        private StiReport stiReport_PrintCheck;
        private stiDataSet.PrintCheck_DataSet printCheck_DataSet1;
        private StiReportDataSource stiReportDataSource1;

        /// <summary>
        /// These fields hold settings key names, not values. The constructor assigns them, and the
        /// change handlers reuse them for writing, so both sides must use the same key.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";

        public PrintCheck_PreviewReport()
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_CityDA = new CityDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoiceDA = new InvoiceDA();
            m_StiUserReportDA = new StiUserReportDA();

            Text = "چاپ چک";

            // Setting the price here raises the price editor's EditValueChanged event, which
            // InitializeComponent has already wired up. That is what fills in the amount-in-words
            // label before the form is shown.
            dateEdit_SarresidDate.EditValue = DateTime.Now;
            textEdit_Price.EditValue = 1000000;

            myDirectPrintKey = "PrintCheckDirectPrint";
            // Setting Checked can raise CheckedChanged, which writes the flag back to storage. The
            // button caption is set here as well, because the handler does not run when the value
            // is unchanged.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked == true)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }

            mydefaultPrinterName = "DefaultPrintCheckPrinterName";
            var mydefaultPrinterName_value = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            // If no printer has been saved for check printing, the general default printer stored
            // for this host is used.
            if (mydefaultPrinterName_value == "")
            {
                mydefaultPrinterName_value = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = mydefaultPrinterName_value;

            myFewPrintKey = "PrintCheckFewPrint";
            // Assigning the spin editor raises its EditValueChanged handler, which persists the
            // value. So a stored 0 is corrected to 1 here and saved as 1.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0) spinEdit_FewPrint.EditValue = 1;
        }

        private void PrintCheck_PreviewReport_Load(object sender, EventArgs e)
        {
            // The form is made topmost only when "TopMost" appears in the kit string after its
            // first character. A match at index 0 does not count.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Clears every painted page to white. Because PagePainting is a static event, it affects
        /// every report page drawn while the handler is attached.
        /// </summary>
        void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            var font1 = new Font("Tahoma", 8 * (float)sender.Zoom);
            var strFat = new StringFormat();
            strFat.LineAlignment = StringAlignment.Far;
            strFat.Alignment = StringAlignment.Near;
            strFat.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.Clear(Color.White);
            font1.Dispose();
            strFat.Dispose();
        }

        protected override void OnFormClosed(System.Windows.Forms.FormClosedEventArgs e)
        {
            // The handler is on a static event, so it has to be removed here. Otherwise the event
            // would keep this form reachable and keep painting after the form closes.
            StiPage.PagePainting -= StiPage_PagePainting;
            base.OnFormClosed(e);
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Removing the handler before adding it means repeated clicks attach it only once.
            StiPage.PagePainting -= StiPage_PagePainting;
            StiPage.PagePainting += StiPage_PagePainting;

            var myDataSet = GetGridDtos();

            var m_CheckDesgin_StiUserReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "PrintCheck_RepDefaultName");

            StiDesigner.DontAskSaveReport = true;
            // A saved design is used unless its name is empty or equals the default-design name.
            // In either of those cases the embedded report is used.
            if (m_CheckDesgin_StiUserReportName != "" && m_CheckDesgin_StiUserReportName != SafeFarsiStr("طرح پیش فرض"))
            {
                var m_StiUserReportDATA = m_StiUserReportDA.GetByReportName("PrintCheck", m_CheckDesgin_StiUserReportName);
                // The named design no longer exists in storage. The form shows a message and stops
                // without printing.
                if (m_StiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    base.Enabled = true;
                    return;
                }
                var printCheck_StiReport = new StiReport();
                printCheck_StiReport.ReportName = Text;
                printCheck_StiReport.Load(m_StiUserReportDATA.StiReportFileStream);
                if (checkEdit_DirectPrint.Checked == true)
                {
                    // The printer name is set before Compile so the compiled report prints to the
                    // chosen printer. RegData then binds the dataset under the same name that the
                    // data source in InitializeComponent uses.
                    printCheck_StiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                printCheck_StiReport.Compile();
                printCheck_StiReport.RegData("جدول اطلاعات چک", myDataSet);
                printCheck_StiReport.Render();
                printCheck_StiReport.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked == true)
                {
                    printCheck_StiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    printCheck_StiReport.Show();
                }
                // This path has no try/catch, so errors in the saved design reach the caller. Only
                // the embedded-report path below catches errors.
                return;
            }
            else
            {
                stiReport_PrintCheck.ReportName = Text;
                try
                {

                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        stiReport_PrintCheck.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_PrintCheck.Compile();
                    stiReport_PrintCheck.RegData("جدول اطلاعات چک", myDataSet);
                    stiReport_PrintCheck.Render();
                    stiReport_PrintCheck.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        stiReport_PrintCheck.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_PrintCheck.Show();
                    }
                }
                catch (Exception ex)
                {
                    // On any failure with the embedded report, the error is shown and the whole
                    // form is closed.
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }
        }

        /// <summary>
        /// Builds a fresh dataset on each call, holding exactly one row, so the report always
        /// prints a single check.
        /// </summary>
        private stiDataSet.PrintCheck_DataSet GetGridDtos()
        {
            var myDataSet = new stiDataSet.PrintCheck_DataSet();

            var dr = myDataSet.Tables["اطلاعات چک"].NewRow();
            dr["SodoorDate"] = DateTime.Now;
            // The editor's displayed text is passed for conversion, not its EditValue.
            dr["SarresidDate"] = m_CommonDA.ShamsiToMiladi(dateEdit_SarresidDate.Text);
            dr["Price"] = Convert.ToDecimal(textEdit_Price.EditValue);
            dr["PriceToText"] = labelControl_PriceToText.Text;
            // The amount is divided by ten before conversion. Decimal division keeps fractions:
            // 1000000 becomes "100000", and 1000005 becomes "100000.5". InvariantCulture
            // guarantees a '.' separator whatever the system locale is.
            dr["MoadelPrice"] = m_CommonDA.GetFigures((Convert.ToDecimal(textEdit_Price.EditValue) / 10).ToString("", System.Globalization.CultureInfo.InvariantCulture));

            myDataSet.Tables["اطلاعات چک"].Rows.Add(dr);
            return myDataSet;
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            try
            {
                // The design list opens modally for the "PrintCheck" report type. Its form is
                // disposed when the dialog closes.
                using (var stiUserReportListForm = new StiUserReport.CheckDesign_stiUserReportForm("PrintCheck"))
                    stiUserReportListForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }



        private void textEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            // Math.Abs means a negative amount produces the same words as a positive one: -500
            // reads like 500. The unit name from the print settings is appended after the figure
            // text.
            labelControl_PriceToText.Text = m_CommonDA.GetFigures(Math.Abs(Convert.ToDecimal(textEdit_Price.EditValue)).ToString("", System.Globalization.CultureInfo.InvariantCulture)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is persisted at once, so the next time the form opens it restores this
            // choice for this host.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                // The selected printer is saved under the check-printing key only. The general
                // default printer stays unchanged.
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Every change to the copy count is written to settings immediately. This includes the
            // value assigned in the constructor.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        protected override void Dispose(bool disposing)
        {
            // The handler is removed again here as well, in case the form is disposed without
            // being closed.
            StiPage.PagePainting -= StiPage_PagePainting;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is the designer layout. The data source and the dataset are registered under the
        /// same name that simpleButton_Taeed_Click passes to RegData, so both report paths bind the
        /// same table.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintCheck_PreviewReport));
            this.labelControl_PriceToText = new LabelControl();
            this.labelControl_Price = new LabelControl();
            this.textEdit_Price = new TextEdit();
            this.dateEdit_SarresidDate = new DateEdit();
            this.labelControl_SarresidDate = new LabelControl();
            this.stiReport_PrintCheck = new StiReport();
            this.printCheck_DataSet1 = new stiDataSet.PrintCheck_DataSet();
            this.stiReportDataSource1 = new StiReportDataSource("جدول اطلاعات چک", this.printCheck_DataSet1);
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
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SarresidDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SarresidDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printCheck_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 381);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(610, 79);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(209, 10);
            this.simpleButton_AdvancedForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(435, 15);
            this.simpleButton_ShowListi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_ShowListi.Size = new System.Drawing.Size(81, 49);
            this.simpleButton_ShowListi.Visible = false;
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(610, 381);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.labelControl_SarresidDate);
            this.xtraTabPage1.Controls.Add(this.dateEdit_SarresidDate);
            this.xtraTabPage1.Controls.Add(this.textEdit_Price);
            this.xtraTabPage1.Controls.Add(this.labelControl_Price);
            this.xtraTabPage1.Controls.Add(this.labelControl_PriceToText);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(604, 334);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_PriceToText, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_Price, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.textEdit_Price, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.dateEdit_SarresidDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_SarresidDate, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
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
            // labelControl_PriceToText
            // 
            this.labelControl_PriceToText.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_PriceToText.Appearance.Options.UseFont = true;
            this.labelControl_PriceToText.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.labelControl_PriceToText.BorderStyle = BorderStyles.Style3D;
            this.labelControl_PriceToText.Location = new System.Drawing.Point(139, 145);
            this.labelControl_PriceToText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PriceToText.Name = "labelControl_PriceToText";
            this.labelControl_PriceToText.Size = new System.Drawing.Size(386, 17);
            this.labelControl_PriceToText.TabIndex = 104;
            this.labelControl_PriceToText.Text = "صفر ریال";
            // 
            // labelControl_Price
            // 
            this.labelControl_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Price.Appearance.Options.UseFont = true;
            this.labelControl_Price.Location = new System.Drawing.Point(530, 124);
            this.labelControl_Price.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Price.Name = "labelControl_Price";
            this.labelControl_Price.Size = new System.Drawing.Size(48, 13);
            this.labelControl_Price.TabIndex = 103;
            this.labelControl_Price.Text = "مبلغ چک :";
            // 
            // textEdit_Price
            // 
            this.textEdit_Price.EditValue = "0";
            this.textEdit_Price.Location = new System.Drawing.Point(422, 121);
            this.textEdit_Price.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Price.Name = "textEdit_Price";
            this.textEdit_Price.Wellenia_ActivePlusMultiKeys = true;
            this.textEdit_Price.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Price.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Price.Properties.DisplayFormat.FormatString = "N0";
            this.textEdit_Price.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.textEdit_Price.Properties.EditFormat.FormatString = "N0";
            this.textEdit_Price.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.textEdit_Price.Properties.Mask.BeepOnError = true;
            this.textEdit_Price.Properties.Mask.EditMask = "N0";
            this.textEdit_Price.Properties.Mask.MaskType = MaskType.Numeric;
            this.textEdit_Price.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit_Price.Properties.MaxLength = 13;
            this.textEdit_Price.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Price.Size = new System.Drawing.Size(103, 20);
            this.textEdit_Price.TabIndex = 102;
            this.textEdit_Price.EditValueChanged += new System.EventHandler(this.textEdit_Price_EditValueChanged);
            // 
            // dateEdit_SarresidDate
            // 
            this.dateEdit_SarresidDate.EditValue = null;
            this.dateEdit_SarresidDate.Location = new System.Drawing.Point(139, 121);
            this.dateEdit_SarresidDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_SarresidDate.Name = "dateEdit_SarresidDate";
            this.dateEdit_SarresidDate.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_SarresidDate.Properties.AllowNullInput = DefaultBoolean.False;
            this.dateEdit_SarresidDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit_SarresidDate.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_SarresidDate.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateEdit_SarresidDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateEdit_SarresidDate.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_SarresidDate.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.dateEdit_SarresidDate.Properties.EditFormat.FormatString = "";
            this.dateEdit_SarresidDate.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.dateEdit_SarresidDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_SarresidDate.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_SarresidDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_SarresidDate.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_SarresidDate.TabIndex = 101;
            // 
            // labelControl_SarresidDate
            // 
            this.labelControl_SarresidDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_SarresidDate.Appearance.Options.UseFont = true;
            this.labelControl_SarresidDate.Location = new System.Drawing.Point(230, 124);
            this.labelControl_SarresidDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SarresidDate.Name = "labelControl_SarresidDate";
            this.labelControl_SarresidDate.Size = new System.Drawing.Size(72, 13);
            this.labelControl_SarresidDate.TabIndex = 100;
            this.labelControl_SarresidDate.Text = "تاریخ سررسید :";
            // 
            // stiReport_PrintCheck
            // 
            this.stiReport_PrintCheck.CookieContainer = null;
            this.stiReport_PrintCheck.EngineVersion = StiEngineVersion.EngineV2;
            this.stiReport_PrintCheck.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_PrintCheck.NumberOfPass = StiNumberOfPass.DoublePass;
            this.stiReport_PrintCheck.ReferencedAssemblies = new string[] {
            "System.Dll",
            "System.Drawing.Dll",
            "System.Windows.Forms.Dll",
            "System.Data.Dll",
            "System.Xml.Dll",
            "Stimulsoft.Controls.Dll",
            "Stimulsoft.Base.Dll",
            "Stimulsoft.Report.Dll",
            "EllaLin.dll"};
            this.stiReport_PrintCheck.ReportAlias = "Report";
            this.stiReport_PrintCheck.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_PrintCheck.ReportGuid = "bac0a65af2f14de3a1f45e4bea9a0765";
            this.stiReport_PrintCheck.ReportName = "Report";
            this.stiReport_PrintCheck.ReportSource = resources.GetString("stiReport_PrintCheck.ReportSource");
            this.stiReport_PrintCheck.ReportUnit = StiReportUnitType.Millimeters;
            this.stiReport_PrintCheck.ScriptLanguage = StiReportLanguageType.CSharp;
            this.stiReport_PrintCheck.StoreImagesInResources = true;
            this.stiReport_PrintCheck.UseProgressInThread = false;
            // 
            // printCheck_DataSet1
            // 
            this.printCheck_DataSet1.DataSetName = "جدول اطلاعات چک";
            this.printCheck_DataSet1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.printCheck_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات چک";
            // 
            // PrintCheck_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 460);
            this.MinimumSize = new System.Drawing.Size(559, 357);
            this.Name = "PrintCheck_PreviewReport";
            this.Text = "PrintCheck_PreviewReport";
            this.Load += new System.EventHandler(this.PrintCheck_PreviewReport_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SarresidDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_SarresidDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printCheck_DataSet1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
