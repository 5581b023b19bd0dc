/*
 * Builds the invoice print and preview form. The constructor turns the one-letter invoice type
 * into a window-title suffix and a report key, then loads defaults for this machine (direct print,
 * printer name, active design), stored under the trimmed, lowercased host name, along with the
 * copy count. RefreshlookUpEdit_ActiveReport fills the design picker with a default entry followed
 * by the user-saved designs for that key, and runs again after the design manager closes. Each of
 * the four PrintMy...Q methods takes an InvoiceQ_DataSet from its own source and drops tables and
 * columns for features absent from SplashForm._Kit. It then compiles, fills and renders either a
 * user-saved design or the embedded stiReport_InvoiceQ, and prints it or shows a preview. Each
 * print method attaches StiPage_PagePainting to the static page-painting event, and it stays
 * attached until OnFormClosed removes it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Management;
using System.Net;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Invoice_PreviewReport : MyBase_PreviewReport
    {
        int myInvoiceId;
        /// <summary>
        /// Set once from the constructor arguments and not changed afterwards in this form.
        /// </summary>
        bool IsDeletedInvoice, IsEditedInvoice, IsEditedSourceInvoice;
        /// <summary>
        /// One-letter type code from the constructor; it selects the title suffix, the report key
        /// and the settings keys such as "InvoiceQDirectPrint".
        /// </summary>
        char myInvoiceType;

        /// <summary>
        /// Data-access objects, all created in the constructor before any settings are read.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        InvoiceVasetehDA m_InvoiceVasetehDA;
        Product_Serial_InvoiceDeletedDA m_Product_Serial_InvoiceDeletedDA;
        InvoiceDA m_InvoiceDA;
        StiUserReportDA m_StiUserReportDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        InvoiceDeletedDA m_InvoiceDeletedDA;
        InvoiceEditedSourceDA m_InvoiceEditedSourceDA;
        InvoiceEditedDestDA m_InvoiceEditedDestDA;
        private IContainer components;
        /// <summary>
        /// Designer-created report, data source and typed data set trios, one per invoice type
        /// letter; the printing code here uses the Q report.
        /// </summary>
        private StiReport stiReport_InvoiceF;
        private StiReportDataSource stiReportDataSource1;
        private InvoiceF_DataSet invoiceF_DataSet;
        private StiReport stiReport_InvoiceK;
        private InvoiceK_DataSet invoiceK_DataSet;
        private StiReportDataSource stiReportDataSource2;
        private StiReport stiReport_InvoiceY;
        private StiReportDataSource stiReportDataSource3;
        private InvoiceY_DataSet invoiceY_DataSet;
        private StiReport stiReport_InvoiceX;
        private StiReportDataSource stiReportDataSource4;
        private InvoiceX_DataSet invoiceX_DataSet;
        private StiReport stiReport_InvoiceZ;
        private StiReportDataSource stiReportDataSource5;
        private InvoiceZ_DataSet invoiceZ_DataSet;
        private StiReport stiReport_InvoiceQ;
        private StiReportDataSource stiReportDataSource6;
        private InvoiceQ_DataSet invoiceQ_DataSet;
        private StiReportDataSource stiReportDataSource7;
        protected LookUpEdit lookUpEdit_ActiveReport;
        protected LabelControl labelControl_ActiveReport;
        private StiReportDataSource stiReportDataSource9;
        private StiReportDataSource stiReportDataSource8;
        private StiReportDataSource stiReportDataSource10;
        /// <summary>
        /// Report key for the type, such as "InvoiceF". It stays empty for an unknown type letter,
        /// and it scopes the saved-design query and the "_RepDefaultName" setting key.
        /// </summary>
        string reportKey = "";

        /// <summary>
        /// Order matters here: the data-access objects must exist and myInvoiceType must be set
        /// before the switch and the settings reads below, because those reads build their keys
        /// from the type letter.
        /// </summary>
        public Invoice_PreviewReport(List<int> invoiceIdList, char _myInvoiceType, bool isDeletedInvoice, bool isEditedInvoice, bool isEditedSourceInvoice)
        {
            // InitializeComponent must run first, because the statements below write to
            // designer-created controls.
            InitializeComponent();

            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_InvoiceVasetehDA = new InvoiceVasetehDA();
            m_Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            m_Product_Serial_InvoiceDeletedDA = new Product_Serial_InvoiceDeletedDA();
            m_Product_Serial_InvoiceEditedSourceDA = new Product_Serial_InvoiceEditedSourceDA();
            m_Product_Serial_InvoiceEditedDestDA = new Product_Serial_InvoiceEditedDestDA();
            m_InvoiceDA = new InvoiceDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoiceDeletedDA = new InvoiceDeletedDA();
            m_InvoiceEditedSourceDA = new InvoiceEditedSourceDA();
            m_InvoiceEditedDestDA = new InvoiceEditedDestDA();

            // Base title; the switch appends a type-specific suffix, so ReportName later becomes
            // this full title plus "-" plus the report title.
            this.Text = "پیش نمایش فاکتور ";
            this.myInvoiceIdList = invoiceIdList;
            this.myInvoiceType= _myInvoiceType;
            this.IsDeletedInvoice = isDeletedInvoice;
            this.IsEditedInvoice = isEditedInvoice;
            this.IsEditedSourceInvoice = isEditedSourceInvoice;

            // Maps each known letter to a suffix and a report key. For example, 'Q' gives
            // reportKey "InvoiceQ". Any other letter gets the unknown suffix and leaves reportKey
            // empty.
            switch (myInvoiceType)
            {
                case 'F':
                    this.Text = this.Text + "فروش";
                    this.reportKey = "InvoiceF";
                    break;
                case 'K':
                    this.Text = this.Text + "خرید";
                    this.reportKey = "InvoiceK";
                    break;
                case 'Y':
                    this.Text = this.Text + "برگشت از فروش";
                    this.reportKey = "InvoiceY";
                    break;
                case 'X':
                    this.Text = this.Text + "برگشت از خرید";
                    this.reportKey = "InvoiceX";
                    break;
                case 'Z':
                    this.Text = this.Text + "ضایعات";
                    this.reportKey = "InvoiceZ";
                    break;
                case 'Q':
                    this.Text = this.Text + "مصرفی";
                    this.reportKey = "InvoiceQ";
                    break;
                default:
                    this.Text = this.Text + "ناشناخته";
                    break;
            }

            // Looks up the per-machine flag under a key built from the type, for example
            // "InvoiceQDirectPrint" for 'Q'. Each machine keeps its own choice because the host
            // name is trimmed and lowercased before the lookup.
            this.checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "Invoice" + this.myInvoiceType.ToString() + "DirectPrint");
            // The printer panel is shown only in direct-print mode, and the confirm button caption
            // switches between the print label and the preview label to match.
            this.panelControl_SelectPrinter.Visible = this.checkEdit_DirectPrint.Checked;
            if (this.checkEdit_DirectPrint.Checked)
                this.simpleButton_Taeed.Text = "چاپ  F3";
            else
                this.simpleButton_Taeed.Text = "پیش نمایش  F3";

            // Looks up the printer by the type-specific key first (for example
            // "DefaultInvoiceQPrinterName"). If that comes back empty, it falls back to the
            // machine-wide "DefaultPrinterName" key.
            string periodtype = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultInvoice" + this.myInvoiceType.ToString() + "PrinterName");
            if (periodtype == "")
                periodtype = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            this.textEdit_PrinterName.EditValue = periodtype;

            // The copy count comes from the print settings, keyed like "InvoiceQFewPrint".
            this.spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName("Invoice" + this.myInvoiceType.ToString() + "FewPrint");
            // A stored count of zero is raised to 1, so direct printing never asks for zero
            // copies.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
                this.spinEdit_FewPrint.EditValue = 1;

            // Fills the design picker last, once reportKey has been set by the switch.
            this.RefreshlookUpEdit_ActiveReport();
        }
        /// <summary>
        /// Rebuilds the design picker, so after a refresh it lists the user designs for reportKey
        /// as they stand in the database.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            DataSet ds = new DataSet();
            // The empty DataSet created on the line above is replaced by the query result, which
            // must contain a table named "stiUserReportDT".
            ds = this.m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
            // Builds a synthetic row for the built-in design. It is inserted at index 0, so it is
            // always the first choice and it exists even when no user designs are saved.
            System.Data.DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = this.reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

            // DisplayMember and ValueMember are both ReportName, so EditValue holds a design name,
            // the same kind of value the print methods read back from the per-machine setting.
            this.lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // Selects the design this machine last saved under reportKey + "_RepDefaultName". When
            // nothing is saved, it selects row 0, which is the inserted default entry.
            string activeName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
            if (activeName != "")
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(activeName);
            else
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }

        /// <summary>
        /// Sets TopMost only when IndexOf returns a position greater than zero in the feature
        /// string SplashForm._Kit.
        /// </summary>
        private void Invoice_PreviewReport_Load(object sender, EventArgs e)
        {
            if(SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }

        /// <summary>
        /// Opens the print settings dialog modally; the using block disposes it once it closes.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            using (Invoice_PrintSettingForm frm = new Invoice_PrintSettingForm())
                frm.ShowDialog();
        }

        /// <summary>
        /// Opens the design manager form for the current type modally, passing the matching report
        /// key. For an unknown type letter no form opens.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            switch(this.myInvoiceType)
            {
                case 'F':
                    using (StiUserReport.InvoiceF_stiUserReportForm frmF= new StiUserReport.InvoiceF_stiUserReportForm("InvoiceF"))
                        frmF.ShowDialog();
                    break;
                case 'K':
                    using (StiUserReport.InvoiceK_stiUserReportForm frmK= new StiUserReport.InvoiceK_stiUserReportForm("InvoiceK"))
                        frmK.ShowDialog();
                    break;
                case 'Y':
                    using (StiUserReport.InvoiceY_stiUserReportForm frmY= new StiUserReport.InvoiceY_stiUserReportForm("InvoiceY"))
                        frmY.ShowDialog();
                    break;
                case 'X':
                    using (StiUserReport.InvoiceX_stiUserReportForm frmx= new StiUserReport.InvoiceX_stiUserReportForm("InvoiceX"))
                        frmx.ShowDialog();
                    break;
                case 'Z':
                    using (StiUserReport.InvoiceZ_stiUserReportForm frmZ= new StiUserReport.InvoiceZ_stiUserReportForm("InvoiceZ"))
                        frmZ.ShowDialog();
                    break;
                case 'Q':
                    using (StiUserReport.InvoiceQ_stiUserReportForm frmQ= new StiUserReport.InvoiceQ_stiUserReportForm("InvoiceQ"))
                        frmQ.ShowDialog();
                    break;
            }
            // Refreshes after the dialog closes, so designs added, renamed or deleted there show
            // up in the picker.
            this.RefreshlookUpEdit_ActiveReport();
        }
        /// <summary>
        /// Handler for the static StiPage.PagePainting event. It draws fixed text vertically,
        /// right-to-left and without wrapping, in the page client rectangle.
        /// </summary>
        void StiPage_PagePainting(StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            // The font size follows the viewer zoom, so the text keeps its printed size. For
            // example, zoom 1.5 gives 8 × 1.5 = 12 points.
            Font font = new Font("Tahoma", 8 * (float)sender.Zoom);
            StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Far;
            format.Alignment = StringAlignment.Near;
            format.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", font, Brushes.Black, e.ClientRectangle, format);
            // A new Font and StringFormat are created for every page paint, so both are disposed
            // here. Brushes.Black is a shared system brush and is not disposed.
            font.Dispose();
            format.Dispose();
        }

        /// <summary>
        /// Detaching here matters because the event is static: without it, the event would keep
        /// this closed form alive and would keep stamping text on reports opened later.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            StiPage.PagePainting -= StiPage_PagePainting;
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Prints or previews the consumption invoice data from GetInvoiceQGridDtos. The three
        /// PrintMy...Q methods after it repeat the same steps and differ only in where they get
        /// their data.
        /// </summary>
        void PrintMyInvoiceQ()
        {
            // PagePainting is a static event, so the handler applies to every StiPage painted while
            // this form is open, not just this report's pages. It is removed first, so a further
            // call adds no further subscription.
            StiPage.PagePainting-= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            StiPage.PagePainting+= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            // Appended to the form title to build the report name, for example Text + "-" +
            // reportTitle.
            string reportTitle = "فاکتور مصرفی";

            InvoiceQ_DataSet invoice_DataSet = GetInvoiceQGridDtos();
            // A null data set ends the method with nothing printed, though the painting handler
            // stays attached.
            if (invoice_DataSet == null) return;
            // The serial table is removed only when the ProductSerial feature is absent. Contains
            // and CanRemove guard the removal, so it is skipped when the table does not exist or
            // when relations or constraints still depend on it.
            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string nameTableSerial = "اطلاعات سریال کالا";
                DataTableCollection dtc = invoice_DataSet.Tables;
                if (dtc.Contains(nameTableSerial) && dtc.CanRemove(dtc[nameTableSerial]))
                    dtc.Remove(nameTableSerial);
            }

            // Unlike the table removal above, these column removals are not guarded.
            // DataColumnCollection.Remove throws if the column does not exist, so the data set
            // must carry every such column.
            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }

            // The Vazn feature spans two tables: TotalVazn is removed from the invoice header
            // table and Vazn from the item table.
            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                invoice_DataSet.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            // The ProductArea feature covers three item columns, Tool, Arz and ProductArea, which
            // are removed together.
            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }

            // Without the FewBox feature, the column is dropped. With it, the column caption is
            // taken from the FewBoxTitle software setting.
            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("FewBox") < 0)
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            else
            {
                string captionFewBox = this.m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                // A blank or whitespace-only setting falls back to the built-in caption.
                if (captionFewBox.Trim() == "")
                    captionFewBox = "تعداد جعبه";
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = captionFewBox;
            }

            // The design choice is read from the per-machine setting rather than from the picker,
            // and the key is fixed to InvoiceQ_RepDefaultName.
            string activeRepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceQ_RepDefaultName");
            // A static designer setting, so the save prompt stays off for the rest of the process,
            // not just for this report.
            StiDesigner.DontAskSaveReport = true;

            // A user design is loaded only when a name is stored and it differs from the default
            // entry's name, compared in its SafeFarsiStr form. An empty name or the default name
            // uses the embedded stiReport_InvoiceQ.
            if( (activeRepName != "") && (activeRepName != SafeFarsiStr("طرح پیش فرض")))
            {
                StiUserReportDATA stiUserReportDATA = this.m_StiUserReportDA.GetByReportName("InvoiceQ", activeRepName);
                // Null here means the named design is no longer in the database. The user gets a
                // message, the form is re-enabled, and nothing prints.
                if (stiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this,"فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                // A new StiReport is built from the stored design stream on each call. This branch
                // has no try/catch, so load, compile or render errors go to the caller.
                StiReport stiReport = new StiReport();
                stiReport.Load(stiUserReportDATA.StiReportFileStream);
                stiReport.ReportName = this.Text + "-" + reportTitle;
                // The printer name is applied only in direct-print mode; a preview ignores it.
                if(this.checkEdit_DirectPrint.Checked)
                    stiReport.PrinterSettings.PrinterName = Convert.ToString(this.textEdit_PrinterName.EditValue);
                stiReport.Compile();
                // The data is registered under the name that the design's data sources refer to,
                // after the report is compiled and before it is rendered.
                stiReport.RegData("جداول فاکتور مصرفی", invoice_DataSet);

                stiReport.Render(); 
                // Synchronize runs after Render, bringing the report dictionary in line with the
                // registered data.
                stiReport.Dictionary.Synchronize();
                // Print(false, n) prints n copies without showing a print dialog; for example, a
                // spin value of 2 prints two copies. Show(true) opens the preview modally.
                if(this.checkEdit_DirectPrint.Checked)
                    stiReport.Print(false,Convert.ToInt16(this.spinEdit_FewPrint.EditValue));
                else
                    stiReport.Show(true);
            }

            else
            {
                // The embedded report object is reused on every call, so each call sets the name
                // and printer again, recompiles and registers fresh data.
                this.stiReport_InvoiceQ.ReportName = this.Text + "-" + reportTitle;
                try
                {
                    if(this.checkEdit_DirectPrint.Checked)
                        this.stiReport_InvoiceQ.PrinterSettings.PrinterName = Convert.ToString(this.textEdit_PrinterName.EditValue);
                    this.stiReport_InvoiceQ.Compile();
                    this.stiReport_InvoiceQ.RegData("جداول فاکتور مصرفی", invoice_DataSet);
                    this.stiReport_InvoiceQ.Render();
                    stiReport_InvoiceQ.Dictionary.Synchronize();
                    if(this.checkEdit_DirectPrint.Checked)
                        this.stiReport_InvoiceQ.Print(false,Convert.ToInt16(this.spinEdit_FewPrint.EditValue));
                    else
                        this.stiReport_InvoiceQ.Show(true);
                }
                catch(Exception ex)
                {
                    // Any failure in the embedded path shows the exception message and closes the
                    // whole form.
                    XtraMessageBox.Show(ex.Message); this.Close();
                }
            }
        }
        /// <summary>
        /// Follows the same steps as PrintMyInvoiceQ, but the data comes from
        /// GetInvoiceDeletedQGridDtos. It still uses the InvoiceQ design, the
        /// InvoiceQ_RepDefaultName setting and the same data name, so it relies on the same
        /// InvoiceQ_DataSet shape.
        /// </summary>
        void PrintMyInvoiceDeletedQ()
        {
            StiPage.PagePainting-= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            StiPage.PagePainting+= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            string reportTitle = "فاکتور مصرفی";

            InvoiceQ_DataSet invoice_DataSet = GetInvoiceDeletedQGridDtos();
            if (invoice_DataSet == null) return;
            // Feature-based pruning identical to PrintMyInvoiceQ; the unguarded column removals
            // need the same columns to be present.
            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string nameTableSerial = "اطلاعات سریال کالا";
                DataTableCollection dtc = invoice_DataSet.Tables;
                if (dtc.Contains(nameTableSerial) && dtc.CanRemove(dtc[nameTableSerial]))
                    dtc.Remove(nameTableSerial);
            }

            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }

            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                invoice_DataSet.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }

            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("FewBox") < 0)
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            else
            {
                string captionFewBox = this.m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (captionFewBox.Trim() == "")
                    captionFewBox = "تعداد جعبه";
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = captionFewBox;
            }

            string activeRepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceQ_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;

            // The same design choice as PrintMyInvoiceQ: a stored non-default name selects a saved
            // InvoiceQ design, and anything else selects the embedded report.
            if( (activeRepName != "") && (activeRepName != SafeFarsiStr("طرح پیش فرض")))
            {
                StiUserReportDATA stiUserReportDATA = this.m_StiUserReportDA.GetByReportName("InvoiceQ", activeRepName);
                if (stiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this,"فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                StiReport stiReport = new StiReport();
                stiReport.Load(stiUserReportDATA.StiReportFileStream);
                stiReport.ReportName = this.Text + "-" + reportTitle;
                if(this.checkEdit_DirectPrint.Checked)
                    stiReport.PrinterSettings.PrinterName = Convert.ToString(this.textEdit_PrinterName.EditValue);
                stiReport.Compile();
                stiReport.RegData("جداول فاکتور مصرفی", invoice_DataSet);

                stiReport.Render(); 
                stiReport.Dictionary.Synchronize();
                if(this.checkEdit_DirectPrint.Checked)
                    stiReport.Print(false,Convert.ToInt16(this.spinEdit_FewPrint.EditValue));
                else
                    stiReport.Show(true);
            }

            else
            {
                // Shares the embedded stiReport_InvoiceQ with the other print methods, so
                // whichever runs last leaves its data registered on it.
                this.stiReport_InvoiceQ.ReportName = this.Text + "-" + reportTitle;
                try
                {
                    if(this.checkEdit_DirectPrint.Checked)
                        this.stiReport_InvoiceQ.PrinterSettings.PrinterName = Convert.ToString(this.textEdit_PrinterName.EditValue);
                    this.stiReport_InvoiceQ.Compile();
                    this.stiReport_InvoiceQ.RegData("جداول فاکتور مصرفی", invoice_DataSet);
                    this.stiReport_InvoiceQ.Render();
                    stiReport_InvoiceQ.Dictionary.Synchronize();
                    if(this.checkEdit_DirectPrint.Checked)
                        this.stiReport_InvoiceQ.Print(false,Convert.ToInt16(this.spinEdit_FewPrint.EditValue));
                    else
                        this.stiReport_InvoiceQ.Show(true);
                }
                catch(Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);  this.Close();
                }
            }
        }
        /// <summary>
        /// Follows the same steps as PrintMyInvoiceQ, fed by GetInvoiceEditedSourceQGridDtos, and
        /// returns early on a null data set.
        /// </summary>
        void PrintMyInvoiceEditedSourceQ()
        {
            StiPage.PagePainting-= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            StiPage.PagePainting+= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            string reportTitle = "فاکتور مصرفی";

            InvoiceQ_DataSet invoice_DataSet = GetInvoiceEditedSourceQGridDtos();
            if (invoice_DataSet == null) return;
            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string nameTableSerial = "اطلاعات سریال کالا";
                DataTableCollection dtc = invoice_DataSet.Tables;
                if (dtc.Contains(nameTableSerial) && dtc.CanRemove(dtc[nameTableSerial]))
                    dtc.Remove(nameTableSerial);
            }

            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }

            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                invoice_DataSet.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }

            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("FewBox") < 0)
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            else
            {
                string captionFewBox = this.m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (captionFewBox.Trim() == "")
                    captionFewBox = "تعداد جعبه";
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = captionFewBox;
            }

            string activeRepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceQ_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;

            // A missing saved design stops here with a message, as in the other variants.
            if( (activeRepName != "") && (activeRepName != SafeFarsiStr("طرح پیش فرض")))
            {
                StiUserReportDATA stiUserReportDATA = this.m_StiUserReportDA.GetByReportName("InvoiceQ", activeRepName);
                if (stiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this,"فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                StiReport stiReport = new StiReport();
                stiReport.Load(stiUserReportDATA.StiReportFileStream);
                stiReport.ReportName = this.Text + "-" + reportTitle;
                if(this.checkEdit_DirectPrint.Checked)
                    stiReport.PrinterSettings.PrinterName = Convert.ToString(this.textEdit_PrinterName.EditValue);
                stiReport.Compile();
                stiReport.RegData("جداول فاکتور مصرفی", invoice_DataSet);

                stiReport.Render(); 
                stiReport.Dictionary.Synchronize();
                if(this.checkEdit_DirectPrint.Checked)
                    stiReport.Print(false,Convert.ToInt16(this.spinEdit_FewPrint.EditValue));
                else
                    stiReport.Show(true);
            }

            else
            {
                // Embedded-report path: errors are caught, shown, and close the form.
                this.stiReport_InvoiceQ.ReportName = this.Text + "-" + reportTitle;
                try
                {
                    if(this.checkEdit_DirectPrint.Checked)
                        this.stiReport_InvoiceQ.PrinterSettings.PrinterName = Convert.ToString(this.textEdit_PrinterName.EditValue);
                    this.stiReport_InvoiceQ.Compile();
                    this.stiReport_InvoiceQ.RegData("جداول فاکتور مصرفی", invoice_DataSet);
                    this.stiReport_InvoiceQ.Render();
                    stiReport_InvoiceQ.Dictionary.Synchronize();
                    if(this.checkEdit_DirectPrint.Checked)
                        this.stiReport_InvoiceQ.Print(false,Convert.ToInt16(this.spinEdit_FewPrint.EditValue));
                    else
                        this.stiReport_InvoiceQ.Show(true);
                }
                catch(Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);  this.Close();
                }
            }
        }
        /// <summary>
        /// Follows the same steps as PrintMyInvoiceQ, fed by GetInvoiceEditedDestQGridDtos, with
        /// the same InvoiceQ design and data name.
        /// </summary>
        void PrintMyInvoiceEditedDestQ()
        {
            StiPage.PagePainting-= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            StiPage.PagePainting+= new Stimulsoft.Report.Events.StiPagePaintEventHandler(this.StiPage_PagePainting);
            string reportTitle = "فاکتور مصرفی";

            InvoiceQ_DataSet invoice_DataSet = GetInvoiceEditedDestQGridDtos();
            if (invoice_DataSet == null) return;
            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                string nameTableSerial = "اطلاعات سریال کالا";
                DataTableCollection dtc = invoice_DataSet.Tables;
                if (dtc.Contains(nameTableSerial) && dtc.CanRemove(dtc[nameTableSerial]))
                    dtc.Remove(nameTableSerial);
            }

            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }

            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                invoice_DataSet.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
            }

            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("FewBox") < 0)
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            else
            {
                string captionFewBox = this.m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (captionFewBox.Trim() == "")
                    captionFewBox = "تعداد جعبه";
                invoice_DataSet.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = captionFewBox;
            }

            // The design comes from the same per-machine InvoiceQ setting as the other three
            // variants.
            string activeRepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceQ_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;

            if( (activeRepName != "") && (activeRepName != SafeFarsiStr("طرح پیش فرض")))
            {
                StiUserReportDATA stiUserReportDATA = this.m_StiUserReportDA.GetByReportName("InvoiceQ", activeRepName);
                if (stiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this,"فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                StiReport stiReport = new StiReport();
                stiReport.Load(stiUserReportDATA.StiReportFileStream);
                stiReport.ReportName = this.Text + "-" + reportTitle;
                if(this.checkEdit_DirectPrint.Checked)
                    stiReport.PrinterSettings.PrinterName = Convert.ToString(this.textEdit_PrinterName.EditValue);
                stiReport.Compile();
                stiReport.RegData("جداول فاکتور مصرفی", invoice_DataSet);

                stiReport.Render(); 
                stiReport.Dictionary.Synchronize();
                if(this.checkEdit_DirectPrint.Checked)
                    stiReport.Print(false,Convert.ToInt16(this.spinEdit_FewPrint.EditValue));
                else
                    stiReport.Show(true);
            }

            else
            {
                // As in the other variants, the reused embedded report is recompiled and refilled
                // on each call.
                this.stiReport_InvoiceQ.ReportName = this.Text + "-" + reportTitle;
                try
                {
                    if(this.checkEdit_DirectPrint.Checked)
                        this.stiReport_InvoiceQ.PrinterSettings.PrinterName = Convert.ToString(this.textEdit_PrinterName.EditValue);
                    this.stiReport_InvoiceQ.Compile();
                    this.stiReport_InvoiceQ.RegData("جداول فاکتور مصرفی", invoice_DataSet);
                    this.stiReport_InvoiceQ.Render();
                    stiReport_InvoiceQ.Dictionary.Synchronize();
                    if(this.checkEdit_DirectPrint.Checked)
                        this.stiReport_InvoiceQ.Print(false,Convert.ToInt16(this.spinEdit_FewPrint.EditValue));
                    else
                        this.stiReport_InvoiceQ.Show(true);
                }
                catch(Exception ex)
                {
                    // The form closes after the error message, so a failed embedded print ends
                    // this preview session.
                    XtraMessageBox.Show(ex.Message); this.Close();
                }
            }
        }
    }
}
