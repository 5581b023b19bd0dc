/*
 * Lets the user build a list of filter conditions for invoices of one type, then either renders a
 * Stimulsoft report over the matching invoice rows or opens a result form with the same filter.
 * The constructor fills the condition grid's two lookups and restores per-machine print settings.
 * The grid's editor events keep each row's item, operator, value and hidden key consistent with
 * one another. GetInvoiceSotooniDtos turns the rows into a parameterized WHERE clause and fills an
 * InvoiceTitr_DataSet, which DoWork hands to either a user-saved report layout or the embedded
 * one. simpleButton_ShowListi_Click builds an equivalent WHERE string with inline literals, and
 * markers in SplashForm._Kit switch on extra condition items, joins and report columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Welvevik.MODEL.DA;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Events;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class InvoiceTitr_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Supplies ShamsiToMiladi, which both WHERE builders use to turn a date the user entered
        /// into a Gregorian value before writing it as a 'yyyy/MM/dd' literal.
        /// </summary>
        readonly CommonDA m_CommonDA;

        /// <summary>
        /// Data-access objects are created once in the constructor. The lookup ones feed
        /// GetLookUpValueForm in the value-button handler, MyPcDefaultDA stores per-machine
        /// settings keyed by the lowercased host name, and InvoicePrintSettingDA stores the copy
        /// count.
        /// </summary>
        private readonly StiUserReportDA m_StiUserReportDA;
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        private readonly CityDA m_CityDA;
        private readonly InvoiceDA m_InvoiceDA;

        private readonly ProductMainGroupDA m_ProductMainGroupDA;
        private readonly ProductSubGroupDA m_ProductSubGroupDA;
        private readonly UOMDA m_UOMDA;
        private readonly UserDA m_UserDA;

        private readonly CustomerGroupDA m_CustomerGroupDA;
        private readonly CustomerWorkTypeDA m_CustomerWorkTypeDA;
        private readonly CustomerWorkDA m_CustomerWorkDA;
        private readonly PakhshCenterDA m_PakhshCenterDA;
        private readonly RegionDA m_RegionDA;
        private readonly PakhshZoneDA m_PakhshZoneDA;
        private readonly AndroidMasirDA m_AndroidMasirDA;
        private readonly VasetehGroupDA m_VasetehGroupDA;

        private readonly CustomerDA m_CustomerDA;
        private readonly SanadDA m_SanadDA;

        private readonly ProductDA m_ProductDA;
        private readonly AnbarDA m_AnbarDA;

        /// <summary>
        /// Invoice type code passed in by the caller. Both builders write it as a quoted literal
        /// into the first WHERE term, so 'F' gives (dbo.InvoiceSotooniTitr.InvoiceType='F').
        /// </summary>
        private char myInvoiceType;
        /// <summary>
        /// When greater than zero, the query joins a subquery that keeps only invoices having at
        /// least one item whose product's sub group belongs to this main group. Zero or a negative
        /// value leaves the invoice view unjoined.
        /// </summary>
        private int myproductMainGroupId;
        /// <summary>
        /// Holds table ItemShartDT: FieldName is the column expression inserted into the SQL,
        /// ItemShart is the caption the user picks.
        /// </summary>
        private DataSet gridColumn_ItemShartDataSet;
        /// <summary>
        /// Holds table NoeShartDT: FieldName is the SQL operator or a Like keyword, NoeShart is its
        /// caption. ShownEditor replaces this object each time the operator editor opens.
        /// </summary>
        private DataSet gridColumn_NoeShartDataSet;

        /// <summary>
        /// Setting keys are assigned in the constructor and reused by the change handlers, so reads
        /// and writes hit the same stored entry.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";


        /// <summary>
        /// Builds the form for one invoice type code and an optional product main group id. It
        /// binds an empty four-column condition table to the grid, fills the item and operator
        /// lookups (with extra items for the distribution kits), and restores the direct-print
        /// flag, printer name and copy count saved for this machine.
        /// </summary>
        public InvoiceTitr_PreviewReport(char invoiceType, int _ProductMainGroupId)
        {
            // InitializeComponent must run first because it creates the editors and repository
            // items that the rest of the constructor fills. It also wires the CheckedChanged and
            // EditValueChanged handlers, so the later assignments to checkEdit_DirectPrint and
            // spinEdit_FewPrint raise them.
            InitializeComponent();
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

            myInvoiceType = invoiceType;
            myproductMainGroupId = _ProductMainGroupId;
            Text = "گزارش فاکتور بصورت تیتر";

            // Maps the type code to the read-only caption shown in textEdit_InvoiceType. DoWork
            // passes that caption into the report variable InvoiceType, and the result form
            // receives it as its title. A code not listed here leaves the editor empty.
            switch (myInvoiceType)
            {
                case 'F': textEdit_InvoiceType.EditValue = "فاکتور فروش"; break;
                case 'K': textEdit_InvoiceType.EditValue = "فاکتور خرید"; break;
                case 'Y': textEdit_InvoiceType.EditValue = "فاکتور برگشت از فروش"; break;
                case 'X': textEdit_InvoiceType.EditValue = "فاکتور برگشت از خرید"; break;
                case 'Z': textEdit_InvoiceType.EditValue = "فاکتور ضایعات"; break;
                case 'Q': textEdit_InvoiceType.EditValue = "فاکتور مصرفی"; break;
                case 'R': textEdit_InvoiceType.EditValue = "فاکتور رستوران"; break;
            }


            // Backing table for the condition grid. Its column names must equal the grid columns'
            // FieldName values, because every handler reads and writes cells by these names.
            // barButtonItem_DellAllRow_ItemClick rebuilds the same four columns.
            var my_TableWhere = new DataTable();
            my_TableWhere.Columns.Add(new DataColumn("gridColumn_ItemShart", typeof(string)));
            my_TableWhere.Columns.Add(new DataColumn("gridColumn_NoeShart", typeof(string)));
            my_TableWhere.Columns.Add(new DataColumn("gridColumn_MeghdareShart", typeof(string)));
            // gridColumn_IdValue is not made visible in the designer. It holds the key picked in a
            // lookup dialog, while gridColumn_MeghdareShart holds that key's display text.
            my_TableWhere.Columns.Add(new DataColumn("gridColumn_IdValue", typeof(string)));
            gridControl_Where.DataSource = my_TableWhere;


            #region repositoryItemLookUpEdit_ItemShart

            // Builds the condition-item list. Each entry pairs the SQL column expression, inserted
            // verbatim into both WHERE builders, with the caption shown in the dropdown.
            gridColumn_ItemShartDataSet = new DataSet("ItemShartDataSet");
            DataTable item1 = new DataTable("ItemShartDT");
            DataColumn column111 = new DataColumn("FieldName", typeof(string));
            DataColumn column112 = new DataColumn("ItemShart", typeof(string));
            item1.Columns.Add(column111);
            item1.Columns.Add(column112);
            gridColumn_ItemShartDataSet.Tables.Add(item1);
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.InvoiceNumber", "شماره فاکتور");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.InvoiceDate", "تاریخ فاکتور");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.CustomerId", "نام طرف حساب");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.CustomerCode", "کد طرف حساب");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.sum_mandeh", "مانده طرف حساب");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.OfficeTel", "تلفن طرف حساب");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.OfficeMobile", "موبایل طرف حساب");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.FaxNo", "فکس طرف حساب");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.Email", "ایمیل طرف حساب");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.WebSite", "وب سایت طرف حساب");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.AliasName", "نام مستعار طرف حساب");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.EconomicCode", "کد اقتصادی طرف حساب");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.NationCode", "کد ملی طرف حساب");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.FNaghd", "مبلغ نقد");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.Fcart", "مبلغ کارت");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.Fcheck", "مبلغ چک");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.FNesieh", "مبلغ نسیه");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.SubTotalPrice", "مبلغ ناخالص فاکتور");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.TotalCharge", "اضافات");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.TotalDiscount", "کسورات");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.SumMaliat", "مالیات سطری");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.SumAvarez", "عوارض سطری");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.TotalPrice", "مبلغ خالص فاکتور");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.TotalProduct", "جمع مقدار - تعداد");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.TasviehDate", "تاریخ تسویه");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.UserId", "نام کاربر");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.ConnectCustName", "نام طرف تماس");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.SanadNumber", "شماره سند");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.SanadId", "شماره ثابت سند");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.VasetehId", "نام واسطه");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.Description", "توضیحات پایین فاکتور");
            FillItemShartLookUp("dbo.InvoiceSotooniTitr.EndComment", "توضیحات انتهایی سند فاکتور");
            // This entry and the kit-specific ones below carry no table prefix, unlike the entries
            // above. The switches in ShownEditor and the value-button handler match on these exact
            // strings.
            FillItemShartLookUp("RegionId", "منطقه");
            // The weight item is offered when either distribution marker is present. This test
            // uses > 0, so a marker found at position zero of the kit string does not count here,
            // whereas the next block uses >= 0.
            if (SplashForm._Kit.IndexOf("PakhsheSard", StringComparison.Ordinal) > 0 ||
                SplashForm._Kit.IndexOf("PakhsheGarm", StringComparison.Ordinal) > 0)
            {
                 FillItemShartLookUp("dbo.InvoiceSotooniTitr.TotalVazn", "جمع وزن");
            }

            // Cold-distribution items are grouping and route identifiers. Their values come from
            // lookup dialogs and are matched by key with = or <> only.
            if (SplashForm._Kit.IndexOf("PakhsheSard", StringComparison.Ordinal) >= 0)
            {
                FillItemShartLookUp("VasetehGroupId", "گروه واسطه");
                FillItemShartLookUp("CustomerGroupId", "گروه مشتری");
                FillItemShartLookUp("CustomerWorkTypeId", "نوع فعالیت");
                FillItemShartLookUp("CustomerWorkId", "نام فعالیت");
                FillItemShartLookUp("PakhshCenterId", "مرکز پخش");
                FillItemShartLookUp("PakhshZoneId", "ناحیه");
                FillItemShartLookUp("MasirId", "مسیر");
                FillItemShartLookUp("DriverId", "نام راننده");
                FillItemShartLookUp("MovazzeId", "توزیع کننده");
            }

            // The cell stores the ValueMember, so gridColumn_ItemShart cells hold the SQL column
            // expression rather than the caption. The display text is read separately with
            // GetRowCellDisplayText.
            repositoryItemLookUpEdit_ItemShart.DataSource = gridColumn_ItemShartDataSet.Tables["ItemShartDT"];
            repositoryItemLookUpEdit_ItemShart.DisplayMember = "ItemShart";
            repositoryItemLookUpEdit_ItemShart.ValueMember = "FieldName";
            #endregion repositoryItemLookUpEdit_ItemShart
            #region repositoryItemLookUpEdit_NoeShart

            // Initial operator list with all eight operators. It only serves until ShownEditor
            // binds a list filtered by the row's chosen item to the open editor.
            gridColumn_NoeShartDataSet = new DataSet("NoeShartDataSet");
            DataTable NoeShart = new DataTable("NoeShartDT");
            DataColumn column121 = new DataColumn("FieldName", typeof(string));
            DataColumn column122 = new DataColumn("NoeShart", typeof(string));
            NoeShart.Columns.Add(column121);
            NoeShart.Columns.Add(column122);
            gridColumn_NoeShartDataSet.Tables.Add(NoeShart);
            FillNoeShartLookUp("=", "مساوی");
            FillNoeShartLookUp(">=", "بزرگتر مساوی");
            FillNoeShartLookUp("<=", "کوچکتر مساوی");
            FillNoeShartLookUp("<>", "مخالف");
            // All four pattern keys contain "Like". Both WHERE builders rely on that substring to
            // send a row to the LIKE branch.
            FillNoeShartLookUp("Like", "شامل باشد");
            FillNoeShartLookUp("NotLike", "شامل نباشد");
            FillNoeShartLookUp("FirstLike", "از ابتدا شامل");
            FillNoeShartLookUp("EndLike", "از انتها شامل");
            repositoryItemLookUpEdit_NoeShart.DataSource = gridColumn_NoeShartDataSet.Tables["NoeShartDT"];
            repositoryItemLookUpEdit_NoeShart.DisplayMember = "NoeShart";
            repositoryItemLookUpEdit_NoeShart.ValueMember = "FieldName";
            #endregion repositoryItemLookUpEdit_NoeShart

            #region چاپ مستقیم و تعداد چاپ
            myDirectPrintKey = "InvoiceTitrDirectPrint";
            // Settings are stored per machine, keyed by the trimmed, lowercased host name. Every
            // read and write in this class computes the key the same way.
            var _HostName = System.Net.Dns.GetHostName().Trim().ToLower();
            // If the stored value differs from the current state, assigning Checked raises
            // checkEdit_DirectPrint_CheckedChanged, which writes the same value back and also
            // updates the panel and the caption.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(_HostName, myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            // Repeats the handler's work for the case where Checked did not change and so no event
            // ran. Either way the panel visibility and button caption follow the stored flag.
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }

            mydefaultPrinterName = "DefaultInvoiceTitrPrinterName";
            // Falls back to the machine's general default-printer key when no printer was saved
            // for this report. An empty result from both leaves the printer box empty.
            var myTemp = m_MyPcDefaultDA.GetStringByName(_HostName, mydefaultPrinterName);
            if (myTemp == "")
            {
                myTemp = m_MyPcDefaultDA.GetStringByName(_HostName, "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = myTemp;

            myFewPrintKey = "InvoiceTitrFewPrint";
            // Assigning EditValue raises spinEdit_FewPrint_EditValueChanged, which stores the
            // value straight back. A returned 0 is replaced by 1, and that second assignment also
            // persists 1 as the copy count.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }
            #endregion چاپ مستقیم و تعداد چاپ
        }
        /// <summary>
        /// Appends one expression/caption pair to ItemShartDT. The order of calls is the order
        /// shown in the dropdown, and duplicates are not checked.
        /// </summary>
        private void FillItemShartLookUp(string fieldName, string itemShart)
        {
            var row1 = gridColumn_ItemShartDataSet.Tables["ItemShartDT"].NewRow();
            row1["FieldName"] = fieldName;
            row1["ItemShart"] = itemShart;
            gridColumn_ItemShartDataSet.Tables["ItemShartDT"].Rows.Add(row1);
        }
        /// <summary>
        /// Looks the table up through the field on each call. After ShownEditor replaces
        /// gridColumn_NoeShartDataSet, new rows therefore land in the fresh table and not in the
        /// one bound in the constructor.
        /// </summary>
        private void FillNoeShartLookUp(string fieldName, string noeShart)
        {
            var row1 = gridColumn_NoeShartDataSet.Tables["NoeShartDT"].NewRow();
            row1["FieldName"] = fieldName;
            row1["NoeShart"] = noeShart;
            gridColumn_NoeShartDataSet.Tables["NoeShartDT"].Rows.Add(row1);
        }
        /// <summary>
        /// The form becomes topmost only when "TopMost" appears in the kit string after its first
        /// character, since the test is &gt; 0.
        /// </summary>
        private void InvoiceTitr_PreviewReport_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;
        }
        private void DellOneRow_Click(object sender, EventArgs e)
        {

        }
        private void DellAllRow_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Runs on each popup. PopulateColumns rebuilds the dropdown columns from the data source,
        /// and FieldName is then hidden so only captions show. The Count guard avoids indexing
        /// columns when the source yields none.
        /// </summary>
        private void repositoryItemLookUpEdit_ItemShart_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is LookUpEdit l)
            {
                l.Properties.PopulateColumns();
                if (l.Properties.Columns.Count > 0)
                {
                    l.Properties.Columns["FieldName"].Visible = false;
                    l.Properties.Columns["ItemShart"].Caption = "آیتم شرط";
                }
            }
        }
        /// <summary>
        /// Same steps as the item lookup, applied to whatever operator table is bound to the open
        /// editor. That table is the filtered one set by ShownEditor, or none when no item is
        /// chosen, in which case the guard skips the column setup.
        /// </summary>
        private void repositoryItemLookUpEdit_NoeShart_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is LookUpEdit l)
            {
                l.Properties.PopulateColumns();
                if (l.Properties.Columns.Count > 0)
                {
                    l.Properties.Columns["FieldName"].Visible = false;
                    l.Properties.Columns["NoeShart"].Caption = "نوع شرط";
                }
            }
        }
        /// <summary>
        /// Runs whenever any grid cell editor opens, but acts only on the operator column. It
        /// rebuilds that column's choices from the row's selected item, so only operators that suit
        /// that kind of column can be picked.
        /// </summary>
        private void gridView_Where_ShownEditor(object sender, EventArgs e)
        {
            var gv = (ColumnView)sender;

            if (gv.ActiveEditor is LookUpEdit le)
            {
                if (gv.FocusedColumn.FieldName == "gridColumn_NoeShart")
                {
                    var selectedRow1StrValue = gridView_Where.GetFocusedRowCellValue("gridColumn_ItemShart");
                    var control = gv.ActiveEditor as LookUpEdit;
                    // With no item chosen, the operator dropdown gets no data source, so nothing
                    // can be picked until the item cell is filled.
                    if (selectedRow1StrValue == null)
                    {
                        control.Properties.DataSource = null;
                        return;
                    }
                    #region repositoryItemLookUpEdit_NoeShart

                    // A new DataSet is built on every opening, and FillNoeShartLookUp writes into
                    // it because it reads the field. The result is bound only to this open editor
                    // instance; the repository item keeps the constructor's full list.
                    gridColumn_NoeShartDataSet = new DataSet("NoeShartDataSet");
                    DataTable NoeShart = new DataTable("NoeShartDT");
                    DataColumn column121 = new DataColumn("FieldName", typeof(string));
                    DataColumn column122 = new DataColumn("NoeShart", typeof(string));
                    NoeShart.Columns.Add(column121);
                    NoeShart.Columns.Add(column122);
                    gridColumn_NoeShartDataSet.Tables.Add(NoeShart);
                    // Numeric and date items get comparison operators, text items get equality
                    // plus the four Like forms, and key items get only = and <>. For example,
                    // choosing InvoiceDate yields =, <>, >= and <=. An item that matches no case
                    // leaves an empty list.
                    switch (selectedRow1StrValue.ToString())
                    {
                        case "dbo.InvoiceSotooniTitr.InvoiceNumber":
                        case "dbo.InvoiceSotooniTitr.InvoiceDate":
                        case "dbo.InvoiceSotooniTitr.TasviehDate":
                        case "dbo.InvoiceSotooniTitr.sum_mandeh":
                        case "dbo.InvoiceSotooniTitr.Few":
                        case "dbo.InvoiceSotooniTitr.Price":
                        case "dbo.InvoiceSotooniTitr.SubTotalPrice":
                        case "dbo.InvoiceSotooniTitr.TotalCharge":
                        case "dbo.InvoiceSotooniTitr.TotalDiscount":
                        case "dbo.InvoiceSotooniTitr.SumMaliat":
                        case "dbo.InvoiceSotooniTitr.SumAvarez":
                        case "dbo.InvoiceSotooniTitr.TotalPrice":
                        case "dbo.InvoiceSotooniTitr.TotalVazn":
                        case "dbo.InvoiceSotooniTitr.SanadId":
                        case "dbo.InvoiceSotooniTitr.SanadNumber":
                        case "dbo.InvoiceSotooniTitr.FNaghd":
                        case "dbo.InvoiceSotooniTitr.Fcart":
                        case "dbo.InvoiceSotooniTitr.Fcheck":
                        case "dbo.InvoiceSotooniTitr.FNesieh":
                        case "dbo.InvoiceSotooniTitr.TotalProduct":
                            FillNoeShartLookUp("=", "مساوی");
                            FillNoeShartLookUp("<>", "مخالف");
                            FillNoeShartLookUp(">=", "بزرگتر مساوی");
                            FillNoeShartLookUp("<=", "کوچکتر مساوی"); break;
                        case "dbo.InvoiceSotooniTitr.OfficeTel":
                        case "dbo.InvoiceSotooniTitr.OfficeMobile":
                        case "dbo.InvoiceSotooniTitr.FaxNo":
                        case "dbo.InvoiceSotooniTitr.Email":
                        case "dbo.InvoiceSotooniTitr.WebSite":
                        case "dbo.InvoiceSotooniTitr.EconomicCode":
                        case "dbo.InvoiceSotooniTitr.AliasName":
                        case "dbo.InvoiceSotooniTitr.NationCode":
                        case "dbo.InvoiceSotooniTitr.ConnectCustName":
                        case "dbo.InvoiceSotooniTitr.InvoiceItemDescription":
                        case "dbo.InvoiceSotooniTitr.Description":
                        case "dbo.InvoiceSotooniTitr.EndComment":
                        case "dbo.InvoiceSotooniTitr.ProductDescription":
                        case "dbo.InvoiceSotooniTitr.CustomerCode":
                        case "dbo.InvoiceSotooniTitr.ProductCode":
                        case "dbo.InvoiceSotooniTitr.Model":
                            FillNoeShartLookUp("=", "مساوی");
                            FillNoeShartLookUp("<>", "مخالف");
                            FillNoeShartLookUp("Like", "شامل باشد");
                            FillNoeShartLookUp("NotLike", "شامل نباشد");
                            FillNoeShartLookUp("FirstLike", "از ابتدا شامل");
                            FillNoeShartLookUp("EndLike", "از انتها شامل"); break;
                        case "dbo.InvoiceSotooniTitr.CustomerId":
                        case "dbo.InvoiceSotooniTitr.AnbarId":
                        case "dbo.InvoiceSotooniTitr.ProductMainGroupId":
                        case "dbo.InvoiceSotooniTitr.ProductSubGroupId":
                        case "dbo.InvoiceSotooniTitr.ProductId":
                        case "dbo.InvoiceSotooniTitr.UOMId":
                        case "dbo.InvoiceSotooniTitr.BaseUOMId":
                        case "dbo.InvoiceSotooniTitr.VasetehId":
                        case "dbo.InvoiceSotooniTitr.UserId":
                        case "CustomerGroupId":
                        case "CustomerWorkTypeId":
                        case "CustomerWorkId":
                        case "PakhshCenterId":
                        case "RegionId":
                        case "PakhshZoneId":
                        case "MasirId":
                        case "VasetehGroupId":
                        case "DriverId":
                        case "MovazzeId":
                            FillNoeShartLookUp("=", "مساوی");
                            FillNoeShartLookUp("<>", "مخالف"); break;

                    }
                    control.Properties.DataSource = gridColumn_NoeShartDataSet.Tables["NoeShartDT"];
                    control.Properties.DisplayMember = "NoeShart";
                    control.Properties.ValueMember = "FieldName";
                    #endregion repositoryItemLookUpEdit_NoeShart
                }
            }
        }
        /// <summary>
        /// A row that has an item must also have a non-empty operator and value, otherwise it is
        /// rejected and stays in edit mode. A row with no item passes, and both WHERE builders
        /// later skip it.
        /// </summary>
        private void gridView_Where_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            if (gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_ItemShart"]) != null)
            {
                var noeshart = gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);
                var meghdareshart = gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_MeghdareShart"]);
                if (noeshart == null || Convert.ToString(noeshart) == "" ||
                    meghdareshart == null || Convert.ToString(meghdareshart) == "")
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
        /// Sets a condition row's value. The button editor hides its text box, so the value can
        /// only come from one of these dialogs, chosen by the row's item. Item and operator must
        /// both be set first.
        /// </summary>
        private void repositoryItemButtonEdit_MeghdareShart_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var l = sender as ButtonEdit;
            if (l == null) { return; }


            // The DataRow behind the focused row is needed so the hidden key can be written
            // straight into gridColumn_IdValue. With no data row there is nothing to write, so the
            // handler returns.
            var selectedRow = gridView_Where.GetFocusedDataRow();
            if (selectedRow == null) { return; }

            var selectedRow1StrValue = gridView_Where.GetRowCellValue(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_ItemShart"]);
            var selectedRow2StrValue = gridView_Where.GetRowCellValue(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);

            string selectedRow1StrDisplayText = gridView_Where.GetRowCellDisplayText(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_ItemShart"]);
            string selectedRow2StrDisplayText = gridView_Where.GetRowCellDisplayText(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);

            // Both the stored values and their display texts must be present, because the dialog
            // prompt is built as "item caption, operator caption, colon".
            if (selectedRow1StrValue == null || selectedRow2StrValue == null ||
                selectedRow1StrDisplayText == "" || selectedRow2StrDisplayText == "") { return; }

            // The row's item selects the dialog. Plain dialogs write only the value cell and leave
            // gridColumn_IdValue empty, so the builders use the typed value. Lookup dialogs put
            // the key in gridColumn_IdValue and the name in the value cell, and the builders then
            // use the key.
            switch (Convert.ToString(selectedRow1StrValue))
            {
                case "dbo.InvoiceSotooniTitr.InvoiceNumber":
                case "dbo.InvoiceSotooniTitr.sum_mandeh":
                case "dbo.InvoiceSotooniTitr.Few":
                case "dbo.InvoiceSotooniTitr.Price":
                case "dbo.InvoiceSotooniTitr.SubTotalPrice":
                case "dbo.InvoiceSotooniTitr.TotalCharge":
                case "dbo.InvoiceSotooniTitr.TotalDiscount":
                case "dbo.InvoiceSotooniTitr.SumMaliat":
                case "dbo.InvoiceSotooniTitr.SumAvarez":
                case "dbo.InvoiceSotooniTitr.TotalPrice":
                case "dbo.InvoiceSotooniTitr.TotalVazn":
                case "dbo.InvoiceSotooniTitr.SanadId":
                case "dbo.InvoiceSotooniTitr.SanadNumber":
                case "dbo.InvoiceSotooniTitr.FNaghd":
                case "dbo.InvoiceSotooniTitr.Fcart":
                case "dbo.InvoiceSotooniTitr.Fcheck":
                case "dbo.InvoiceSotooniTitr.FNesieh":
                case "dbo.InvoiceSotooniTitr.TotalProduct":
                    {
                        // The numeric dialog also receives the raw item key. Its myValue becomes
                        // the cell value, and a cancelled dialog leaves the cell unchanged.
                        using (var formValue = new GetDecimalValueForm(selectedRow1StrDisplayText + " " + selectedRow2StrDisplayText + " :", Convert.ToString(selectedRow1StrValue)))
                        if (formValue.ShowDialog() == DialogResult.OK)
                        {
                            l.EditValue = formValue.myValue;
                        }
                        break;
                    }

                case "dbo.InvoiceSotooniTitr.InvoiceDate":
                case "dbo.InvoiceSotooniTitr.TasviehDate":
                    {
                        // Whatever this dialog returns is treated as a Shamsi date later on: both
                        // builders pass any item whose key contains "Date" through ShamsiToMiladi.
                        using (var formValue = new GetDateValueForm(selectedRow1StrDisplayText + " " + selectedRow2StrDisplayText + " :"))
                        if (formValue.ShowDialog() == DialogResult.OK)
                        {
                            l.EditValue = formValue.myValue;
                        }
                        break;
                    }

                case "dbo.InvoiceSotooniTitr.OfficeTel":
                case "dbo.InvoiceSotooniTitr.OfficeMobile":
                case "dbo.InvoiceSotooniTitr.FaxNo":
                case "dbo.InvoiceSotooniTitr.Email":
                case "dbo.InvoiceSotooniTitr.WebSite":
                case "dbo.InvoiceSotooniTitr.EconomicCode":
                case "dbo.InvoiceSotooniTitr.AliasName":
                case "dbo.InvoiceSotooniTitr.NationCode":
                case "dbo.InvoiceSotooniTitr.ConnectCustName":
                case "dbo.InvoiceSotooniTitr.InvoiceItemDescription":
                case "dbo.InvoiceSotooniTitr.Description":
                case "dbo.InvoiceSotooniTitr.EndComment":
                case "dbo.InvoiceSotooniTitr.ProductDescription":
                case "dbo.InvoiceSotooniTitr.CustomerCode":
                case "dbo.InvoiceSotooniTitr.ProductCode":
                case "dbo.InvoiceSotooniTitr.Model":
                    {
                        using (var formValue = new GetStringValueForm(selectedRow1StrDisplayText + " " + selectedRow2StrDisplayText + " :"))
                        if (formValue.ShowDialog() == DialogResult.OK)
                        {
                            l.EditValue = formValue.myValue;
                        }
                        break;
                    }

                // Lookup items accept only = or <>. With any other operator the switch breaks
                // without opening a dialog, and the same guard repeats in every lookup case below.
                case "dbo.InvoiceSotooniTitr.CustomerId":
                    {
                        if (Convert.ToString(selectedRow2StrValue) != "=" && Convert.ToString(selectedRow2StrValue) != "<>") { break; }
                        // An empty filter loads all customers. The VasetehId case reuses this
                        // query filtered on Vaseteh=1, and DriverId/MovazzeId filter it on
                        // Personel=1.
                        var myTemp = m_CustomerDA.FindAllCustomerByDapper("");
                        using (var formValue = new GetLookUpValueForm(selectedRow1StrDisplayText + " " + selectedRow2StrDisplayText + " :", myTemp,
                            "Customer", "CustomerName", "CustomerId"))
                        if (formValue.ShowDialog() == DialogResult.OK)
                        {
                            // The key goes into the hidden column and the display text into the
                            // visible one. GetInvoiceSotooniDtos then compares against the key,
                            // e.g. CustomerId = @p0 with @p0 set to the picked customer's id.
                            selectedRow["gridColumn_IdValue"] = formValue.myValue;
                            l.EditValue = formValue.myValueSTR;
                        }
                        break;
                    }

                case "dbo.InvoiceSotooniTitr.ProductId":
                    {
                        if (Convert.ToString(selectedRow2StrValue) != "=" && Convert.ToString(selectedRow2StrValue) != "<>") { break; }
                        var myTemp = m_ProductDA.FindAllProductInMainAnbar("");
                        using (var formValue = new GetLookUpValueForm(selectedRow1StrDisplayText + " " + selectedRow2StrDisplayText + " :", myTemp,
                            "Product", "ProductName", "ProductId"))
                        if (formValue.ShowDialog() == DialogResult.OK)
                        {
                            selectedRow["gridColumn_IdValue"] = formValue.myValue;
                            l.EditValue = formValue.myValueSTR;
                        }
                        break;
                    }

                case "dbo.InvoiceSotooniTitr.AnbarId":
                    {
                        if (Convert.ToString(selectedRow2StrValue) != "=" && Convert.ToString(selectedRow2StrValue) != "<>") { break; }
                        var myTemp = m_AnbarDA.FindAllAnbar();
                        using (var formValue = new GetLookUpValueForm(selectedRow1StrDisplayText + " " + selectedRow2StrDisplayText + " :", myTemp,
                            "Anbar", "AnbarName", "AnbarId"))
                        if (formValue.ShowDialog() == DialogResult.OK)
                        {
                            selectedRow["gridColumn_IdValue"] = formValue.myValue;
                            l.EditValue = formValue.myValueSTR;
                        }
                        break;
                    }

                case "dbo.InvoiceSotooniTitr.ProductMainGroupId":
                    {
                        if (Convert.ToString(selectedRow2StrValue) != "=" && Convert.ToString(selectedRow2StrValue) != "<>") { break; }
                        var myTemp = m_ProductMainGroupDA.FindAllMain();
                        using (var formValue = new GetLookUpValueForm(selectedRow1StrDisplayText + " " + selectedRow2StrDisplayText + " :", myTemp,
                            "ProductMainGroup", "ProductMainGroupName", "ProductMainGroupId"))
                        if (formValue.ShowDialog() == DialogResult.OK)
                        {
                            selectedRow["gridColumn_IdValue"] = formValue.myValue;
                            l.EditValue = formValue.myValueSTR;
                        }
                        break;
                    }

                case "dbo.InvoiceSotooniTitr.ProductSubGroupId":
                    {
                        if (Convert.ToString(selectedRow2StrValue) != "=" && Convert.ToString(selectedRow2StrValue) != "<>") { break; }
                        var myTemp = m_ProductSubGroupDA.FindAllSubMainByDapper("");
                        // Sub groups are shown by their MainSub column rather than a plain name
                        // column.
                        using (var formValue = new GetLookUpValueForm(selectedRow1StrDisplayText + " " + selectedRow2StrDisplayText + " :", myTemp,
                            "ProductSubGroup", "MainSub", "ProductSubGroupId"))
                        if (formValue.ShowDialog() == DialogResult.OK)
                        {
                            selectedRow["gridColumn_IdValue"] = formValue.myValue;
                            l.EditValue = formValue.myValueSTR;
                        }
                        break;
                    }

                case "dbo.InvoiceSotooniTitr.UOMId":
                case "dbo.InvoiceSotooniTitr.BaseUOMId":
                    {
                        if (Convert.ToString(selectedRow2StrValue) != "=" && Convert.ToString(selectedRow2StrValue) != "<>") { break; }
                        var myTemp = m_UOMDA.FindUOM();
                        using (var formValue = new GetLookUpValueForm(selectedRow1StrDisplayText + " " + selectedRow2StrDisplayText + " :", myTemp,
                            "UOM", "UOMName", "UOMId"))
                        if (formValue.ShowDialog() == DialogResult.OK)
                        {
                            selectedRow["gridColumn_IdValue"] = formValue.myValue;
                            l.EditValue = formValue.myValueSTR;
                        }
                        break;
                    }

                case "dbo.InvoiceSotooniTitr.VasetehId":
                    {
                        if (Convert.ToString(selectedRow2StrValue) != "=" && Convert.ToString(selectedRow2StrValue) != "<>") { break; }
                        var myTemp = m_CustomerDA.FindAllCustomerByDapper(" Where (Vaseteh=1) ");
                        using (var formValue = new GetLookUpValueForm(selectedRow1StrDisplayText + " " + selectedRow2StrDisplayText + " :", myTemp,
                            "Customer", "CustomerName", "CustomerId"))
                        if (formValue.ShowDialog() == DialogResult.OK)
                        {
                            selectedRow["gridColumn_IdValue"] = formValue.myValue;
                            l.EditValue = formValue.myValueSTR;
                        }
                        break;
                    }

                case "dbo.InvoiceSotooniTitr.UserId":
                    {
                        if (Convert.ToString(selectedRow2StrValue) != "=" && Convert.ToString(selectedRow2StrValue) != "<>") { break; }
                        var myTemp = m_UserDA.FindAllUser(" ");
                        using (var formValue = new GetLookUpValueForm(selectedRow1StrDisplayText + " " + selectedRow2StrDisplayText + " :", myTemp,
                            "Users", "UserName", "UserId"))
                        if (formValue.ShowDialog() == DialogResult.OK)
                        {
                            selectedRow["gridColumn_IdValue"] = formValue.myValue;
                            l.EditValue = formValue.myValueSTR;
                        }
                        break;
                    }
                case "CustomerGroupId":
                    {
                        if (Convert.ToString(selectedRow2StrValue) != "=" && Convert.ToString(selectedRow2StrValue) != "<>") { break; }
                        // Group-type lookups get an extra first row with id 0 and a placeholder
                        // caption, so the user can also choose key 0. The table name used here
                        // must match the name the data-access call gives its table, or Tables[...]
                        // returns null.
                        var myTemp = m_CustomerGroupDA.FindAllCustomerGroup(" ");
                        
                        var CustomerGroupRow1 = myTemp.Tables["CustomerGroup"].NewRow();
                        CustomerGroupRow1["CustomerGroupName"] = "نامشخص";
                        CustomerGroupRow1["CustomerGroupId"] = 0;
                        myTemp.Tables["CustomerGroup"].Rows.InsertAt(CustomerGroupRow1, 0);
                        
                        using (var formValue = new GetLookUpValueForm(selectedRow1StrDisplayText + " " + selectedRow2StrDisplayText + " :", myTemp,
                            "CustomerGroup", "CustomerGroupName", "CustomerGroupId"))
                        if (formValue.ShowDialog() == DialogResult.OK)
                        {
                            selectedRow["gridColumn_IdValue"] = formValue.myValue;
                            l.EditValue = formValue.myValueSTR;
                        }
                        break;
                    }
                case "CustomerWorkTypeId":
                    {
                        if (Convert.ToString(selectedRow2StrValue) != "=" && Convert.ToString(selectedRow2StrValue) != "<>") { break; }
                        // Same pattern as the customer-group case: load all rows, put a
                        // placeholder row with id 0 first, then show the picker.
                        var myTemp = m_CustomerWorkTypeDA.FindAllCustomerWorkType(" ");

                        var CustomerGroupRow1 = myTemp.Tables["CustomerWorkType"].NewRow();
                        CustomerGroupRow1["CustomerWorkTypeName"] = "نامشخص";
                        CustomerGroupRow1["CustomerWorkTypeId"] = 0;
                        myTemp.Tables["CustomerWorkType"].Rows.InsertAt(CustomerGroupRow1, 0);

                        using (var formValue = new GetLookUpValueForm(selectedRow1StrDisplayText + " " + selectedRow2StrDisplayText + " :", myTemp,
                            "CustomerWorkType", "CustomerWorkTypeName", "CustomerWorkTypeId"))
                        if (formValue.ShowDialog() == DialogResult.OK)
                        {
                            selectedRow["gridColumn_IdValue"] = formValue.myValue;
                            l.EditValue = formValue.myValueSTR;
                        }
                        break;
                    }
                case "CustomerWorkId":
                    {
                        if (Convert.ToString(selectedRow2StrValue) != "=" && Convert.ToString(selectedRow2StrValue) != "<>") { break; }
                        var myTemp = m_CustomerWorkDA.FindAllCustomerWork(" ");

                        var CustomerGroupRow1 = myTemp.Tables["CustomerWork"].NewRow();
                        CustomerGroupRow1["CustomerWorkName"] = "نامشخص";
                        CustomerGroupRow1["CustomerWorkId"] = 0;
                        myTemp.Tables["CustomerWork"].Rows.InsertAt(CustomerGroupRow1, 0);

                        using (var formValue = new GetLookUpValueForm(selectedRow1StrDisplayText + " " + selectedRow2StrDisplayText + " :", myTemp,
                            "CustomerWork", "CustomerWorkName", "CustomerWorkId"))
                        if (formValue.ShowDialog() == DialogResult.OK)
                        {
                            selectedRow["gridColumn_IdValue"] = formValue.myValue;
                            l.EditValue = formValue.myValueSTR;
                        }
                        break;
                    }
                case "PakhshCenterId":
                    {
                        if (Convert.ToString(selectedRow2StrValue) != "=" && Convert.ToString(selectedRow2StrValue) != "<>") { break; }
                        var myTemp = m_PakhshCenterDA.FindAllPakhshCenter(" ");

                        var CustomerGroupRow1 = myTemp.Tables["PakhshCenter"].NewRow();
                        CustomerGroupRow1["PakhshCenterName"] = "نامشخص";
                        CustomerGroupRow1["PakhshCenterId"] = 0;
                        myTemp.Tables["PakhshCenter"].Rows.InsertAt(CustomerGroupRow1, 0);

                        using (var formValue = new GetLookUpValueForm(selectedRow1StrDisplayText + " " + selectedRow2StrDisplayText + " :", myTemp,
                            "PakhshCenter", "PakhshCenterName", "PakhshCenterId"))
                        if (formValue.ShowDialog() == DialogResult.OK)
                        {
                            selectedRow["gridColumn_IdValue"] = formValue.myValue;
                            l.EditValue = formValue.myValueSTR;
                        }
                        break;
                    }
                case "RegionId":
                    {
                        if (Convert.ToString(selectedRow2StrValue) != "=" && Convert.ToString(selectedRow2StrValue) != "<>") { break; }
                        var myTemp = m_RegionDA.FindAllRegion(" ");

                        var CustomerGroupRow1 = myTemp.Tables["Region"].NewRow();
                        CustomerGroupRow1["RegionName"] = "نامشخص";
                        CustomerGroupRow1["RegionId"] = 0;
                        myTemp.Tables["Region"].Rows.InsertAt(CustomerGroupRow1, 0);

                        using (var formValue = new GetLookUpValueForm(selectedRow1StrDisplayText + " " + selectedRow2StrDisplayText + " :", myTemp,
                            "Region", "RegionName", "RegionId"))
                        if (formValue.ShowDialog() == DialogResult.OK)
                        {
                            selectedRow["gridColumn_IdValue"] = formValue.myValue;
                            l.EditValue = formValue.myValueSTR;
                        }
                        break;
                    }
                case "PakhshZoneId":
                    {
                        if (Convert.ToString(selectedRow2StrValue) != "=" && Convert.ToString(selectedRow2StrValue) != "<>") { break; }
                        var myTemp = m_PakhshZoneDA.FindAllPakhshZone(" ");

                        var CustomerGroupRow1 = myTemp.Tables["PakhshZone"].NewRow();
                        CustomerGroupRow1["PakhshZoneName"] = "نامشخص";
                        CustomerGroupRow1["PakhshZoneId"] = 0;
                        myTemp.Tables["PakhshZone"].Rows.InsertAt(CustomerGroupRow1, 0);

                        using (var formValue = new GetLookUpValueForm(selectedRow1StrDisplayText + " " + selectedRow2StrDisplayText + " :", myTemp,
                            "PakhshZone", "PakhshZoneName", "PakhshZoneId"))
                        if (formValue.ShowDialog() == DialogResult.OK)
                        {
                            selectedRow["gridColumn_IdValue"] = formValue.myValue;
                            l.EditValue = formValue.myValueSTR;
                        }
                        break;
                    }
                case "MasirId":
                    {
                        if (Convert.ToString(selectedRow2StrValue) != "=" && Convert.ToString(selectedRow2StrValue) != "<>") { break; }
                        // This data set's table is named AndroidMasir, while its columns are
                        // MasirName and MasirId; the same three names are passed to the picker.
                        var myTemp = m_AndroidMasirDA.FindAllMasir(" ");

                        var CustomerGroupRow1 = myTemp.Tables["AndroidMasir"].NewRow();
                        CustomerGroupRow1["MasirName"] = "نامشخص";
                        CustomerGroupRow1["MasirId"] = 0;
                        myTemp.Tables["AndroidMasir"].Rows.InsertAt(CustomerGroupRow1, 0);

                        using (var formValue = new GetLookUpValueForm(selectedRow1StrDisplayText + " " + selectedRow2StrDisplayText + " :", myTemp,
                            "AndroidMasir", "MasirName", "MasirId"))
                        if (formValue.ShowDialog() == DialogResult.OK)
                        {
                            selectedRow["gridColumn_IdValue"] = formValue.myValue;
                            l.EditValue = formValue.myValueSTR;
                        }
                        break;
                    }
                case "VasetehGroupId":
                    {
                        if (Convert.ToString(selectedRow2StrValue) != "=" && Convert.ToString(selectedRow2StrValue) != "<>") { break; }
                        var myTemp = m_VasetehGroupDA.FindAllVasetehGroup(" ");

                        var CustomerGroupRow1 = myTemp.Tables["VasetehGroup"].NewRow();
                        CustomerGroupRow1["VasetehGroupName"] = "نامشخص";
                        CustomerGroupRow1["VasetehGroupId"] = 0;
                        myTemp.Tables["VasetehGroup"].Rows.InsertAt(CustomerGroupRow1, 0);

                        using (var formValue = new GetLookUpValueForm(selectedRow1StrDisplayText + " " + selectedRow2StrDisplayText + " :", myTemp,
                            "VasetehGroup", "VasetehGroupName", "VasetehGroupId"))
                        if (formValue.ShowDialog() == DialogResult.OK)
                        {
                            selectedRow["gridColumn_IdValue"] = formValue.myValue;
                            l.EditValue = formValue.myValueSTR;
                        }
                        break;
                    }
                case "DriverId":
                case "MovazzeId":
                    {
                        if (Convert.ToString(selectedRow2StrValue) != "=" && Convert.ToString(selectedRow2StrValue) != "<>") { break; }
                        // Driver and distributor conditions both pick from the personnel subset of
                        // customers.
                        var myTemp = m_CustomerDA.FindAllCustomerByDapper(" Where (Personel=1) ");
                        using (var formValue = new GetLookUpValueForm(selectedRow1StrDisplayText + " " + selectedRow2StrDisplayText + " :", myTemp,
                            "Customer", "CustomerName", "CustomerId"))
                        if (formValue.ShowDialog() == DialogResult.OK)
                        {
                            selectedRow["gridColumn_IdValue"] = formValue.myValue;
                            l.EditValue = formValue.myValueSTR;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// A new item makes the old operator, value and key meaningless, so all three are cleared.
        /// Otherwise a stale operator or key could stay paired with a different column.
        /// </summary>
        private void repositoryItemLookUpEdit_ItemShart_EditValueChanged(object sender, EventArgs e)
        {
            if (sender is LookUpEdit l)
            {
                var value = l.EditValue;
                var selectedRow = gridView_Where.GetFocusedDataRow();
                if (selectedRow == null) { return; }
                selectedRow["gridColumn_NoeShart"] = null;
                selectedRow["gridColumn_MeghdareShart"] = null;
                selectedRow["gridColumn_IdValue"] = null;
            }
        }

        /// <summary>
        /// A new operator clears the value and key but keeps the item, because the value dialog
        /// chosen for the item may now differ, e.g. lookups open only for = and &lt;&gt;.
        /// </summary>
        private void repositoryItemLookUpEdit_NoeShart_EditValueChanged(object sender, EventArgs e)
        {
            if (sender is LookUpEdit l)
            {
                var value = l.EditValue;
                var selectedRow = gridView_Where.GetFocusedDataRow();
                if (selectedRow == null) { return; }
                selectedRow["gridColumn_MeghdareShart"] = null;
                selectedRow["gridColumn_IdValue"] = null;
            }
        }

        /// <summary>
        /// Handler for the static PagePainting event. It draws a fixed text vertically,
        /// right-to-left, with its font scaled by the page zoom: 8pt at zoom 1 and 12pt at zoom
        /// 1.5. The font and format are disposed after each page.
        /// </summary>
        private void StiPage_PagePainting(StiPage sender, StiPagePaintEventArgs e)
        {
            Font f = new Font("Tahoma", (float)(8f * sender.Zoom));
            StringFormat strF = new StringFormat();
            strF.LineAlignment = StringAlignment.Far;
            strF.Alignment = StringAlignment.Near;
            strF.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار نمونه ", f, System.Drawing.Brushes.Black, (RectangleF)e.ClientRectangle, strF);
            f.Dispose();
            strF.Dispose();
        }

        /// <summary>
        /// Detaches the static handler when the form closes. A static event would otherwise keep
        /// this form referenced and go on drawing the text on pages of later reports.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            StiPage.PagePainting -= StiPage_PagePainting;
            base.OnFormClosed(e);
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Preview and direct print both go through DoWork; the checkbox decides which, and the
            // button caption only reflects it.
            DoWork();
        }
        /// <summary>
        /// Runs the query, then renders the report. The wait form is closed
        /// before any message or report window opens. The form stays disabled while rendering, and
        /// every normal path sets Enabled back to true. Any exception closes this form.
        /// </summary>
        private async void DoWork()
        {
            try
            {
                SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, false);
                // The query runs synchronously on the UI thread. A null result means it failed and
                // its message was already shown, so nothing is rendered.
                var tempDataSet = GetInvoiceSotooniDtos();
                SplashScreenManager.CloseForm(false);
                if (tempDataSet == null) return;
                // The form stays disabled during compile and render. Each normal exit sets it
                // back, while the catch closes the form instead.
                Enabled = false;
                var myDataset = tempDataSet;
                // Removes report columns the current kit does not use. The names must match
                // aliases in the SELECT, because removing a column the table lacks throws. Without
                // either distribution marker TotalVazn goes; without the cold-distribution marker
                // the grouping names go, and RegionName is kept in every case.
                if (SplashForm._Kit.IndexOf("PakhsheSard", StringComparison.Ordinal) < 0 && SplashForm._Kit.IndexOf("PakhsheGarm", StringComparison.Ordinal) < 0)
                {
                    myDataset.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                }
                if (SplashForm._Kit.IndexOf("PakhsheSard", StringComparison.Ordinal) < 0)
                {
                    myDataset.Tables["اطلاعات فاکتور"].Columns.Remove("VasetehGroupName");
                    myDataset.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerGroupName");
                    myDataset.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerWorkTypeName");
                    myDataset.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerWorkName");
                    myDataset.Tables["اطلاعات فاکتور"].Columns.Remove("PakhshCenterName");
                    myDataset.Tables["اطلاعات فاکتور"].Columns.Remove("PakhshZoneName");
                    myDataset.Tables["اطلاعات فاکتور"].Columns.Remove("MasirName");
                }
                // PagePainting is a static StiPage event, so the handler applies to pages painted
                // by any report while this form is open.
                StiPage.PagePainting -= StiPage_PagePainting;
                // Removing before adding keeps exactly one subscription when DoWork runs more than
                // once.
                StiPage.PagePainting += StiPage_PagePainting;

                var HostName = System.Net.Dns.GetHostName().Trim().ToLower();
                // Per-machine name of the layout the user chose. An empty name, or one equal to
                // the default-layout caption, selects the report embedded by the designer.
                var KeyReportName = m_MyPcDefaultDA.GetStringByName(HostName, "InvoiceTitr_RepDefaultName");
                // Static Stimulsoft setting: it suppresses the designer's save prompt for every
                // report in the process, not only this one.
                StiDesigner.DontAskSaveReport = true;

                #region OpenPreview
                if (KeyReportName != "" && KeyReportName != SafeFarsiStr("طرح پیش فرض"))
                {
                    // Loads the saved layout by report family "InvoiceTitr" and name. Null means
                    // the row no longer exists; the user is told and the form re-enabled.
                    var myUserReport = m_StiUserReportDA.GetByReportName("InvoiceTitr", KeyReportName);
                    if (myUserReport == null)
                    {
                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ",
                            "خطای شبکه ");
                        Enabled = true;
                        return;
                    }
                    // A fresh StiReport per run, so layout and data from earlier runs do not carry
                    // over.
                    var stiReport = new StiReport
                    {
                        ReportName = Text
                    };
                    // Order matters: the printer is set before compiling, and the indexer sets the
                    // InvoiceType variable on the compiled report. Data is registered under the
                    // data source name the layout expects before Render, and Synchronize then
                    // updates the dictionary from the registered data.
                    stiReport.Load(myUserReport.StiReportFileStream);
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport.Compile();
                    stiReport["InvoiceType"] = Convert.ToString(textEdit_InvoiceType.EditValue);
                    stiReport.RegData("جدول فاکتور بصورت تیتر", myDataset);
                    stiReport.Render();
                    stiReport.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        // Prints without a print dialog, to the printer set above, as many copies
                        // as the spin editor shows.
                        stiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport.Show();
                    }
                }
                else
                {
                    // The embedded report object lives as long as the form and is recompiled and
                    // rendered with fresh data on every run, under the same data source name as in
                    // the designer.
                    stiReport_InvoiceTitr.ReportName = Text;

                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_InvoiceTitr.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }

                    stiReport_InvoiceTitr.Compile();

                    stiReport_InvoiceTitr["InvoiceType"] = Convert.ToString(textEdit_InvoiceType.EditValue);
                    stiReport_InvoiceTitr.RegData("جدول فاکتور بصورت تیتر", myDataset);
                    stiReport_InvoiceTitr.Render();
                    stiReport_InvoiceTitr.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_InvoiceTitr.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_InvoiceTitr.Show();
                    }
                }
                #endregion OpenPreview
                Enabled = true;
            }
            catch (Exception myEx)
            {
                SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show(myEx.Message);
                Close();
            }
        }
        /// <summary>
        /// Turns each complete grid row into an AND term, runs one query against the
        /// InvoiceSotooniTitr view, and fills the table "اطلاعات فاکتور". Values the user typed or
        /// picked go in as parameters, while column expressions, operators and converted dates are
        /// written into the SQL text.
        /// </summary>
        private InvoiceTitr_DataSet GetInvoiceSotooniDtos()
        {
            var myDataSet = new InvoiceTitr_DataSet();
            var myParameters = new List<SqlParameter>();
            // Every query starts with the invoice-type term, and grid rows add AND terms after it.
            var myWhere = " Where (dbo.InvoiceSotooniTitr.InvoiceType='" + myInvoiceType + "')";
            // Rows whose item, operator or value is null or empty are skipped, so a blank new row
            // adds nothing.
            for (int i = 0; i < gridView_Where.DataRowCount; i++)
            {
                var selectedRow1StrValue = gridView_Where.GetRowCellValue(i, "gridColumn_ItemShart");
                var selectedRow2StrValue = gridView_Where.GetRowCellValue(i, "gridColumn_NoeShart");
                var selectedRow3StrValue = gridView_Where.GetRowCellValue(i, "gridColumn_MeghdareShart");
                var selectedRow4StrValue = gridView_Where.GetRowCellValue(i, "gridColumn_IdValue");

                if (selectedRow1StrValue != null && selectedRow2StrValue != null && selectedRow3StrValue != null &&
                    Convert.ToString(selectedRow1StrValue) != "" && Convert.ToString(selectedRow2StrValue) != "" && Convert.ToString(selectedRow3StrValue) != "")
                {
                    // Parameter names are numbered from the current count, so they stay
                    // contiguous: the date branch adds no parameter and uses no number. Example:
                    // rows CustomerId =, InvoiceDate >=, Description Like produce @p0, a literal
                    // date, then @p1.
                    var parameterName = "@p" + myParameters.Count;
                    // Keys without "Like" go to the comparison branch. Like, NotLike, FirstLike
                    // and EndLike all contain it and go to the pattern branch.
                    if (Convert.ToString(selectedRow2StrValue).IndexOf("Like", StringComparison.Ordinal) < 0)
                    {
                        // Items whose key contains "Date" (InvoiceDate, TasviehDate) are compared
                        // with a converted literal; all other items with a parameter.
                        if (Convert.ToString(selectedRow1StrValue).IndexOf("Date", StringComparison.Ordinal) < 0)
                        {
                            // An empty key means the value was typed, so the typed value is sent;
                            // otherwise the lookup key is sent. Either way the parameter is
                            // NVarChar, and SQL Server converts it when comparing with the column.
                            if (Convert.ToString(selectedRow4StrValue).Trim() == "")
                            {
                                myWhere = myWhere + " AND (" + Convert.ToString(selectedRow1StrValue) + " " + Convert.ToString(selectedRow2StrValue) + " " + parameterName + ") ";
                                myParameters.Add(new SqlParameter(parameterName, SqlDbType.NVarChar) { Value = Convert.ToString(selectedRow3StrValue) });
                            }
                            else
                            {
                                myWhere = myWhere + " AND (" + Convert.ToString(selectedRow1StrValue) + " " + Convert.ToString(selectedRow2StrValue) + " " + parameterName + ") ";
                                myParameters.Add(new SqlParameter(parameterName, SqlDbType.NVarChar) { Value = Convert.ToString(selectedRow4StrValue) });
                            }
                        }
                        else
                        {
                            // Converts the typed Shamsi date to a Gregorian DateTime and writes it
                            // as 'yyyy/MM/dd' with the invariant culture, so the literal's digits
                            // and separators do not depend on the thread culture.
                            myWhere = myWhere + " AND (" + Convert.ToString(selectedRow1StrValue) + " " + Convert.ToString(selectedRow2StrValue) + " " +
                                    "'" + m_CommonDA.ShamsiToMiladi(Convert.ToString(selectedRow3StrValue)).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
                        }
                    }
                    else
                    {
                        // Wildcards are added to the parameter value, not to the SQL text: Like
                        // and NotLike wrap it in %, FirstLike appends %, and EndLike prepends %.
                        // For example, FirstLike with "ab" sends "ab%".
                        var likeValue = Convert.ToString(selectedRow3StrValue);
                        switch (Convert.ToString(selectedRow2StrValue))
                        {
                            case "Like":
                                {
                                    myWhere = myWhere + " AND (" + Convert.ToString(selectedRow1StrValue) + " LIKE " + parameterName + ") ";
                                    myParameters.Add(new SqlParameter(parameterName, SqlDbType.NVarChar) { Value = "%" + likeValue + "%" });
                                    // continue only ends this row's iteration; the switch is the
                                    // last statement in the loop body anyway.
                                    continue;
                                }
                            case "NotLike":
                                {
                                    myWhere = myWhere + " AND (" + Convert.ToString(selectedRow1StrValue) + " NOT LIKE " + parameterName + ") ";
                                    myParameters.Add(new SqlParameter(parameterName, SqlDbType.NVarChar) { Value = "%" + likeValue + "%" });
                                    continue;
                                }
                            case "FirstLike":
                                {
                                    myWhere = myWhere + " AND (" + Convert.ToString(selectedRow1StrValue) + " LIKE " + parameterName + ") ";
                                    myParameters.Add(new SqlParameter(parameterName, SqlDbType.NVarChar) { Value = likeValue + "%" });
                                    continue;
                                }
                            case "EndLike":
                                {
                                    myWhere = myWhere + " AND (" + Convert.ToString(selectedRow1StrValue) + " LIKE " + parameterName + ") ";
                                    myParameters.Add(new SqlParameter(parameterName, SqlDbType.NVarChar) { Value = "%" + likeValue });
                                    continue;
                                }
                        }
                    }
                }
            }
            // Connection and command are disposed when the block ends, including when the fill
            // fails.
            using (SqlConnection sqlcon = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand sqlcom = new SqlCommand())
            {
                sqlcom.Connection = sqlcon;
                sqlcom.CommandType = CommandType.Text;
                // Selects distinct view rows. The TotalPrice alias is the sum of SumMaliat,
                // SumAvarez, TotalPrice and GerdShodeh, e.g. 90 + 10 + 1000 + 0 gives 1100, and
                // those parts are selected again further on. Every column DoWork removes for a kit
                // must be selected here.
                sqlcom.CommandText = "SELECT   DISTINCT  TOP (100) PERCENT  dbo.InvoiceSotooniTitr.InvoiceId"
                + ",  dbo.InvoiceSotooniTitr.SanadId, dbo.InvoiceSotooniTitr.SanadNumber,  dbo.InvoiceSotooniTitr.UserName"
                + ", dbo.InvoiceSotooniTitr.InvoiceNumber,  dbo.InvoiceSotooniTitr.InvoiceDate, dbo.InvoiceSotooniTitr.FNaghd"
                + ",  dbo.InvoiceSotooniTitr.Fcart, dbo.InvoiceSotooniTitr.Bon, dbo.InvoiceSotooniTitr.FCheck"
                + ",  dbo.InvoiceSotooniTitr.FNesieh, dbo.InvoiceSotooniTitr.SubTotalPrice"
                + ",  dbo.InvoiceSotooniTitr.TotalDiscount, dbo.InvoiceSotooniTitr.TotalCharge"
                + ",  dbo.InvoiceSotooniTitr.SumMaliat + dbo.InvoiceSotooniTitr.SumAvarez + dbo.InvoiceSotooniTitr.TotalPrice + dbo.InvoiceSotooniTitr.GerdShodeh AS TotalPrice ,  dbo.InvoiceSotooniTitr.TotalProduct"
                + ", dbo.InvoiceSotooniTitr.Description, dbo.InvoiceSotooniTitr.TasviehDate, dbo.InvoiceSotooniTitr.EndComment"
                + ",  dbo.InvoiceSotooniTitr.TimeUser, dbo.InvoiceSotooniTitr.InvoiceType"
                + ",  dbo.InvoiceSotooniTitr.CustomerCode, dbo.InvoiceSotooniTitr.CustomerName"
                + ", dbo.InvoiceSotooniTitr.OfficeTel, dbo.InvoiceSotooniTitr.OfficeMobile"
                + ",   dbo.InvoiceSotooniTitr.Address, dbo.InvoiceSotooniTitr.AliasName"
                + ", dbo.InvoiceSotooniTitr.EconomicCode, dbo.InvoiceSotooniTitr.NationCode"
                + ",   dbo.InvoiceSotooniTitr.FaxNo, dbo.InvoiceSotooniTitr.Email"
                + ", dbo.InvoiceSotooniTitr.WebSite, dbo.InvoiceSotooniTitr.ConnectCustName"
                + ",   dbo.InvoiceSotooniTitr.sum_mandeh, ISNULL(dbo.InvoiceSotooniTitr.VasetehName, '') AS VasetehName"
                + ",  ISNULL(dbo.InvoiceSotooniTitr.Darsad_Porsant, 0) AS Darsad_Porsant, ISNULL(dbo.InvoiceSotooniTitr.Value_Porsant, 0) AS Value_Porsant"
                + ",  ISNULL(dbo.InvoiceSotooniTitr.VasetehMandeh, 0) AS VasetehMandeh"
                + ",   VasetehGroupName, CustomerGroupName, CustomerWorkTypeName,CustomerWorkName,PakhshCenterName,RegionName,PakhshZoneName, MasirName "
                + ",  dbo.InvoiceSotooniTitr.SumMaliat, dbo.InvoiceSotooniTitr.SumAvarez , dbo.InvoiceSotooniTitr.GerdShodeh , dbo.InvoiceSotooniTitr.TotalVazn"
                + ",   dbo.InvoiceSotooniTitr.Bon ";

                // The product-group restriction is a subquery of distinct invoice ids joined with
                // INNER JOIN, so invoices without a matching item drop out. The id is an int field
                // and is written into the text as a number.
                if (myproductMainGroupId > 0)
                {
                    sqlcom.CommandText += "FROM         dbo.InvoiceSotooniTitr INNER JOIN "
                    +" (SELECT DISTINCT dbo.Invoice.InvoiceId "
                    +"    FROM         dbo.Invoice INNER JOIN "
                    +"   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN "
                    +"   dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN "
                    +"  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                    +"  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " 
                    +"  WHERE     (dbo.ProductSubGroup.ProductMainGroupId = " + myproductMainGroupId+ ")) AS myTemp ON dbo.InvoiceSotooniTitr.InvoiceId = myTemp.InvoiceId";

                     }
                     else
                     {
                         sqlcom.CommandText += "FROM         dbo.InvoiceSotooniTitr ";
                     }
                #region Pakhshe
                // Adds the driver-invoice outer joins only for the cold-distribution marker. Outer
                // joins keep invoices that have no driver row, and since no driver columns are
                // selected, DISTINCT folds rows that the joins duplicate.
                if (SplashForm._Kit.IndexOf("PakhsheSard", StringComparison.Ordinal) >= 0)
                {
                    sqlcom.CommandText += "   LEFT OUTER JOIN "
                    + "  dbo.DriverInvoiceItem ON dbo.InvoiceSotooniTitr.InvoiceId = dbo.DriverInvoiceItem.InvoiceId LEFT OUTER JOIN "
                    + "  dbo.DriverInvoice ON dbo.DriverInvoice.DriverInvoiceId = dbo.DriverInvoiceItem.DriverInvoiceId " ;
               }
                #endregion

                // The WHERE clause goes last, after the FROM and any joins.
                sqlcom.CommandText += myWhere;
                sqlcom.Parameters.Clear();
                sqlcom.Parameters.AddRange(myParameters.ToArray());
                try
                {
                    sqlcon.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(sqlcom))
                    {
                        da.SelectCommand = sqlcom;
                        // CommandTimeout 0 means no time limit, so a long query holds the UI
                        // thread until it finishes.
                        da.SelectCommand.CommandTimeout = 0;                        
                        // The table name matters, because DoWork removes columns from the table by
                        // this name.
                        da.Fill(myDataSet, "اطلاعات فاکتور");
                    }
                }
                catch (Exception myEx)
                {
                    // On failure the message is shown and null returned, so DoWork stops without
                    // rendering.
                    XtraMessageBox.Show(myEx.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return null;
                }
            }
            return myDataSet;
        }
        /// <summary>
        /// Opens the layout-management form for report family "InvoiceTitr", the same family DoWork
        /// loads saved layouts from.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            using (InvoiceTitr_stiUserReportForm myInvoiceTitr_stiUserReportForm = new InvoiceTitr_stiUserReportForm("InvoiceTitr"))
                myInvoiceTitr_stiUserReportForm.ShowDialog();
        }

        /// <summary>
        /// Builds the same conditions as GetInvoiceSotooniDtos, but as literal SQL text, because
        /// the result form receives only a WHERE string together with the title and the group id.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            var myInvoiceTitle = Convert.ToString(textEdit_InvoiceType.EditValue);
            var myWhere = " Where (dbo.InvoiceSotooniTitr.InvoiceType='" + myInvoiceType + "')";
            for (int i = 0; i < gridView_Where.DataRowCount; i++)
            {
                var selectedRow1StrValue = gridView_Where.GetRowCellValue(i, "gridColumn_ItemShart");
                var selectedRow2StrValue = gridView_Where.GetRowCellValue(i, "gridColumn_NoeShart");
                var selectedRow3StrValue = gridView_Where.GetRowCellValue(i, "gridColumn_MeghdareShart");
                var selectedRow4StrValue = gridView_Where.GetRowCellValue(i, "gridColumn_IdValue");

                if (selectedRow1StrValue != null && selectedRow2StrValue != null && selectedRow3StrValue != null &&
                    Convert.ToString(selectedRow1StrValue) != "" && Convert.ToString(selectedRow2StrValue) != "" && Convert.ToString(selectedRow3StrValue) != "")
                {
                    if (Convert.ToString(selectedRow2StrValue).IndexOf("Like", StringComparison.Ordinal) < 0)
                    {
                        if (Convert.ToString(selectedRow1StrValue).IndexOf("Date", StringComparison.Ordinal) < 0)
                        {
                            if (Convert.ToString(selectedRow4StrValue).Trim() == "")
                            {
                                // Values are written as N'...' literals through
                                // ToSqlStringLiteral, so a typed O'Neil becomes N'O''Neil'. As in
                                // the parameterized builder, the lookup key takes precedence over
                                // the typed text.
                                myWhere = myWhere + " AND (" + Convert.ToString(selectedRow1StrValue) + " " + Convert.ToString(selectedRow2StrValue) + " " + ToSqlStringLiteral(Convert.ToString(selectedRow3StrValue)) + ") ";
                            }
                            else
                            {
                                myWhere = myWhere + " AND (" + Convert.ToString(selectedRow1StrValue) + " " + Convert.ToString(selectedRow2StrValue) + " " + ToSqlStringLiteral(Convert.ToString(selectedRow4StrValue)) + ") ";
                            }
                        }
                        else
                        {
                            myWhere = myWhere + " AND (" + Convert.ToString(selectedRow1StrValue) + " " + Convert.ToString(selectedRow2StrValue) + " " +
                                    "'" + m_CommonDA.ShamsiToMiladi(Convert.ToString(selectedRow3StrValue)).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
                        }
                    }
                    else
                    {
                        // Single quotes are doubled so the value stays inside the quoted pattern.
                        // The wildcards are placed as in GetInvoiceSotooniDtos: % on both sides
                        // for Like and NotLike, a trailing % for FirstLike, a leading % for
                        // EndLike.
                        var likeValue = Convert.ToString(selectedRow3StrValue).Replace("'", "''");
                        switch (Convert.ToString(selectedRow2StrValue))
                        {
                            case "Like":
                                {
                                    myWhere = myWhere + " AND (" + Convert.ToString(selectedRow1StrValue) + " LIKE '%" + likeValue + "%') ";
                                    continue;
                                }
                            case "NotLike":
                                {
                                    myWhere = myWhere + " AND (" + Convert.ToString(selectedRow1StrValue) + " NOT LIKE '%" + likeValue + "%') ";
                                    continue;
                                }
                            case "FirstLike":
                                {
                                    myWhere = myWhere + " AND (" + Convert.ToString(selectedRow1StrValue) + " LIKE '" + likeValue + "%') ";
                                    continue;
                                }
                            case "EndLike":
                                {
                                    myWhere = myWhere + " AND (" + Convert.ToString(selectedRow1StrValue) + " LIKE '%" + likeValue + "') ";
                                    continue;
                                }
                        }
                    }
                }
            }

            // Title, WHERE string and group id go to the result form, which is shown modally and
            // disposed afterwards.
            using (InvoiceTitr_previewReportResultForm myInvoiceTitr_previewReportResultForm = new InvoiceTitr_previewReportResultForm(myInvoiceTitle, myWhere, myproductMainGroupId))
                myInvoiceTitr_previewReportResultForm.ShowDialog();
        }

        /// <summary>
        /// Doubles single quotes and wraps the result in N'...'. A null value becomes N''.
        /// </summary>
        private static string ToSqlStringLiteral(string value)
        {
            return "N'" + (value ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// A right-click on a data row first focuses that row, so the delete-one item acts on the
        /// row that was clicked. Clicks outside rows show no menu.
        /// </summary>
        private void gridView_Where_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                if (sender is GridView view)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl_Where.PointToScreen(e.Point));
                }
            }
        }

        private void barButtonItem_DellOneRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Does nothing when the grid has no data rows, and deletes only after the user
            // confirms. The focused row is deleted, which the context menu has already set to the
            // clicked row.
            if (gridView_Where == null || gridView_Where.DataRowCount == 0) { return; }
            if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                gridView_Where.DeleteRow(gridView_Where.FocusedRowHandle);
            }
        }

        private void barButtonItem_DellAllRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView_Where == null || gridView_Where.DataRowCount == 0) { return; }
            // Replaces the data source with a new empty table instead of deleting rows one by one.
            // Its columns must match the table built in the constructor, because the handlers
            // address cells by those names.
            if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                var my_TableWhere = new DataTable();
                my_TableWhere.Columns.Add(new DataColumn("gridColumn_ItemShart", typeof(string)));
                my_TableWhere.Columns.Add(new DataColumn("gridColumn_NoeShart", typeof(string)));
                my_TableWhere.Columns.Add(new DataColumn("gridColumn_MeghdareShart", typeof(string)));
                my_TableWhere.Columns.Add(new DataColumn("gridColumn_IdValue", typeof(string)));
                gridControl_Where.DataSource = my_TableWhere;

            }
        }

        /// <summary>
        /// Saves the flag for this machine, then switches the printer panel and the button caption.
        /// The constructor's first assignment of Checked can also land here.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // printDialog1 belongs to the base form. On OK, the chosen printer fills the text box
            // and is saved for this machine under the report-specific key, the key the constructor
            // reads first.
            printDialog1.UseEXDialog = false; printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Saves the copy count on every change, including the constructor's assignments.
            // Unlike the print flag and printer name, this key is not stored per machine.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
    }
}
