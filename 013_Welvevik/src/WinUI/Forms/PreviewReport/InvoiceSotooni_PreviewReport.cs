/*
 * Builds a column-style invoice report for one invoice type from a grid of filter conditions the
 * user edits, then previews or prints it with Stimulsoft, or opens a list view with the same
 * filters. The constructor fills two lookup tables (filterable fields and operators), binds an
 * empty four-column table to the condition grid, and loads per-machine print settings. Grid events
 * narrow the operator list to the chosen field, collect the value through a dialog chosen by
 * field, and clear dependent cells when an earlier cell changes. On confirm, GetInvoiceSotooniDtos
 * turns the complete rows into a WHERE clause and runs a fixed SELECT. DoWork then removes columns
 * for features the kit lacks and hands the data to a stored user design or to the embedded report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class InvoiceSotooni_PreviewReport : MyBase_PreviewReport
    {
        #region متغیر

        /// <summary>
        /// Invoice type code passed to the constructor. It picks the read-only caption and becomes
        /// the first WHERE term of both the report query and the list filter, e.g. 'F' yields
        /// InvoiceType='F'.
        /// </summary>
        private char myInvoiceType;
        /// <summary>
        /// Lookup source for the condition-field column. FieldName holds the table-qualified SQL
        /// column that is pasted into the WHERE clause; ItemShart holds the caption shown in the
        /// grid.
        /// </summary>
        private DataSet gridColumn_ItemShartDataSet;
        /// <summary>
        /// Lookup source for the operator column. gridView_Where_ShownEditor replaces it each time
        /// the operator editor opens, so after the first edit it holds the subset for the last row
        /// edited, not the full list built in the constructor.
        /// </summary>
        private DataSet gridColumn_NoeShartDataSet;
        /// <summary>
        /// Data-access helpers created once per form. The value dialogs in
        /// repositoryItemButtonEdit_MeghdareShart_ButtonClick and the settings code use them to
        /// load pick lists and stored preferences.
        /// </summary>
        private CustomerDA m_CustomerDA;
        private SanadDA m_SanadDA;
        private ProductDA m_ProductDA;
        private AnbarDA m_AnbarDA;
        private ProductMainGroupDA m_ProductMainGroupDA;
        private ProductSubGroupDA m_ProductSubGroupDA;
        private UOMDA m_UOMDA;
        private UserDA m_UserDA;
        private CustomerGroupDA m_CustomerGroupDA;
        private CustomerWorkTypeDA m_CustomerWorkTypeDA;
        private CustomerWorkDA m_CustomerWorkDA;
        private PakhshCenterDA m_PakhshCenterDA;
        private RegionDA m_RegionDA;
        private PakhshZoneDA m_PakhshZoneDA;
        private AndroidMasirDA m_AndroidMasirDA;
        private VasetehGroupDA m_VasetehGroupDA;
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private CityDA m_CityDA;
        private InvoiceDA m_InvoiceDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private StiUserReportDA m_StiUserReportDA;
        private ProductAgeGroupDA m_ProductAgeGroupDA;
        /// <summary>
        /// Settings key for the per-machine direct-print flag. It must be assigned before
        /// checkEdit_DirectPrint.Checked is set, because that setter can raise CheckedChanged,
        /// which writes under this key.
        /// </summary>
        private string myDirectPrintKey = "";
        /// <summary>
        /// Holds the settings key for this report's printer, not a printer name.
        /// simpleButton_SelectPrinter_Click stores the chosen printer under it.
        /// </summary>
        private string mydefaultPrinterName = "";
        /// <summary>
        /// Settings key for the stored copy count. It is assigned before spinEdit_FewPrint is set,
        /// because that editor's EditValueChanged handler writes under this key.
        /// </summary>
        private string myFewPrintKey = "";


        #endregion

        #region فرم ساز و فرم لود
        /// <summary>
        /// Takes the invoice type code and prepares the lookups, the empty condition grid and the
        /// print options. No invoice data is queried until the confirm or list button is pressed.
        /// </summary>
        public InvoiceSotooni_PreviewReport(char invoiceType)
        {
            InitializeComponent();
            #region ساخت متد
            m_CustomerDA = new CustomerDA();
            m_SanadDA = new SanadDA();
            m_ProductDA = new ProductDA();
            m_AnbarDA = new AnbarDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_UOMDA = new UOMDA();
            m_UserDA = new UserDA();
            m_CustomerGroupDA = new CustomerGroupDA();
            m_CustomerWorkTypeDA = new CustomerWorkTypeDA();
            m_CustomerWorkDA = new CustomerWorkDA();
            m_PakhshCenterDA = new PakhshCenterDA();
            m_RegionDA = new RegionDA();
            m_PakhshZoneDA = new PakhshZoneDA();
            m_AndroidMasirDA = new AndroidMasirDA();
            m_VasetehGroupDA = new VasetehGroupDA();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CityDA = new CityDA();
            m_InvoiceDA = new InvoiceDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_ProductAgeGroupDA = new ProductAgeGroupDA();
            #endregion

            myInvoiceType = invoiceType;

            Text = "گزارش فاکتور بصورت ستونی";
            // Maps the type code to a display caption. A code outside these seven cases leaves the
            // text box empty, and that empty text is then passed to the report as its InvoiceType
            // variable and to the list form.
            switch (myInvoiceType)
            {
                case 'F':
                    textEdit_InvoiceType.EditValue = "فاکتور فروش";
                    break;
                case 'K':
                    textEdit_InvoiceType.EditValue = "فاکتور خرید";
                    break;
                case 'Y':
                    textEdit_InvoiceType.EditValue = "فاکتور برگشت از فروش";
                    break;
                case 'X':
                    textEdit_InvoiceType.EditValue = "فاکتور برگشت از خرید";
                    break;
                case 'Z':
                    textEdit_InvoiceType.EditValue = "فاکتور ضایعات";
                    break;
                case 'Q':
                    textEdit_InvoiceType.EditValue = "فاکتور مصرفی";
                    break;
                case 'R':
                    textEdit_InvoiceType.EditValue = "فاکتور رستوران";
                    break;
            }

            // Backing table for the condition grid. Its column names must equal the grid columns'
            // FieldName values, because GetRowCellValue and the DataRow indexers below read cells
            // by these names. DellAllRow_Click rebuilds the same schema.
            var dt = new DataTable();
            dt.Columns.Add(new DataColumn("gridColumn_ItemShart", typeof(string)));
            dt.Columns.Add(new DataColumn("gridColumn_NoeShart", typeof(string)));
            dt.Columns.Add(new DataColumn("gridColumn_MeghdareShart", typeof(string)));
            // The hidden IdValue column holds the key picked in a lookup dialog, while
            // MeghdareShart holds its display text. When IdValue is not blank, both query builders
            // compare the field with the key instead of the text.
            dt.Columns.Add(new DataColumn("gridColumn_IdValue", typeof(string)));
            gridControl_Where.DataSource = dt;


            gridColumn_ItemShartDataSet = new DataSet("ItemShartDataSet");
            var dt1 = new DataTable("ItemShartDT");
            DataColumn c1 = new DataColumn("FieldName", typeof(string));
            DataColumn c2 = new DataColumn("ItemShart", typeof(string));
            dt1.Columns.Add(c1);
            dt1.Columns.Add(c2);
            gridColumn_ItemShartDataSet.Tables.Add(dt1);
            // The first argument is a table-qualified column written verbatim into the WHERE
            // clause, so it must be reachable through the FROM and JOIN list of the report query.
            // The second argument is the caption the user picks.
            FillItemShartLookUp("dbo.InvoiceDT.InvoiceNumber", "شماره فاکتور");
            FillItemShartLookUp("dbo.InvoiceDT.InvoiceDate", "تاریخ فاکتور");
            FillItemShartLookUp("dbo.InvoiceDT.TimeUser", "ساعت فاکتور");
            FillItemShartLookUp("dbo.InvoiceDT.CustomerId", "نام طرف حساب");
            FillItemShartLookUp("dbo.CustomerDT.CustomerCode", "کد طرف حساب");
            FillItemShartLookUp("dbo.CustomerDT.sum_mandeh", "مانده طرف حساب");
            FillItemShartLookUp("dbo.CustomerDT.OfficeTel", "تلفن طرف حساب");
            FillItemShartLookUp("dbo.CustomerDT.OfficeMobile", "موبایل طرف حساب");
            FillItemShartLookUp("dbo.CustomerDT.FaxNo", "فکس طرف حساب");
            FillItemShartLookUp("dbo.CustomerDT.Email", "ایمیل طرف حساب");
            FillItemShartLookUp("dbo.CustomerDT.WebSite", "وب سایت طرف حساب");
            FillItemShartLookUp("dbo.CustomerDT.AliasName", "نام مستعار طرف حساب");
            FillItemShartLookUp("dbo.CustomerDT.EconomicCode", "کد اقتصادی طرف حساب");
            FillItemShartLookUp("dbo.CustomerDT.NationCode", "کد ملی طرف حساب");
            FillItemShartLookUp("dbo.InvoiceItemDT.AnbarId", "نام انبار");
            FillItemShartLookUp("dbo.InvoiceItemDT.ProductMainGroupId", "گروه اصلی");
            FillItemShartLookUp("dbo.InvoiceItemDT.ProductSubGroupId", "گروه فرعی");
            FillItemShartLookUp("dbo.InvoiceItemDT.ProductId", "نام کالا");
            FillItemShartLookUp("dbo.InvoiceItemDT.ProductCode", "کد کالا");
            FillItemShartLookUp("dbo.InvoiceItemDT.ProductDescription", "توضیحات کالا");
            FillItemShartLookUp("dbo.InvoiceItemDT.Model", "مدل کالا");
            FillItemShartLookUp("dbo.InvoiceItemDT.Few", "تعداد");
            FillItemShartLookUp("dbo.InvoiceItemDT.UOMId", "نام واحد");
            FillItemShartLookUp("dbo.InvoiceItemDT.BaseUOMId", "واحد سنجش");
            FillItemShartLookUp("dbo.InvoiceItemDT.Price", "قیمت واحد");
            FillItemShartLookUp("dbo.InvoiceItemDT.Maliat", "مالیات سطری");
            FillItemShartLookUp("dbo.InvoiceItemDT.Avarez", "عوارض سطری");
            FillItemShartLookUp("dbo.InvoiceItemDT.TotalPrice", "جمع هر سطر");
            FillItemShartLookUp("dbo.InvoiceDT.UserId", "نام کاربر");
            FillItemShartLookUp("dbo.CustomerDT.ConnectCustName", "نام طرف تماس");
            FillItemShartLookUp("dbo.InvoiceDT.SanadNumber", "شماره سند");
            FillItemShartLookUp("dbo.InvoiceDT.SanadId", "شماره ثابت سند");
            FillItemShartLookUp("dbo.InvoiceVaseteh.VasetehId", "نام واسطه");
            FillItemShartLookUp("dbo.InvoiceItemDT.InvoiceItemDescription", "توضیحات سطری فاکتور");
            FillItemShartLookUp("dbo.InvoiceDT.Description", "توضیحات پایین فاکتور");
            FillItemShartLookUp("dbo.InvoiceDT.EndComment", "توضیحات انتهایی سند فاکتور");
            FillItemShartLookUp("dbo.InvoiceItemDT.VasetehId", "نام واسطه سطری");
            FillItemShartLookUp("dbo.Customer.RegionId", "منطقه");
            FillItemShartLookUp("dbo.Customer.Job", "شغل");

            FillItemShartLookUp("dbo.InvoiceItemDT.ProductAgeGroupId", "گروه سنی کالا");
            // These classification fields are offered only when the kit string contains
            // PakhsheSard. DoWork removes the matching name columns from the result when that flag
            // is absent.
            if (SplashForm._Kit.IndexOf("PakhsheSard", StringComparison.Ordinal) >= 0)
            {
                FillItemShartLookUp("dbo.VasetehGroup.VasetehGroupId", "گروه واسطه");
                FillItemShartLookUp("dbo.Customer.CustomerGroupId", "گروه مشتری");
                FillItemShartLookUp("dbo.Customer.CustomerWorkTypeId", "نوع فعالیت");
                FillItemShartLookUp("dbo.Customer.CustomerWorkId", "نام فعالیت");
                FillItemShartLookUp("dbo.Customer.PakhshCenterId", "مرکز پخش");
                FillItemShartLookUp("dbo.Customer.PakhshZoneId", "ناحیه");
                FillItemShartLookUp("dbo.Customer.MasirId", "مسیر");
            }

            // With ValueMember set to FieldName, the grid cell stores the SQL column while showing
            // the caption, and the query builders read the stored value.
            repositoryItemLookUpEdit_ItemShart.DataSource = gridColumn_ItemShartDataSet.Tables["ItemShartDT"];
            repositoryItemLookUpEdit_ItemShart.DisplayMember = "ItemShart";
            repositoryItemLookUpEdit_ItemShart.ValueMember = "FieldName";

            // Full operator list. The values are either SQL comparison tokens used verbatim or one
            // of four Like keywords that the query builders turn into LIKE patterns.
            // gridView_Where_ShownEditor later replaces this list per row.
            gridColumn_NoeShartDataSet = new DataSet("NoeShartDataSet");
            var dt2 = new DataTable("NoeShartDT");
            DataColumn c3 = new DataColumn("FieldName", typeof(string));
            DataColumn c4 = new DataColumn("NoeShart", typeof(string));
            dt2.Columns.Add(c3);
            dt2.Columns.Add(c4);
            gridColumn_NoeShartDataSet.Tables.Add(dt2);
            FillNoeShartLookUp("=", "مساوی");
            FillNoeShartLookUp(">=", "بزرگتر مساوی");
            FillNoeShartLookUp("<=", "کوچکتر مساوی");
            FillNoeShartLookUp("<>", "مخالف");
            FillNoeShartLookUp("Like", "شامل باشد");
            FillNoeShartLookUp("NotLike", "شامل نباشد");
            FillNoeShartLookUp("FirstLike", "از ابتدا شامل");
            FillNoeShartLookUp("EndLike", "از انتها شامل");
            repositoryItemLookUpEdit_NoeShart.DataSource = gridColumn_NoeShartDataSet.Tables["NoeShartDT"];
            repositoryItemLookUpEdit_NoeShart.DisplayMember = "NoeShart";
            repositoryItemLookUpEdit_NoeShart.ValueMember = "FieldName";
            myDirectPrintKey = "InvoiceSotooniDirectPrint";
            // The flag is keyed by the lowercase, trimmed DNS host name, so each workstation keeps
            // its own choice. If it reads true, assigning Checked raises CheckedChanged, which
            // writes the same value back and also sets the panel and button text.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            // The printer panel only matters for direct printing, so its visibility follows the
            // checkbox, and the confirm button caption switches between print and preview.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
            // Printer lookup uses the report-specific key first and falls back to the machine-wide
            // DefaultPrinterName key when that returns an empty string. Showing the name here does
            // not store it.
            string defaultPrinterNameStr = "DefaultInvoiceSotooniPrinterName";
            mydefaultPrinterName = defaultPrinterNameStr;
            string pName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), defaultPrinterNameStr);
            if (pName == "")
            {
                pName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = pName;
            myFewPrintKey = "InvoiceSotooniFewPrint";
            // The copy count comes from a shared print setting, not a per-machine one. Assigning
            // EditValue raises spinEdit_FewPrint_EditValueChanged, so the value is written back at
            // once.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A stored 0 becomes one copy. That assignment raises EditValueChanged again and
            // stores 1.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }
        }

        /// <summary>
        /// Appends one field and caption pair to ItemShartDT. The table must already exist in
        /// gridColumn_ItemShartDataSet; the constructor creates it just before the first call.
        /// </summary>
        private void FillItemShartLookUp(string fieldName, string itemShart)
        {
            var dr = gridColumn_ItemShartDataSet.Tables["ItemShartDT"].NewRow();
            dr["FieldName"] = fieldName;
            dr["ItemShart"] = itemShart;
            gridColumn_ItemShartDataSet.Tables["ItemShartDT"].Rows.Add(dr);
        }
        /// <summary>
        /// Appends one operator and caption pair to whatever NoeShartDT table
        /// gridColumn_NoeShartDataSet holds at that moment. This is why ShownEditor replaces the
        /// dataset before refilling it.
        /// </summary>
        private void FillNoeShartLookUp(string fieldName, string noeShart)
        {
            var dr = gridColumn_NoeShartDataSet.Tables["NoeShartDT"].NewRow();
            dr["FieldName"] = fieldName;
            dr["NoeShart"] = noeShart;
            gridColumn_NoeShartDataSet.Tables["NoeShartDT"].Rows.Add(dr);
        }

        /// <summary>
        /// Sets TopMost when the kit string contains TopMost at an index above zero. With this
        /// comparison a match at the very start of the string does not count.
        /// </summary>
        private void InvoiceSotooni_PreviewReport_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
        #endregion

        #region Event And Sub
        /// <summary>
        /// Removes the focused condition row after an OK/Cancel prompt; the context menu binds this
        /// to F4. An empty grid returns before any prompt.
        /// </summary>
        private void DellOneRow_Click(object sender, EventArgs e)
        {
            if (gridView_Where == null || gridView_Where.DataRowCount == 0)
            {
                return;
            }

            if (XtraMessageBox.Show(" آیا از حذف سطر مربوطه مطمئن هستید ؟", " ",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                DialogResult.OK)
            {
                gridView_Where.DeleteRow(gridView_Where.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Clears every condition, bound to F8, by binding a fresh empty table rather than deleting
        /// rows one at a time. The schema repeated here must stay identical to the constructor's,
        /// or cells read by name would be missing.
        /// </summary>
        private void DellAllRow_Click(object sender, EventArgs e)
        {
            if (gridView_Where == null || gridView_Where.DataRowCount == 0)
            {
                return;
            }

            if (XtraMessageBox.Show("آیا میخواهید همه سطرها حذف شود ؟", " ",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) ==
                DialogResult.OK)
            {
                var dt = new DataTable();
                dt.Columns.Add(new DataColumn("gridColumn_ItemShart", typeof(string)));
                dt.Columns.Add(new DataColumn("gridColumn_NoeShart", typeof(string)));
                dt.Columns.Add(new DataColumn("gridColumn_MeghdareShart", typeof(string)));
                dt.Columns.Add(new DataColumn("gridColumn_IdValue", typeof(string)));
                gridControl_Where.DataSource = dt;
            }
        }




        /// <summary>
        /// Generates popup columns from the bound table each time the list opens, hides the SQL
        /// column and shows only the caption. The Count guard skips the column changes when no
        /// columns were generated.
        /// </summary>
        private void repositoryItemLookUpEdit_ItemShart_QueryPopUp(object sender, CancelEventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit == null) return;
            lookUpEdit.Properties.PopulateColumns();
            if (lookUpEdit.Properties.Columns.Count > 0)
            {
                lookUpEdit.Properties.Columns["FieldName"].Visible = false;
                lookUpEdit.Properties.Columns["ItemShart"].Caption = "آیتم شرط";
            }
        }

        /// <summary>
        /// Same popup setup for operators. When ShownEditor has set the data source to null because
        /// the row has no field, no columns are generated and the guard skips the indexers.
        /// </summary>
        private void repositoryItemLookUpEdit_NoeShart_QueryPopUp(object sender, CancelEventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit == null) return;
            lookUpEdit.Properties.PopulateColumns();
            if (lookUpEdit.Properties.Columns.Count > 0)
            {
                lookUpEdit.Properties.Columns["FieldName"].Visible = false;
                lookUpEdit.Properties.Columns["NoeShart"].Caption = "نوع شرط";
            }
        }

        /// <summary>
        /// Runs when any cell editor opens but acts only for the operator column's LookUpEdit. It
        /// rebuilds the operator list so that only operators that suit the row's field can be
        /// chosen.
        /// </summary>
        private void gridView_Where_ShownEditor(object sender, EventArgs e)
        {
            ColumnView view = (ColumnView)sender;
            if (!(view.ActiveEditor is LookUpEdit)) return;
            if (view.FocusedColumn.FieldName != "gridColumn_NoeShart") return;
            // A row with no field yet gets a null operator source, so the user must pick the field
            // first.
            object itemShart = gridView_Where.GetFocusedRowCellValue("gridColumn_ItemShart");
            LookUpEdit editor = view.ActiveEditor as LookUpEdit;
            if (itemShart == null)
            {
                editor.Properties.DataSource = null;
                return;
            }
            // A fresh dataset replaces the shared field because FillNoeShartLookUp writes into
            // whatever gridColumn_NoeShartDataSet holds. Without it, operators would be appended
            // to the list built for an earlier row.
            gridColumn_NoeShartDataSet = new DataSet("NoeShartDataSet");
            var dt = new DataTable("NoeShartDT");
            DataColumn column1 = new DataColumn("FieldName", typeof(string));
            DataColumn column2 = new DataColumn("NoeShart", typeof(string));
            dt.Columns.Add(column1);
            dt.Columns.Add(column2);
            gridColumn_NoeShartDataSet.Tables.Add(dt);
            switch (itemShart.ToString())
            {
                case "dbo.InvoiceDT.InvoiceNumber":
                case "dbo.InvoiceDT.InvoiceDate":
                case "dbo.InvoiceDT.TasviehDate":
                case "dbo.InvoiceDT.TimeUser":
                case "dbo.CustomerDT.sum_mandeh":
                case "dbo.InvoiceItemDT.Few":
                case "dbo.InvoiceItemDT.Price":
                case "dbo.InvoiceItemDT.Maliat":
                case "dbo.InvoiceItemDT.Avarez":
                case "dbo.InvoiceItemDT.TotalPrice":
                case "dbo.InvoiceDT.SanadNumber":
                case "dbo.InvoiceDT.SanadId":
                case "dbo.InvoiceDT.Fcart":
                case "dbo.InvoiceDT.FCheck":
                case "dbo.InvoiceDT.FNesieh":
                case "dbo.InvoiceDT.TotalDiscount":
                case "dbo.InvoiceDT.SubTotalPrice":
                case "dbo.InvoiceDT.TotalPrice":
                case "dbo.InvoiceDT.TotalProduct":
                case "dbo.InvoiceDT.TotalTax":
                case "dbo.InvoiceDT.TotalAvarez":
                    FillNoeShartLookUp("=", "مساوی");
                    FillNoeShartLookUp("<>", "مخالف");
                    FillNoeShartLookUp(">=", "بزرگتر مساوی");
                    FillNoeShartLookUp("<=", "کوچکتر مساوی");
                    break;
                // Text fields get equality plus the four Like variants, with no range operators.
                case "dbo.CustomerDT.CustomerCode":
                case "dbo.InvoiceItemDT.ProductCode":
                case "dbo.InvoiceItemDT.Model":
                case "dbo.CustomerDT.OfficeTel":
                case "dbo.CustomerDT.OfficeMobile":
                case "dbo.CustomerDT.FaxNo":
                case "dbo.CustomerDT.Email":
                case "dbo.CustomerDT.WebSite":
                case "dbo.CustomerDT.EconomicCode":
                case "dbo.CustomerDT.AliasName":
                case "dbo.CustomerDT.NationCode":
                case "dbo.CustomerDT.ConnectCustName":
                case "dbo.InvoiceItemDT.InvoiceItemDescription":
                case "dbo.InvoiceDT.Description":
                case "dbo.InvoiceDT.EndComment":
                case "dbo.InvoiceItemDT.ProductDescription":
                case "dbo.Customer.Job":
                    FillNoeShartLookUp("=", "مساوی");
                    FillNoeShartLookUp("<>", "مخالف");
                    FillNoeShartLookUp("Like", "شامل باشد");
                    FillNoeShartLookUp("NotLike", "شامل نباشد");
                    FillNoeShartLookUp("FirstLike", "از ابتدا شامل");
                    FillNoeShartLookUp("EndLike", "از انتها شامل");
                    break;
                // Fields compared by a key picked in a lookup dialog get only = and <>, which
                // matches the operator check in the value button handler. A field listed in no
                // case leaves the operator list empty.
                case "dbo.InvoiceDT.CustomerId":
                case "dbo.InvoiceItemDT.AnbarId":
                case "dbo.InvoiceItemDT.ProductMainGroupId":
                case "dbo.InvoiceItemDT.ProductSubGroupId":
                case "dbo.InvoiceItemDT.ProductId":
                case "dbo.InvoiceItemDT.UOMId":
                case "dbo.InvoiceItemDT.BaseUOMId":
                case "dbo.InvoiceItemDT.VasetehId":
                case "dbo.InvoiceVaseteh.VasetehId":
                case "dbo.InvoiceDT.UserId":
                case "dbo.Customer.CustomerGroupId":
                case "dbo.Customer.CustomerWorkTypeId":
                case "dbo.Customer.CustomerWorkId":
                case "dbo.Customer.PakhshCenterId":
                case "dbo.Customer.RegionId":
                case "dbo.Customer.PakhshZoneId":
                case "dbo.Customer.MasirId":
                case "dbo.VasetehGroup.VasetehGroupId":
                case "dbo.InvoiceItemDT.ProductAgeGroupId":
                    FillNoeShartLookUp("=", "مساوی");
                    FillNoeShartLookUp("<>", "مخالف");
                    break;
            }
            // The binding is set on the active editor only, not on the repository item, so it
            // applies to this edit session.
            editor.Properties.DataSource = gridColumn_NoeShartDataSet.Tables["NoeShartDT"];
            editor.Properties.DisplayMember = "NoeShart";
            editor.Properties.ValueMember = "FieldName";
        }

        /// <summary>
        /// Blocks leaving a row that has a field but lacks an operator or value (null or empty
        /// string). A row without a field is always accepted, so a blank new row does not hold
        /// focus. Incomplete rows that get through are skipped by the query builders.
        /// </summary>
        private void gridView_Where_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            if (gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_ItemShart"]) != null)
            {
                var noe = gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);
                var me = gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_MeghdareShart"]);
                if (noe == null || Convert.ToString(noe) == "" || me == null || Convert.ToString(me) == "")
                {
                    e.Valid = false;
                }
            }
            else
            {
                e.Valid = true;
            }
        }

        /// <summary>
        /// Opens a value dialog chosen by the row's field and writes the result into the
        /// MeghdareShart cell. Lookup fields also store the picked key in the hidden IdValue
        /// column. A cancelled dialog returns and leaves the row unchanged.
        /// </summary>
        private void repositoryItemButtonEdit_MeghdareShart_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var buttonEdit = sender as ButtonEdit;
            if (buttonEdit == null)
            {
                return;
            }
            // The handler needs the underlying DataRow to write IdValue, so it returns when no
            // data row is focused.
            var row = gridView_Where.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            var item = gridView_Where.GetRowCellValue(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_ItemShart"]);
            var shart = gridView_Where.GetRowCellValue(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);
            // The display texts are the field and operator captions, joined into the dialog prompt
            // as field caption, space, operator caption, space, colon.
            var itemStr = gridView_Where.GetRowCellDisplayText(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_ItemShart"]);
            var shartStr = gridView_Where.GetRowCellDisplayText(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);
            // Both a field and an operator are required before a value is offered, because the
            // operator decides whether a lookup dialog is allowed.
            if (item != null && shart != null && itemStr != "" && shartStr != "")
            {
                switch (Convert.ToString(item))
                {
                    case "dbo.InvoiceDT.InvoiceNumber":
                    case "dbo.InvoiceDT.TimeUser":
                    case "dbo.CustomerDT.sum_mandeh":
                    case "dbo.InvoiceItemDT.Few":
                    case "dbo.InvoiceItemDT.Price":
                    case "dbo.InvoiceItemDT.Maliat":
                    case "dbo.InvoiceItemDT.Avarez":
                    case "dbo.InvoiceItemDT.TotalPrice":
                    case "dbo.InvoiceDT.SanadNumber":
                    case "dbo.InvoiceDT.SanadId":
                    case "dbo.InvoiceDT.Fcart":
                    case "dbo.InvoiceDT.FCheck":
                    case "dbo.InvoiceDT.FNesieh":
                    case "dbo.InvoiceDT.TotalDiscount":
                    case "dbo.InvoiceDT.SubTotalPrice":
                    case "dbo.InvoiceDT.TotalPrice":
                    case "dbo.InvoiceDT.TotalProduct":
                    case "dbo.InvoiceDT.TotalTax":
                    case "dbo.InvoiceDT.TotalAvarez":
                        // Numeric fields open a decimal dialog, which also receives the raw field
                        // column. The typed value is later compared as the bound @p parameter, or
                        // as an N'' literal in the list view.
                        var f1 = new GetDecimalValueForm(itemStr + " " + shartStr + " :", Convert.ToString(item));
                        // A result other than OK returns and leaves the cell unchanged. The value
                        // is read from the dialog after the using statement has disposed it.
                        using (f1) if (f1.ShowDialog() != DialogResult.OK) return;
                        buttonEdit.EditValue = f1.myValue;
                        break;
                    case "dbo.InvoiceDT.InvoiceDate":
                    case "dbo.InvoiceDT.TasviehDate":
                        // Date fields open a date dialog. Because these field names contain Date,
                        // the query builders convert the text with ShamsiToMiladi instead of
                        // binding it.
                        var f20 = new GetDateValueForm(itemStr + " " + shartStr + " :");
                        using (f20) if (f20.ShowDialog() != DialogResult.OK) return;
                        buttonEdit.EditValue = f20.myValue;
                        break;
                    case "dbo.CustomerDT.CustomerCode":
                    case "dbo.InvoiceItemDT.ProductCode":
                    case "dbo.InvoiceItemDT.Model":
                    case "dbo.CustomerDT.OfficeTel":
                    case "dbo.CustomerDT.OfficeMobile":
                    case "dbo.CustomerDT.FaxNo":
                    case "dbo.CustomerDT.Email":
                    case "dbo.CustomerDT.WebSite":
                    case "dbo.CustomerDT.EconomicCode":
                    case "dbo.CustomerDT.AliasName":
                    case "dbo.CustomerDT.NationCode":
                    case "dbo.CustomerDT.ConnectCustName":
                    case "dbo.InvoiceItemDT.InvoiceItemDescription":
                    case "dbo.InvoiceDT.Description":
                    case "dbo.InvoiceDT.EndComment":
                    case "dbo.InvoiceItemDT.ProductDescription":
                    case "dbo.Customer.Job":
                        // Text fields open a free-text dialog. The text is bound as a parameter in
                        // the report query and written as an escaped N'' literal in the list
                        // filter.
                        var f2 = new GetStringValueForm(itemStr + " " + shartStr + " :");
                        using (f2) if (f2.ShowDialog() != DialogResult.OK) return;
                        buttonEdit.EditValue = f2.myValue;
                        break;
                    case "dbo.InvoiceDT.CustomerId":
                        // Lookup values are only offered for = and <>. With any other operator the
                        // handler returns without a dialog.
                        if (shart.ToString() != "=" && shart.ToString() != "<>") return;
                        // An empty filter string loads every customer. The dialog receives the
                        // list plus the table, display-column and key-column names used to bind
                        // it.
                        List<CustomerSimpleDTO> d1 = m_CustomerDA.FindAllCustomerByDapper("");
                        var f3 = new GetLookUpValueForm(itemStr + " " + shartStr + " :", d1, "Customer",
                            "CustomerName", "CustomerId");
                        using (f3) if (f3.ShowDialog() != DialogResult.OK) return;
                        // The key goes into IdValue and the name into the visible cell, so the
                        // query builders compare the field with the key, e.g.
                        // dbo.InvoiceDT.CustomerId = 15, rather than with the name.
                        row["gridColumn_IdValue"] = f3.myValue;
                        buttonEdit.EditValue = f3.myValueSTR;
                        break;
                    case "dbo.InvoiceItemDT.ProductId":
                        if (shart.ToString() != "=" && shart.ToString() != "<>") return;
                        DataSet d2 = m_ProductDA.FindAllProductInMainAnbar("");
                        var f4 = new GetLookUpValueForm(itemStr + " " + shartStr + " :", d2, "Product",
                            "ProductName", "ProductId");
                        using (f4) if (f4.ShowDialog() != DialogResult.OK) return;
                        row["gridColumn_IdValue"] = f4.myValue;
                        buttonEdit.EditValue = f4.myValueSTR;
                        break;
                    case "dbo.InvoiceItemDT.AnbarId":
                        if (shart.ToString() != "=" && shart.ToString() != "<>") return;
                        DataSet d3 = m_AnbarDA.FindAllAnbar();
                        var f5 = new GetLookUpValueForm(itemStr + " " + shartStr + " :", d3, "Anbar",
                            "AnbarName", "AnbarId");
                        using (f5) if (f5.ShowDialog() != DialogResult.OK) return;
                        row["gridColumn_IdValue"] = f5.myValue;
                        buttonEdit.EditValue = f5.myValueSTR;
                        break;
                    case "dbo.InvoiceItemDT.ProductMainGroupId":
                        if (shart.ToString() != "=" && shart.ToString() != "<>") return;
                        DataSet d4 = m_ProductMainGroupDA.FindAllMain();
                        var f6 = new GetLookUpValueForm(itemStr + " " + shartStr + " :", d4,
                            "ProductMainGroup", "ProductMainGroupName", "ProductMainGroupId");
                        using (f6) if (f6.ShowDialog() != DialogResult.OK) return;
                        row["gridColumn_IdValue"] = f6.myValue;
                        buttonEdit.EditValue = f6.myValueSTR;
                        break;
                    case "dbo.InvoiceItemDT.ProductSubGroupId":
                        if (shart.ToString() != "=" && shart.ToString() != "<>") return;
                        // Sub-groups are shown through the MainSub column, with ProductSubGroupId
                        // as the stored key.
                        List<AllSubMainDTO> d5 = m_ProductSubGroupDA.FindAllSubMainByDapper("");
                        var f7 = new GetLookUpValueForm(itemStr + " " + shartStr + " :", d5,
                            "ProductSubGroup", "MainSub", "ProductSubGroupId");
                        using (f7) if (f7.ShowDialog() != DialogResult.OK) return;
                        row["gridColumn_IdValue"] = f7.myValue;
                        buttonEdit.EditValue = f7.myValueSTR;
                        break;
                    case "dbo.InvoiceItemDT.UOMId":
                    // The selling-unit and base-unit fields both pick from the same unit list and
                    // store a UOMId.
                    case "dbo.InvoiceItemDT.BaseUOMId":
                        if (shart.ToString() != "=" && shart.ToString() != "<>") return;
                        DataSet d6 = m_UOMDA.FindUOM();
                        var f8 = new GetLookUpValueForm(itemStr + " " + shartStr + " :", d6, "UOM", "UOMName",
                            "UOMId");
                        using (f8) if (f8.ShowDialog() != DialogResult.OK) return;
                        row["gridColumn_IdValue"] = f8.myValue;
                        buttonEdit.EditValue = f8.myValueSTR;
                        break;
                    case "dbo.InvoiceItemDT.VasetehId":
                    case "dbo.InvoiceVaseteh.VasetehId":
                        if (shart.ToString() != "=" && shart.ToString() != "<>") return;
                        // Intermediary fields offer only customers matching the Vaseteh=1 filter
                        // and reuse the customer dialog and columns.
                        List<CustomerSimpleDTO> d7 = m_CustomerDA.FindAllCustomerByDapper(" Where (Vaseteh=1) ");
                        var f9 = new GetLookUpValueForm(itemStr + " " + shartStr + " :", d7, "Customer",
                            "CustomerName", "CustomerId");
                        using (f9) if (f9.ShowDialog() != DialogResult.OK) return;
                        row["gridColumn_IdValue"] = f9.myValue;
                        buttonEdit.EditValue = f9.myValueSTR;
                        break;
                    case "dbo.InvoiceDT.UserId":
                        if (shart.ToString() != "=" && shart.ToString() != "<>") return;
                        DataSet d8 = m_UserDA.FindAllUser(" ");
                        var f10 = new GetLookUpValueForm(itemStr + " " + shartStr + " :", d8, "Users",
                            "UserName", "UserId");
                        using (f10) if (f10.ShowDialog() != DialogResult.OK) return;
                        row["gridColumn_IdValue"] = f10.myValue;
                        buttonEdit.EditValue = f10.myValueSTR;
                        break;
                    case "dbo.Customer.CustomerGroupId":
                        if (shart.ToString() != "=" && shart.ToString() != "<>") return;
                        DataSet d10 = m_CustomerGroupDA.FindAllCustomerGroup(" ");
                        // A placeholder row with key 0 is inserted at the top so that 0 can be
                        // picked as a value. The same pattern repeats for the customer
                        // classification lookups below.
                        var row1 = d10.Tables["CustomerGroup"].NewRow();
                        row1["CustomerGroupName"] = "نامشخص";
                        row1["CustomerGroupId"] = 0;
                        d10.Tables["CustomerGroup"].Rows.InsertAt(row1, 0);
                        var f13 = new GetLookUpValueForm(itemStr + " " + shartStr + " :", d10,
                            "CustomerGroup", "CustomerGroupName", "CustomerGroupId");
                        using (f13) if (f13.ShowDialog() != DialogResult.OK) return;
                        row["gridColumn_IdValue"] = f13.myValue;
                        buttonEdit.EditValue = f13.myValueSTR;
                        break;
                    case "dbo.Customer.CustomerWorkTypeId":
                        if (shart.ToString() != "=" && shart.ToString() != "<>") return;
                        DataSet d11 = m_CustomerWorkTypeDA.FindAllCustomerWorkType(" ");
                        var row2 = d11.Tables["CustomerWorkType"].NewRow();
                        row2["CustomerWorkTypeName"] = "نامشخص";
                        row2["CustomerWorkTypeId"] = 0;
                        d11.Tables["CustomerWorkType"].Rows.InsertAt(row2, 0);
                        var f11 = new GetLookUpValueForm(itemStr + " " + shartStr + " :", d11,
                            "CustomerWorkType", "CustomerWorkTypeName", "CustomerWorkTypeId");
                        using (f11) if (f11.ShowDialog() != DialogResult.OK) return;
                        row["gridColumn_IdValue"] = f11.myValue;
                        buttonEdit.EditValue = f11.myValueSTR;
                        break;
                    case "dbo.Customer.CustomerWorkId":
                        if (shart.ToString() != "=" && shart.ToString() != "<>") return;
                        DataSet d12 = m_CustomerWorkDA.FindAllCustomerWork(" ");
                        var row3 = d12.Tables["CustomerWork"].NewRow();
                        row3["CustomerWorkName"] = "نامشخص";
                        row3["CustomerWorkId"] = 0;
                        d12.Tables["CustomerWork"].Rows.InsertAt(row3, 0);
                        var f12 = new GetLookUpValueForm(itemStr + " " + shartStr + " :", d12,
                            "CustomerWork", "CustomerWorkName", "CustomerWorkId");
                        using (f12) if (f12.ShowDialog() != DialogResult.OK) return;
                        row["gridColumn_IdValue"] = f12.myValue;
                        buttonEdit.EditValue = f12.myValueSTR;
                        break;
                    case "dbo.Customer.PakhshCenterId":
                        if (shart.ToString() != "=" && shart.ToString() != "<>") return;
                        DataSet d14 = m_PakhshCenterDA.FindAllPakhshCenter(" ");
                        var row5 = d14.Tables["PakhshCenter"].NewRow();
                        row5["PakhshCenterName"] = "نامشخص";
                        row5["PakhshCenterId"] = 0;
                        d14.Tables["PakhshCenter"].Rows.InsertAt(row5, 0);
                        var f15 = new GetLookUpValueForm(itemStr + " " + shartStr + " :", d14,
                            "PakhshCenter", "PakhshCenterName", "PakhshCenterId");
                        using (f15) if (f15.ShowDialog() != DialogResult.OK) return;
                        row["gridColumn_IdValue"] = f15.myValue;
                        buttonEdit.EditValue = f15.myValueSTR;
                        break;
                    case "dbo.Customer.RegionId":
                        if (shart.ToString() != "=" && shart.ToString() != "<>") return;
                        DataSet d15 = m_RegionDA.FindAllRegion(" ");
                        var row6 = d15.Tables["Region"].NewRow();
                        row6["RegionName"] = "نامشخص";
                        row6["RegionId"] = 0;
                        d15.Tables["Region"].Rows.InsertAt(row6, 0);
                        var f16 = new GetLookUpValueForm(itemStr + " " + shartStr + " :", d15,
                            "Region", "RegionName", "RegionId");
                        using (f16) if (f16.ShowDialog() != DialogResult.OK) return;
                        row["gridColumn_IdValue"] = f16.myValue;
                        buttonEdit.EditValue = f16.myValueSTR;
                        break;
                    case "dbo.Customer.PakhshZoneId":
                        if (shart.ToString() != "=" && shart.ToString() != "<>") return;
                        DataSet d16 = m_PakhshZoneDA.FindAllPakhshZone(" ");
                        var row7 = d16.Tables["PakhshZone"].NewRow();
                        row7["PakhshZoneName"] = "نامشخص";
                        row7["PakhshZoneId"] = 0;
                        d16.Tables["PakhshZone"].Rows.InsertAt(row7, 0);
                        var f17 = new GetLookUpValueForm(itemStr + " " + shartStr + " :", d16,
                            "PakhshZone", "PakhshZoneName", "PakhshZoneId");
                        using (f17) if (f17.ShowDialog() != DialogResult.OK) return;
                        row["gridColumn_IdValue"] = f17.myValue;
                        buttonEdit.EditValue = f17.myValueSTR;
                        break;
                    case "dbo.Customer.MasirId":
                        if (shart.ToString() != "=" && shart.ToString() != "<>") return;
                        DataSet d17 = m_AndroidMasirDA.FindAllMasir(" ");
                        var row8 = d17.Tables["AndroidMasir"].NewRow();
                        row8["MasirName"] = "نامشخص";
                        row8["MasirId"] = 0;
                        d17.Tables["AndroidMasir"].Rows.InsertAt(row8, 0);
                        var f18 = new GetLookUpValueForm(itemStr + " " + shartStr + " :", d17,
                            "AndroidMasir", "MasirName", "MasirId");
                        using (f18) if (f18.ShowDialog() != DialogResult.OK) return;
                        row["gridColumn_IdValue"] = f18.myValue;
                        buttonEdit.EditValue = f18.myValueSTR;
                        break;
                    case "dbo.VasetehGroup.VasetehGroupId":
                        if (shart.ToString() != "=" && shart.ToString() != "<>") return;
                        DataSet d18 = m_VasetehGroupDA.FindAllVasetehGroup(" ");
                        var row9 = d18.Tables["VasetehGroup"].NewRow();
                        row9["VasetehGroupName"] = "نامشخص";
                        row9["VasetehGroupId"] = 0;
                        d18.Tables["VasetehGroup"].Rows.InsertAt(row9, 0);
                        var f19 = new GetLookUpValueForm(itemStr + " " + shartStr + " :", d18,
                            "VasetehGroup", "VasetehGroupName", "VasetehGroupId");
                        using (f19) if (f19.ShowDialog() != DialogResult.OK) return;
                        row["gridColumn_IdValue"] = f19.myValue;
                        buttonEdit.EditValue = f19.myValueSTR;
                        break;
                    case "dbo.InvoiceItemDT.ProductAgeGroupId":
                        // Same operator rule written as a positive check. With other operators the
                        // case falls through to break and shows no dialog.
                        if (shart.ToString() == "=" || shart.ToString() == "<>")
                        {
                            DataSet myDataSet = m_ProductAgeGroupDA.FindAllProductAgeGroup();
                            var f = new GetLookUpValueForm(itemStr + " " + shartStr + " :",
                                myDataSet, "ProductAgeGroup", "ProductAgeGroupName", "ProductAgeGroupId");
                            using (f) if (f.ShowDialog() != DialogResult.OK) return;
                            row["gridColumn_IdValue"] = f.myValue;
                            buttonEdit.EditValue = f.myValueSTR;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// A new field invalidates the operator, value and key, so all three are cleared. Otherwise
        /// an operator or key picked for the old field would be sent with the new one.
        /// </summary>
        private void repositoryItemLookUpEdit_ItemShart_EditValueChanged(object sender, EventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit == null) return;
            var lookUpItem = lookUpEdit.EditValue;
            var row = gridView_Where.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            row["gridColumn_NoeShart"] = null;
            row["gridColumn_MeghdareShart"] = null;
            row["gridColumn_IdValue"] = null;
        }

        /// <summary>
        /// A new operator clears the value and key. A lookup key chosen under = would otherwise
        /// remain when switching to an operator that expects free text.
        /// </summary>
        private void repositoryItemLookUpEdit_NoeShart_EditValueChanged(object sender, EventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit == null) return;
            var lookUpItem = lookUpEdit.EditValue;
            var row = gridView_Where.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            row["gridColumn_MeghdareShart"] = null;
            row["gridColumn_IdValue"] = null;
        }

        /// <summary>
        /// Page-painting handler that writes a fixed label on each report page. The font scales
        /// with zoom, e.g. 8 × 1.5 = 12 points at 150%. The flags draw vertical, right-to-left,
        /// unwrapped text in the page's client rectangle, near-aligned and at the far line edge.
        /// </summary>
        private void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            var font = new Font("Tahoma", 8 * (float)sender.Zoom);
            System.Drawing.StringFormat format = new System.Drawing.StringFormat();
            format.LineAlignment = StringAlignment.Far;
            format.Alignment = StringAlignment.Near;
            format.FormatFlags = StringFormatFlags.DirectionRightToLeft;
            format.FormatFlags |= StringFormatFlags.DirectionVertical;
            format.FormatFlags |= StringFormatFlags.NoWrap;

            
            e.Graphics.DrawString(" نرم افزار آوا حساب ", font, Brushes.Black, e.ClientRectangle, format);
            // The font and format are disposed on every call, since the handler runs for each page
            // painted.
            font.Dispose();
            format.Dispose();
        }

        /// <summary>
        /// PagePainting is a static event, so the handler is removed here. Otherwise the closed
        /// form stays referenced and keeps drawing on other reports' pages.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Confirm button, captioned with F3. DoWork previews or prints depending on the
        /// direct-print checkbox.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            DoWork();
        }
        /// <summary>
        /// An async void method with no await, so it runs synchronously on the UI thread. The
        /// splash form covers the query and the form is disabled while the report renders. The
        /// early return after a failed query happens before Enabled is set to false; every later
        /// exit sets it back to true.
        /// </summary>
        private async void DoWork()
        {
            try
            {
                SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, false);
                // Returns null after showing its own error message when the query fails.
                var invoiceSotooniDataset = GetInvoiceSotooniDtos();
                SplashScreenManager.CloseForm(false);
                if (invoiceSotooniDataset == null) return;
                Enabled = false;
                var ds = invoiceSotooniDataset;
                // Columns for features missing from the kit string are removed before RegData, so
                // the dictionary that Synchronize builds sees only the enabled columns.
                // Columns.Remove throws if a name is missing, and the outer catch shows that
                // message.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    ds.Tables["اطلاعات فاکتور"].Columns.Remove("ProductFanniCode");
                }

                if (SplashForm._Kit.IndexOf("ProductArea") < 0)
                {
                    ds.Tables["اطلاعات فاکتور"].Columns.Remove("Tool");
                    ds.Tables["اطلاعات فاکتور"].Columns.Remove("Arz");
                    ds.Tables["اطلاعات فاکتور"].Columns.Remove("ProductArea");
                }

                // The weight column is kept when either distribution kit is present.
                if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
                {
                    ds.Tables["اطلاعات فاکتور"].Columns.Remove("Vazn");
                }

                if (SplashForm._Kit.IndexOf("PakhsheSard", StringComparison.Ordinal) < 0)
                {
                  
                    ds.Tables["اطلاعات فاکتور"].Columns.Remove("VasetehGroupName");
                    ds.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerGroupName");
                    ds.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerWorkTypeName");
                    ds.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerWorkName");
                    ds.Tables["اطلاعات فاکتور"].Columns.Remove("PakhshCenterName");
                    ds.Tables["اطلاعات فاکتور"].Columns.Remove("PakhshZoneName");
                    ds.Tables["اطلاعات فاکتور"].Columns.Remove("MasirName");
               }

                // Removing before adding keeps exactly one subscription, however many times the
                // button is pressed.
                Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
                Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
                string defaultRepNameStr = "InvoiceSotooni_RepDefaultName";
                // Per-machine name of the chosen user design. An empty value or the default-design
                // label selects the embedded designer report.
                string defaultRepName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), defaultRepNameStr);

                // Suppresses the designer's save prompt for reports opened from here.
                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                if (defaultRepName != "" && defaultRepName != SafeFarsiStr("طرح پیش فرض"))
                {
                    // Loads the stored design under report key InvoiceSotooni, the key the
                    // advanced form is opened with. A null result means the design no longer
                    // exists, so the user is told and the form is re-enabled.
                    StiUserReportDATA d = m_StiUserReportDA.GetByReportName("InvoiceSotooni", defaultRepName);
                    if (d == null)
                    {
                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        Enabled = true;
                        return;
                    }
                    var report = new StiReport();
                    // A new StiReport is built from the stored stream on every run, so settings
                    // from a previous run do not carry over.
                    report.Load(d.StiReportFileStream);
                    report.ReportName = Text;
                    if (checkEdit_DirectPrint.Checked)
                    {
                        report.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    // The order matters: Compile first, then set the InvoiceType variable and
                    // register the dataset under the name the report expects, then Render.
                    // Synchronize afterwards updates the dictionary from the registered data.
                    report.Compile();
                    report["InvoiceType"] = Convert.ToString(textEdit_InvoiceType.EditValue);
                    report.RegData("جدول فاکتور بصورت ستونی", ds);
                    report.Render();
                    report.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        // Prints without a printer dialog, using the copy count from the spin
                        // editor converted to a short.
                        report.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        report.Show(this);
                    }
                    
                }
                else
                {
                    // Embedded report path, with the same sequence as the stored-design branch,
                    // but the one designer component is reused across runs.
                    stiReport_InvoiceSotooni.ReportName = Text;
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_InvoiceSotooni.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_InvoiceSotooni.Compile();
                    stiReport_InvoiceSotooni["InvoiceType"] = Convert.ToString(textEdit_InvoiceType.EditValue);
                    stiReport_InvoiceSotooni.RegData("جدول فاکتور بصورت ستونی", ds);
                    stiReport_InvoiceSotooni.Render();
                    stiReport_InvoiceSotooni.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_InvoiceSotooni.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_InvoiceSotooni.Show(this);
                    }
                }
                Enabled = true;
            }
            catch (Exception ex)
            {
                // Closing the splash again covers exceptions thrown while it is still shown. The
                // form is re-enabled and the message shown.
                SplashScreenManager.CloseForm(false);
                Enabled = true;
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Builds a WHERE clause from complete grid rows, appends it to one of two fixed SELECT
        /// statements and fills the typed dataset. Returns null after showing the SQL error
        /// message.
        /// </summary>
        private InvoiceSotooni_DataSet GetInvoiceSotooniDtos()
        {
            var ds = new InvoiceSotooni_DataSet();
            // Starts with the invoice type filter, so every added condition is joined with AND.
            string str = " Where (dbo.InvoiceDT.InvoiceType='" + myInvoiceType + "')";
            var likeParameters = new List<SqlParameter>();
            // DataRowCount excludes the new-item row. The loop index serves as the row handle,
            // which follows data order because sorting and grouping are disabled on every column.
            for (int i = 0; i < gridView_Where.DataRowCount; i++)
            {
                var myItemShart = gridView_Where.GetRowCellValue(i, "gridColumn_ItemShart");
                var myNoeShart = gridView_Where.GetRowCellValue(i, "gridColumn_NoeShart");
                var myMeghdareShart = gridView_Where.GetRowCellValue(i, "gridColumn_MeghdareShart");
                var myIdValueShart = gridView_Where.GetRowCellValue(i, "gridColumn_IdValue");
                // Rows missing a field, operator or value are skipped. A skipped row leaves a gap
                // in the parameter names, which only need to be unique.
                if (myItemShart == null || myNoeShart == null || myMeghdareShart == null) continue;
                if (Convert.ToString(myItemShart) == "" || Convert.ToString(myNoeShart) == "" || Convert.ToString(myMeghdareShart) == "") continue;
                if (Convert.ToString(myNoeShart).IndexOf("Like", StringComparison.Ordinal) < 0)
                {
                    if (Convert.ToString(myItemShart).IndexOf("Date", StringComparison.Ordinal) < 0)
                    {
                        // Free values are bound as parameter @p plus the row index. Example: row 1
                        // with Few >= 5 adds AND (dbo.InvoiceItemDT.Few >= @p1) with @p1 set to
                        // the string "5".
                        if (Convert.ToString(myIdValueShart).Trim() == "")
                        {
                            str += " AND (" + Convert.ToString(myItemShart) + " " + Convert.ToString(myNoeShart) + " @p" + i + ") ";
                            likeParameters.Add(new SqlParameter("@p" + i, Convert.ToString(myMeghdareShart)));
                        }
                        else
                        {
                            // With a lookup key, the key is written directly, e.g. AND
                            // (dbo.InvoiceDT.UserId <> 3).
                            str += " AND (" + Convert.ToString(myItemShart) + " " + Convert.ToString(myNoeShart) + " " + Convert.ToString(myIdValueShart) + ") ";
                        }
                    }
                    else
                    {
                        // For field names containing Date, the entered Shamsi date is converted to
                        // Gregorian, formatted as yyyy/MM/dd with the invariant culture and
                        // quoted.
                        str += " AND (" + Convert.ToString(myItemShart) + " " + Convert.ToString(myNoeShart) + " '" + m_CommonDA.ShamsiToMiladi(Convert.ToString(myMeghdareShart)).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
                    }
                }
                else
                {
                    // The Like keywords set where % goes: Like and NotLike wrap both sides,
                    // FirstLike appends it, EndLike prepends it. Example: row 2, Email FirstLike
                    // "ali" adds AND (dbo.CustomerDT.Email LIKE @p2 + '%').
                    switch (Convert.ToString(myNoeShart))
                    {
                        case "Like":
                            str += " AND (" + Convert.ToString(myItemShart) + " LIKE '%' + @p" + i + " + '%') ";
                            likeParameters.Add(new SqlParameter("@p" + i, Convert.ToString(myMeghdareShart)));
                            break;
                        case "NotLike":
                            str += " AND (" + Convert.ToString(myItemShart) + " NOT LIKE '%' + @p" + i + " + '%') ";
                            likeParameters.Add(new SqlParameter("@p" + i, Convert.ToString(myMeghdareShart)));
                            break;
                        case "FirstLike":
                            str += " AND (" + Convert.ToString(myItemShart) + " LIKE @p" + i + " + '%') ";
                            likeParameters.Add(new SqlParameter("@p" + i, Convert.ToString(myMeghdareShart)));
                            break;
                        case "EndLike":
                            str += " AND (" + Convert.ToString(myItemShart) + " LIKE '%' + @p" + i + ") ";
                            likeParameters.Add(new SqlParameter("@p" + i, Convert.ToString(myMeghdareShart)));
                            break;
                    }
                }
            }
            // The connection string comes from SplashForm. Both using blocks dispose the command
            // and connection even when Fill fails.
            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;
                    command.CommandType = CommandType.Text;
                    // Item columns come from InvoiceItemDTArea when the kit contains ProductArea
                    // at an index above zero, and from InvoiceItemDT otherwise. The report binds
                    // to the aliases selected here.
                    if (SplashForm._Kit.IndexOf("ProductArea", StringComparison.OrdinalIgnoreCase) > 0)
                    {
                         // sum_mandeh becomes text: one prefix plus the absolute value when
                         // positive, another when negative, "0" otherwise, e.g. -250 gives the
                         // second prefix and 250. TotalPriceItem = TotalPrice + Maliat + Avarez,
                         // e.g. 1000 + 90 + 10 = 1100. CustomerDT_2 is the invoice-level
                         // intermediary and CustomerDT_1 the line-level one. The INNER JOIN drops
                         // invoices without items, and the LEFT JOINs keep lines that have no
                         // match.
                         command.CommandText = "SELECT   TOP (100) PERCENT " +
                                               " dbo.InvoiceDT.InvoiceId, dbo.InvoiceDT.SanadId, dbo.InvoiceDT.SanadNumber,   dbo.InvoiceDT.UserName, dbo.InvoiceDT.InvoiceNumber, dbo.InvoiceDT.InvoiceDate,  " +
                                               " dbo.InvoiceDT.FNaghd, dbo.InvoiceDT.Fcart, dbo.InvoiceDT.FCheck,  dbo.InvoiceDT.FNesieh, dbo.InvoiceDT.SubTotalPrice, dbo.InvoiceDT.TotalDiscount, dbo.InvoiceDT.TotalCharge, dbo.InvoiceDT.TotalPrice, dbo.InvoiceDT.TotalProduct, " +
                                               " dbo.InvoiceDT.Description, dbo.InvoiceDT.TasviehDate, dbo.InvoiceDT.EndComment,  dbo.InvoiceDT.TimeUser,  " +
                                               " dbo.CustomerDT.CustomerCode,  dbo.CustomerDT.CustomerName, dbo.CustomerDT.OfficeTel, dbo.CustomerDT.OfficeMobile, dbo.CustomerDT.Address, dbo.CustomerDT.AliasName, dbo.CustomerDT.EconomicCode,  " +
                                               " dbo.CustomerDT.NationCode, dbo.CustomerDT.FaxNo, dbo.CustomerDT.Email,  dbo.CustomerDT.WebSite, dbo.CustomerDT.ConnectCustName,  " +
                                               " CAST(CASE WHEN dbo.CustomerDT.sum_mandeh > 0 THEN 'بد ' + CAST(abs(dbo.CustomerDT.sum_mandeh) AS varchar(30)) " +
                                               " WHEN dbo.CustomerDT.sum_mandeh < 0 THEN 'بس ' + CAST(abs(dbo.CustomerDT.sum_mandeh) AS varchar(30)) ELSE CAST(0 AS varchar(1))  END AS varchar(50)) AS sum_mandeh,   " +
                                               " dbo.InvoiceItemDTArea.AnbarName,  dbo.InvoiceItemDTArea.ProductMainGroupName, dbo.InvoiceItemDTArea.ProductSubGroupName,  " +
                                               " dbo.InvoiceItemDTArea.ProductCode, dbo.InvoiceItemDTArea.ProductName, dbo.InvoiceItemDTArea.Model,  dbo.InvoiceItemDTArea.Few, dbo.InvoiceItemDTArea.UOMName, dbo.InvoiceItemDTArea.FewInUOM,  " +
                                               " dbo.InvoiceItemDTArea.BaseUOMName, dbo.InvoiceItemDTArea.Price, dbo.InvoiceItemDTArea.DiscountPercent, dbo.InvoiceItemDTArea.DiscountValue, " +
                                               " dbo.InvoiceItemDTArea.SubTotalPrice AS SubTotalPriceItem, dbo.InvoiceItemDTArea.TotalPrice + dbo.InvoiceItemDTArea.Maliat + dbo.InvoiceItemDTArea.Avarez  AS TotalPriceItem,  " +
                                               " dbo.InvoiceItemDTArea.InvoiceItemDescription, dbo.InvoiceItemDTArea.PhiKoleKharid, dbo.InvoiceItemDTArea.PhiKoleAveKharid, dbo.InvoiceItemDTArea.AvePurchasePrice, dbo.InvoiceItemDTArea.PurchasePrice, dbo.InvoiceItemDTArea.ProductDescription,  " +
                                               " dbo.InvoiceItemDTArea.SoodFIFO ,dbo.InvoiceItemDTArea.SoodLIFO,  " +
                                               " ISNULL(dbo.InvoiceVaseteh.VasetehId,0) AS VasetehId , ISNULL(CustomerDT_2.CustomerName, '') " +
                                               " AS VasetehName,  CAST(CASE WHEN CustomerDT_2.sum_mandeh > 0 THEN 'بد ' + CAST(abs(CustomerDT_2.sum_mandeh) AS varchar(30)) " +
                                               " WHEN CustomerDT_2.sum_mandeh < 0 THEN 'بس ' + CAST(abs(CustomerDT_2.sum_mandeh) AS varchar(50)) ELSE CAST(0 AS varchar(1))  END AS varchar(50)) AS VasetehMandeh , " +
                                               " ISNULL(dbo.InvoiceVaseteh.Darsad_Porsant, 0) AS Darsad_Porsant,  ISNULL(dbo.InvoiceVaseteh.Value_Porsant, 0) AS Value_Porsant,  " +
                                               " dbo.InvoiceItemDTArea.Porsant AS Porsantsatri,  " +
                                               " dbo.InvoiceItemDTArea.SahmVaseteh AS SahmVasetehsatri, ISNULL(CustomerDT_1.CustomerName, '') AS VasetehSatriName,  " +
                                               " CAST(CASE WHEN CustomerDT_1.sum_mandeh > 0 THEN 'بد ' + CAST(abs(CustomerDT_1.sum_mandeh) AS varchar(30))  " +
                                               " WHEN CustomerDT_1.sum_mandeh < 0 THEN 'بس ' + CAST(abs(CustomerDT_1.sum_mandeh) AS varchar(50)) ELSE CAST(0 AS varchar(1))  END AS varchar(50)) AS sum_mandehSatri," +
                                               "dbo.InvoiceItemDTArea.ProductFanniCode, ISNULL(dbo.VasetehGroup.VasetehGroupName, '') " +
                                               "AS VasetehGroupName,  ISNULL(dbo.CustomerGroup.CustomerGroupName, '') " +
                                               " AS CustomerGroupName, ISNULL(dbo.CustomerWorkType.CustomerWorkTypeName, '') AS CustomerWorkTypeName,  ISNULL(dbo.CustomerWork.CustomerWorkName, '') AS CustomerWorkName, " +
                                               " ISNULL(dbo.PakhshCenter.PakhshCenterName, '')  " +
                                               " AS PakhshCenterName, ISNULL(dbo.Region.RegionName, '') AS RegionName, ISNULL(dbo.PakhshZone.PakhshZoneName, '') AS PakhshZoneName,   " +
                                               " ISNULL(dbo.AndroidMasir.MasirName, '') AS MasirName,  " +
                                               " dbo.InvoiceItemDTArea.Maliat, dbo.InvoiceItemDTArea.Avarez,  dbo.InvoiceItemDTArea.ProductArea, dbo.InvoiceItemDTArea.Arz, dbo.InvoiceItemDTArea.Tool , ISNULL(dbo.InvoiceItemDTArea.Vazn, 0)  AS Vazn,   " +
                                               " dbo.InvoiceDT.Bon ,ISNULL(dbo.Customer.Job,'') AS Job , dbo.InvoiceItemDTArea.ProductAgeGroupName  " +
                                               " FROM         dbo.InvoiceDT INNER JOIN     dbo.InvoiceItemDTArea ON dbo.InvoiceDT.InvoiceId = dbo.InvoiceItemDTArea.InvoiceId LEFT OUTER JOIN " +
                                               "     dbo.Customer ON dbo.InvoiceDT.CustomerId = dbo.Customer.CustomerId LEFT OUTER JOIN " +
                                               "     dbo.CustomerGroup ON dbo.Customer.CustomerGroupId = dbo.CustomerGroup.CustomerGroupId LEFT OUTER JOIN     dbo.CustomerWorkType ON dbo.Customer.CustomerWorkTypeId = dbo.CustomerWorkType.CustomerWorkTypeId LEFT OUTER JOIN     dbo.CustomerWork ON dbo.Customer.CustomerWorkId = dbo.CustomerWork.CustomerWorkId LEFT OUTER JOIN     dbo.PakhshCenter ON dbo.Customer.PakhshCenterId = dbo.PakhshCenter.PakhshCenterId LEFT OUTER JOIN     dbo.Region ON dbo.Customer.RegionId = dbo.Region.RegionId LEFT OUTER JOIN     dbo.PakhshZone ON dbo.Customer.PakhshZoneId = dbo.PakhshZone.PakhshZoneId LEFT OUTER JOIN     dbo.AndroidMasir ON dbo.Customer.MasirId = dbo.AndroidMasir.MasirId LEFT OUTER JOIN     dbo.CustomerDT ON dbo.InvoiceDT.CustomerId = dbo.CustomerDT.CustomerId LEFT OUTER JOIN     dbo.InvoiceVaseteh ON dbo.InvoiceDT.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN     dbo.CustomerDT AS CustomerDT_2 ON dbo.InvoiceVaseteh.VasetehId = CustomerDT_2.CustomerId LEFT OUTER JOIN     dbo.VasetehGroup ON CustomerDT_2.VasetehGroupId = dbo.VasetehGroup.VasetehGroupId LEFT OUTER JOIN " +
                                               "    dbo.CustomerDT AS CustomerDT_1 ON CustomerDT_1.CustomerId = dbo.InvoiceItemDTArea.VasetehId ";
                    }
                    else
                    {
                        // Mirrors the area query with item columns read from InvoiceItemDT. The
                        // WHERE terms name dbo.InvoiceItemDT columns, which match this branch's
                        // joins.
                        command.CommandText = "SELECT   TOP (100) PERCENT " +
                                                " dbo.InvoiceDT.InvoiceId,  dbo.InvoiceDT.SanadId, dbo.InvoiceDT.SanadNumber,   dbo.InvoiceDT.UserName, dbo.InvoiceDT.InvoiceNumber, dbo.InvoiceDT.InvoiceDate,  " +
                                                 " dbo.InvoiceDT.FNaghd, dbo.InvoiceDT.Fcart, dbo.InvoiceDT.FCheck,  dbo.InvoiceDT.FNesieh, dbo.InvoiceDT.SubTotalPrice, dbo.InvoiceDT.TotalDiscount, dbo.InvoiceDT.TotalCharge, dbo.InvoiceDT.TotalPrice, dbo.InvoiceDT.TotalProduct, " +
                                                 " dbo.InvoiceDT.Description, dbo.InvoiceDT.TasviehDate, dbo.InvoiceDT.EndComment,  dbo.InvoiceDT.TimeUser,  " +
                                                 " dbo.CustomerDT.CustomerCode,  dbo.CustomerDT.CustomerName, dbo.CustomerDT.OfficeTel, dbo.CustomerDT.OfficeMobile, dbo.CustomerDT.Address, dbo.CustomerDT.AliasName, dbo.CustomerDT.EconomicCode,  " +
                                                 " dbo.CustomerDT.NationCode, dbo.CustomerDT.FaxNo, dbo.CustomerDT.Email,  dbo.CustomerDT.WebSite, dbo.CustomerDT.ConnectCustName,  " +
                                                 " CAST(CASE WHEN dbo.CustomerDT.sum_mandeh > 0 THEN 'بد ' + CAST(abs(dbo.CustomerDT.sum_mandeh) AS varchar(30)) " +
                                                 " WHEN dbo.CustomerDT.sum_mandeh < 0 THEN 'بس ' + CAST(abs(dbo.CustomerDT.sum_mandeh) AS varchar(30)) ELSE CAST(0 AS varchar(1))  END AS varchar(50)) AS sum_mandeh,   " +
                                                 " dbo.InvoiceItemDT.AnbarName,  dbo.InvoiceItemDT.ProductMainGroupName, dbo.InvoiceItemDT.ProductSubGroupName,  " +
                                                 " dbo.InvoiceItemDT.ProductCode, dbo.InvoiceItemDT.ProductName, dbo.InvoiceItemDT.Model,  dbo.InvoiceItemDT.Few, dbo.InvoiceItemDT.UOMName, dbo.InvoiceItemDT.FewInUOM,  " +
                                                 " dbo.InvoiceItemDT.BaseUOMName, dbo.InvoiceItemDT.Price, dbo.InvoiceItemDT.DiscountPercent, dbo.InvoiceItemDT.DiscountValue, dbo.InvoiceItemDT.SubTotalPrice AS SubTotalPriceItem, dbo.InvoiceItemDT.TotalPrice + dbo.InvoiceItemDT.Maliat + dbo.InvoiceItemDT.Avarez  AS TotalPriceItem,  " +
                                                 " dbo.InvoiceItemDT.InvoiceItemDescription, dbo.InvoiceItemDT.PhiKoleKharid, dbo.InvoiceItemDT.PhiKoleAveKharid, dbo.InvoiceItemDT.AvePurchasePrice, dbo.InvoiceItemDT.PurchasePrice, dbo.InvoiceItemDT.ProductDescription,  " +
                                                 " dbo.InvoiceItemDT.SoodFIFO ,dbo.InvoiceItemDT.SoodLIFO,  " +
                                                 " ISNULL(CustomerDT_2.CustomerName, '')  AS VasetehName,  CAST(CASE WHEN CustomerDT_2.sum_mandeh > 0 THEN 'بد ' + CAST(abs(CustomerDT_2.sum_mandeh) AS varchar(30))  WHEN CustomerDT_2.sum_mandeh < 0 THEN 'بس ' + CAST(abs(CustomerDT_2.sum_mandeh) AS varchar(50)) ELSE CAST(0 AS varchar(1))  END AS varchar(50)) AS VasetehMandeh , " +
                                                 " ISNULL(dbo.InvoiceVaseteh.Darsad_Porsant, 0) AS Darsad_Porsant,  ISNULL(dbo.InvoiceVaseteh.Value_Porsant, 0) AS Value_Porsant,  " +
                                                 " dbo.InvoiceItemDT.Porsant AS Porsantsatri,  " +
                                                 " dbo.InvoiceItemDT.SahmVaseteh AS SahmVasetehsatri, ISNULL(CustomerDT_1.CustomerName, '') AS VasetehSatriName,  " +
                                                 " CAST(CASE WHEN CustomerDT_1.sum_mandeh > 0 THEN 'بد ' + CAST(abs(CustomerDT_1.sum_mandeh) AS varchar(30))  " +
                                                 " WHEN CustomerDT_1.sum_mandeh < 0 THEN 'بس ' + CAST(abs(CustomerDT_1.sum_mandeh) AS varchar(50)) ELSE CAST(0 AS varchar(1))  END AS varchar(50)) AS sum_mandehSatri," +
                                                 "dbo.InvoiceItemDT.ProductFanniCode, ISNULL(dbo.VasetehGroup.VasetehGroupName, '')  AS VasetehGroupName,  ISNULL(dbo.CustomerGroup.CustomerGroupName, '') " +
                                                 " AS CustomerGroupName, ISNULL(dbo.CustomerWorkType.CustomerWorkTypeName, '') AS CustomerWorkTypeName,  ISNULL(dbo.CustomerWork.CustomerWorkName, '') AS CustomerWorkName, ISNULL(dbo.PakhshCenter.PakhshCenterName, '')  " +
                                                 " AS PakhshCenterName, ISNULL(dbo.Region.RegionName, '') AS RegionName, ISNULL(dbo.PakhshZone.PakhshZoneName, '') AS PakhshZoneName,   " +
                                                 " ISNULL(dbo.AndroidMasir.MasirName, '') AS MasirName,  " +
                                                 " dbo.InvoiceItemDT.Maliat, dbo.InvoiceItemDT.Avarez,  dbo.InvoiceItemDT.ProductArea, dbo.InvoiceItemDT.Arz, dbo.InvoiceItemDT.Tool, ISNULL(dbo.InvoiceItemDT.Vazn, 0)  AS Vazn,   " +
                                                 " dbo.InvoiceDT.Bon ,ISNULL(dbo.Customer.Job,'') AS Job , dbo.InvoiceItemDT.ProductAgeGroupName  " +
                                                 " FROM         dbo.InvoiceDT INNER JOIN     dbo.InvoiceItemDT ON dbo.InvoiceDT.InvoiceId = dbo.InvoiceItemDT.InvoiceId LEFT OUTER JOIN " +
                                                 "     dbo.Customer ON dbo.InvoiceDT.CustomerId = dbo.Customer.CustomerId LEFT OUTER JOIN     dbo.CustomerGroup ON dbo.Customer.CustomerGroupId = dbo.CustomerGroup.CustomerGroupId LEFT OUTER JOIN " +
                                                 "     dbo.CustomerWorkType ON dbo.Customer.CustomerWorkTypeId = dbo.CustomerWorkType.CustomerWorkTypeId LEFT OUTER JOIN " +
                                                 "     dbo.CustomerWork ON dbo.Customer.CustomerWorkId = dbo.CustomerWork.CustomerWorkId LEFT OUTER JOIN " +
                                                 "     dbo.PakhshCenter ON dbo.Customer.PakhshCenterId = dbo.PakhshCenter.PakhshCenterId LEFT OUTER JOIN " +
                                                 "     dbo.Region ON dbo.Customer.RegionId = dbo.Region.RegionId LEFT OUTER JOIN " +
                                                 "     dbo.PakhshZone ON dbo.Customer.PakhshZoneId = dbo.PakhshZone.PakhshZoneId LEFT OUTER JOIN " +
                                                 "     dbo.AndroidMasir ON dbo.Customer.MasirId = dbo.AndroidMasir.MasirId LEFT OUTER JOIN " +
                                                 "     dbo.CustomerDT ON dbo.InvoiceDT.CustomerId = dbo.CustomerDT.CustomerId LEFT OUTER JOIN " +
                                                 "     dbo.InvoiceVaseteh ON dbo.InvoiceDT.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN " +
                                                 "     dbo.CustomerDT AS CustomerDT_2 ON dbo.InvoiceVaseteh.VasetehId = CustomerDT_2.CustomerId LEFT OUTER JOIN " +
                                                 "     dbo.VasetehGroup ON CustomerDT_2.VasetehGroupId = dbo.VasetehGroup.VasetehGroupId LEFT OUTER JOIN " +
                                                 "    dbo.CustomerDT AS CustomerDT_1 ON CustomerDT_1.CustomerId = dbo.InvoiceItemDT.VasetehId ";
                    }
                    // The WHERE clause follows the last join, so every condition applies to the
                    // joined rows.
                    command.CommandText += str;
                    command.Parameters.Clear();
                    // Adds the parameters collected in the loop; their names match the
                    // placeholders written into str.
                    command.Parameters.AddRange(likeParameters.ToArray());
                    try
                    {
                        con.Open();
                        using (var invoiceSotooniSqlDataAdapter = new SqlDataAdapter(command))
                        {
                            invoiceSotooniSqlDataAdapter.SelectCommand = command;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            invoiceSotooniSqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            // Fills the typed dataset's invoice table, the one DoWork later
                            // removes columns from by name.
                            invoiceSotooniSqlDataAdapter.Fill(ds, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ee)
                    {
                        XtraMessageBox.Show(ee.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            return ds;
        }
        /// <summary>
        /// Opens the user design manager for report key InvoiceSotooni. Designs saved there are the
        /// ones DoWork loads by name.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            using (InvoiceSotooni_stiUserReportForm frm = new InvoiceSotooni_stiUserReportForm("InvoiceSotooni"))
                frm.ShowDialog();
        }

        /// <summary>
        /// Builds the same conditions as GetInvoiceSotooniDtos, but as a plain string handed to the
        /// list form. Free values become N'' literals with quotes doubled by EscapeSqlLiteral
        /// instead of parameters, e.g. Like O'Neil gives LIKE N'%O''Neil%'.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            string invoiceType = Convert.ToString(textEdit_InvoiceType.EditValue);
            string filterCriteria = " Where (dbo.InvoiceDT.InvoiceType='" + myInvoiceType + "')";
            for (int i = 0; i < gridView_Where.DataRowCount; i++)
            {
                var myItemShart = gridView_Where.GetRowCellValue(i, "gridColumn_ItemShart");
                var myNoeShart = gridView_Where.GetRowCellValue(i, "gridColumn_NoeShart");
                var myMeghdareShart = gridView_Where.GetRowCellValue(i, "gridColumn_MeghdareShart");
                var myIdValueShart = gridView_Where.GetRowCellValue(i, "gridColumn_IdValue");
                if (myItemShart == null || myNoeShart == null || myMeghdareShart == null) continue;
                if (Convert.ToString(myItemShart) == "" || Convert.ToString(myNoeShart) == "" || Convert.ToString(myMeghdareShart) == "") continue;
                if (Convert.ToString(myNoeShart).IndexOf("Like", StringComparison.Ordinal) < 0)
                {
                    if (Convert.ToString(myItemShart).IndexOf("Date", StringComparison.Ordinal) < 0)
                    {
                        if (Convert.ToString(myIdValueShart).Trim() == "")
                        {
                            // Free value written as a Unicode literal, e.g. Few >= 5 gives AND
                            // (dbo.InvoiceItemDT.Few >= N'5').
                            filterCriteria += " AND (" + Convert.ToString(myItemShart) + " " + Convert.ToString(myNoeShart) + " N'" + EscapeSqlLiteral(Convert.ToString(myMeghdareShart)) + "') ";
                        }
                        else
                        {
                            // With a lookup key, the key is written directly, as in the report
                            // query.
                            filterCriteria += " AND (" + Convert.ToString(myItemShart) + " " + Convert.ToString(myNoeShart) + " " + Convert.ToString(myIdValueShart) + ") ";
                        }
                    }
                    else
                    {
                        // Date fields are converted and formatted exactly as in the report query.
                        filterCriteria += " AND (" + Convert.ToString(myItemShart) + " " + Convert.ToString(myNoeShart) + " '" + m_CommonDA.ShamsiToMiladi(Convert.ToString(myMeghdareShart)).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
                    }
                }
                else
                {
                    switch (Convert.ToString(myNoeShart))
                    {
                        case "Like":
                            filterCriteria += " AND (" + Convert.ToString(myItemShart) + " LIKE N'%" + EscapeSqlLiteral(Convert.ToString(myMeghdareShart)) + "%') ";
                            break;
                        case "NotLike":
                            filterCriteria += " AND (" + Convert.ToString(myItemShart) + " NOT LIKE N'%" + EscapeSqlLiteral(Convert.ToString(myMeghdareShart)) + "%') ";
                            break;
                        case "FirstLike":
                            filterCriteria += " AND (" + Convert.ToString(myItemShart) + " LIKE N'" + EscapeSqlLiteral(Convert.ToString(myMeghdareShart)) + "%') ";
                            break;
                        case "EndLike":
                            filterCriteria += " AND (" + Convert.ToString(myItemShart) + " LIKE N'%" + EscapeSqlLiteral(Convert.ToString(myMeghdareShart)) + "') ";
                            break;
                    }
                }
            }
            // The list form receives the type caption and the full filter string starting with
            // Where.
            using (InvoiceSotooni_previewReportResultForm frm = new InvoiceSotooni_previewReportResultForm(invoiceType, filterCriteria))
                frm.ShowDialog();
        }

        /// <summary>
        /// Doubles each single quote, e.g. ab'c becomes ab''c, so the value stays inside its
        /// enclosing quotes. A null value becomes an empty string.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Stores the flag per machine on every change, including the one raised from the
        /// constructor. It then shows or hides the printer panel and switches the button caption
        /// between print and preview.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // Shows the classic print dialog with network printers listed. On OK the name is
            // displayed and stored per machine under the report-specific key, so it takes priority
            // over DefaultPrinterName on the next load.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }
        /// <summary>
        /// Stores the copy count on every change, including the assignments in the constructor. The
        /// editor value is converted with Convert.ToInt32.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
        #endregion
    }
}
