/*
 * Builds a filter-and-print screen for a report of outstanding lent-out invoice items. The user
 * adds condition rows (field, operator, value) to an editable grid, and each complete row becomes
 * an extra AND clause after a fixed WHERE that keeps only PreInvoice rows of type 'A' whose item
 * Few is above zero. The constructor seeds the field and operator lookups and restores the
 * direct-print flag and printer name, keyed by the lowercased host name, plus a stored copy count.
 * The confirm button runs the query on a worker thread with parameterized values, then feeds the
 * rows to a saved user layout or to the built-in report and previews or prints it. The list button
 * builds the same conditions as quoted literals and passes the resulting WHERE text to a result
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.Forms.StiUserReport;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class MandehAmaniOut_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Backing store for the field drop-down: table ItemShartDT pairs FieldName, the SQL column
        /// expression that is pasted into the WHERE text, with ItemShart, the caption shown to the
        /// user.
        /// </summary>
        DataSet gridColumn_ItemShartDataSet;
        /// <summary>
        /// Operator drop-down store. gridView_Where_ShownEditor replaces this instance with a
        /// per-field subset each time the operator editor opens, and FillNoeShartLookUp always
        /// writes into whichever instance this field holds at that moment.
        /// </summary>
        DataSet gridColumn_NoeShartDataSet;

        CustomerDA m_CustomerDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        UserDA m_UserDA;
        UOMDA m_UOMDA;
        ProductSubGroupDA m_ProductSubGroupDA;
        ProductMainGroupDA m_ProductMainGroupDA;
        ProductDA m_ProductDA;
        CityDA m_CityDA;
        CommonDA m_CommonDA;
        InvoiceDA m_InvoiceDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Setting keys are stored in fields so the constructor's reads and the change handlers'
        /// writes use the same entry. Each key is assigned before its control is set, because
        /// setting the control can raise a change handler that writes with that key.
        /// </summary>
        string myDirectPrintKey = "";
        string mydefaultPrinterName = "";
        string myFewPrintKey = "";
        
        /// <summary>
        /// Order matters here: InitializeComponent must run before any control is touched, and each
        /// lookup DataSet must exist before its Fill helper is called, because the helpers index
        /// Tables by name.
        /// </summary>
        public MandehAmaniOut_PreviewReport()
        {
            InitializeComponent();

            m_CustomerDA = new CustomerDA();
            m_SoftwareSettingDA=new SoftwareSettingDA();
            m_UserDA=new UserDA();
            m_UOMDA=new UOMDA();
            m_ProductSubGroupDA=new ProductSubGroupDA();
            m_ProductMainGroupDA=new ProductMainGroupDA();
            m_ProductDA=new ProductDA();
            m_CityDA=new CityDA();
            m_CommonDA=new CommonDA();
            m_InvoiceDA=new InvoiceDA();
            m_InvoicePrintSettingDA=new InvoicePrintSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA=new StiUserReportDA();

           
            // The title is also reused as ReportName on both report paths in DoWork.
            this.Text = "گزارش کالای امانت داده شده";
            //*********************************
            //**************** where grid
            DataTable whereDT = new DataTable();
            // These column names equal the grid columns' FieldName values, so each grid column
            // binds to one string column here, and every GetRowCellValue call in this form looks
            // cells up by these same names. gridColumn_IdValue is not shown; it holds the key
            // picked in a lookup dialog while the visible value cell holds that key's display
            // text.
            whereDT.Columns.Add(new DataColumn("gridColumn_ItemShart", typeof(string)));
            whereDT.Columns.Add(new DataColumn("gridColumn_NoeShart", typeof(string)));
            whereDT.Columns.Add(new DataColumn("gridColumn_MeghdareShart", typeof(string)));
            whereDT.Columns.Add(new DataColumn("gridColumn_IdValue", typeof(string)));
            // The grid edits this DataTable directly, so GetFocusedDataRow returns rows of this
            // table, and handlers below write to them by column name.
            this.gridControl_Where.DataSource = whereDT;

            gridColumn_ItemShartDataSet = new DataSet("ItemShartDataSet");
            DataTable ItemShartDT = new DataTable("ItemShartDT");
            // FieldName becomes the ValueMember, so the grid cell stores the SQL expression rather
            // than the caption.
            DataColumn FieldNameColumn = new DataColumn("FieldName", typeof(string));
            DataColumn ItemShartColumn = new DataColumn("ItemShart", typeof(string));
            ItemShartDT.Columns.Add(FieldNameColumn);
            ItemShartDT.Columns.Add(ItemShartColumn);
            // The table is added to a DataSet so that FillItemShartLookUp can reach it later as
            // Tables["ItemShartDT"].
            gridColumn_ItemShartDataSet.Tables.Add(ItemShartDT);
            //درج عناصر
            FillItemShartLookUp("PreInvoiceNumber", "شماره فاکتور");
            // Each FieldName is pasted verbatim into the WHERE, so it must be a valid column
            // expression in the joined query. Query building checks whether FieldName contains
            // "Date" to choose the date path, and PreInvoiceDate is the only entry here that
            // matches.
            FillItemShartLookUp("PreInvoiceDate", "تاریخ فاکتور");
            // The Description columns are table-qualified because both PreInvoice and
            // PreInvoiceItem carry a Description, as the SELECT list shows.
            FillItemShartLookUp("dbo.PreInvoice.Description", "شرح فاکتور");
            
            // These id-valued fields get their values from lookup dialogs that store the row key
            // in gridColumn_IdValue. The SQL then compares the id column, not the caption text.
            FillItemShartLookUp("dbo.PreInvoice.CustomerId", "نام طرف حساب");
            FillItemShartLookUp("dbo.PreInvoiceItem.ProductId", "نام کالا");
            FillItemShartLookUp("dbo.PreInvoiceItem.ProductCode", "کد کالا");
            FillItemShartLookUp("dbo.ProductMainGroup.ProductMainGroupId", "گروه اصلی");
            FillItemShartLookUp("dbo.ProductSubGroup.ProductSubGroupId", "گروه فرعی");
            FillItemShartLookUp("Model", "مدل");
            FillItemShartLookUp("dbo.PreInvoiceItem.UOMId", "واحد");
            FillItemShartLookUp("Price", "قیمت");

            // Price, FirstFew and Few take numeric values entered through the decimal dialog in
            // repositoryItemButtonEdit_MeghdareShart_ButtonClick.
            FillItemShartLookUp("FirstFew", "موجودی اولیه");
            FillItemShartLookUp("Few", "باقیمانده");
            FillItemShartLookUp("dbo.PreInvoiceItem.Description", "شرح سطری");
            FillItemShartLookUp("dbo.PreInvoice.UserId", "نام کاربر");

            // The repository item is shared by every row's field cell, so all rows draw from this
            // one table.
            repositoryItemLookUpEdit_ItemShart.DataSource = gridColumn_ItemShartDataSet.Tables["ItemShartDT"];
            repositoryItemLookUpEdit_ItemShart.DisplayMember = "ItemShart";
            repositoryItemLookUpEdit_ItemShart.ValueMember = "FieldName";


            gridColumn_NoeShartDataSet = new DataSet("NoeShartDataSet");
            DataTable NoeShartDT = new DataTable("NoeShartDT");
            DataColumn FieldNameColumnN = new DataColumn("FieldName", typeof(string));
            DataColumn NoeShartColumnN = new DataColumn("NoeShart", typeof(string));
            NoeShartDT.Columns.Add(FieldNameColumnN);
            NoeShartDT.Columns.Add(NoeShartColumnN);
            gridColumn_NoeShartDataSet.Tables.Add(NoeShartDT);
            //درج عناصر نوع شرط
            FillNoeShartLookUp("=", "مساوی");
            FillNoeShartLookUp(">=", "بزرگتر مساوی");
            FillNoeShartLookUp("<=", "کوچکتر مساوی");
            FillNoeShartLookUp("<>", "مخالف");
            FillNoeShartLookUp("Like", "شامل باشد");
            FillNoeShartLookUp("NotLike", "شامل نباشد");
            FillNoeShartLookUp("FirstLike", "از ابتدا شامل");
            FillNoeShartLookUp("EndLike", "از انتها شامل");

            // This binding is only the starting point; ShownEditor sets a narrower DataSource on
            // the active editor whenever the operator cell opens.
            repositoryItemLookUpEdit_NoeShart.DataSource = gridColumn_NoeShartDataSet.Tables["NoeShartDT"];
            repositoryItemLookUpEdit_NoeShart.DisplayMember = "NoeShart";
            repositoryItemLookUpEdit_NoeShart.ValueMember = "FieldName";

           
            //************** چاپ مستقیم *******************
            myDirectPrintKey = "MandehAmaniOutDirectPrint";
            // Per-machine settings are keyed by the host name, trimmed and lowercased. Every read
            // and write in this form uses the same normalization, so one machine always hits the
            // same entry.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            // The printer panel is only relevant when printing directly, so its visibility follows
            // the checkbox. checkEdit_DirectPrint_CheckedChanged repeats these same steps later.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
            //******نام پرینتر پیش فرض
            mydefaultPrinterName = "DefaultMandehAmaniOutPrinterName";
            string _DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            // An empty string means no report-specific printer is stored. In that case the
            // machine's general DefaultPrinterName entry is used instead.
            if (_DefaultPrinterName == "")
            {
                _DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            
            textEdit_PrinterName.EditValue = _DefaultPrinterName;
           //***********تعداد کپی
            myFewPrintKey = "MandehAmaniOutFewPrint";
            // The copy count is read from InvoicePrintSettingDA by key. A stored zero, or no
            // stored value that reads as zero, is coerced to 1 so a direct print always produces
            // at least one copy.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            //درصورتی که تعداد مورد نظر کمتر از یک باشد 
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
                spinEdit_FewPrint.EditValue = 1;

        }//end ctor
        
        /// <summary>
        /// Appends one (FieldName, caption) pair to the field lookup. The drop-down lists entries
        /// in call order.
        /// </summary>
        void FillItemShartLookUp(string fieldName, string itemShart)
        {
            DataRow WhereDR = gridColumn_ItemShartDataSet.Tables["ItemShartDT"].NewRow();
            
            WhereDR["FieldName"] = fieldName;
            WhereDR["ItemShart"] = itemShart;
            gridColumn_ItemShartDataSet.Tables["ItemShartDT"].Rows.Add(WhereDR);
        }

        /// <summary>
        /// Writes into the current gridColumn_NoeShartDataSet instance. ShownEditor therefore
        /// rebuilds the DataSet first and calls this helper after, so that only the new subset is
        /// filled.
        /// </summary>
        void FillNoeShartLookUp(string fieldName, string noeShart)
        {
            DataRow WhereDR = gridColumn_NoeShartDataSet.Tables["NoeShartDT"].NewRow();

            WhereDR["FieldName"] = fieldName;
            WhereDR["NoeShart"] = noeShart;
            gridColumn_NoeShartDataSet.Tables["NoeShartDT"].Rows.Add(WhereDR);
        }


        /// <summary>
        /// The form is made top-most when "TopMost" occurs in SplashForm._Kit at an index greater
        /// than zero.
        /// </summary>
        private void MandehAmaniOut_PreviewReport_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// PopulateColumns regenerates one drop-down column per data-source field every time the
        /// popup opens. FieldName is hidden so only the caption is listed. When no columns are
        /// generated, for example with no data source, the name indexers below would return
        /// nothing, so the handler returns first.
        /// </summary>
        private void repositoryItemLookUpEdit_ItemShart_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit == null)
            {
                return;
            }
            edit.Properties.PopulateColumns();
            if (edit.Properties.Columns.Count <= 0)
            {
                return;
            }
            edit.Properties.Columns["FieldName"].Visible = false;
            edit.Properties.Columns["ItemShart"].Caption = "آیتم شرط";
        }

        /// <summary>
        /// The column-count guard matters here, because ShownEditor sets the active editor's
        /// DataSource to null when the row has no field yet, and then no columns are generated.
        /// </summary>
        private void repositoryItemLookUpEdit_NoeShart_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit == null)
            {
                return;
            }
            edit.Properties.PopulateColumns();
            if (edit.Properties.Columns.Count <= 0)
            {
                return;
            }
            edit.Properties.Columns["FieldName"].Visible = false;
            edit.Properties.Columns["NoeShart"].Caption = "نوع شرط";
        }

        /// <summary>
        /// When the operator cell's lookup editor opens, its list is rebuilt from the row's chosen
        /// field. For example, Price yields =, &lt;&gt;, &gt;= and &lt;=; text fields yield = and
        /// &lt;&gt; plus the four LIKE variants; id fields yield only = and &lt;&gt;, which are the
        /// only operators the value dialog handles for them. With no field selected, the drop-down
        /// is left with no data source.
        /// </summary>
        private void gridView_Where_ShownEditor(object sender, EventArgs e)
        {
            ColumnView view = (ColumnView)sender;
            if (view.ActiveEditor is LookUpEdit)
            { 
                if( view.FocusedColumn.FieldName == "gridColumn_NoeShart")
                {
                    // The field is read from the focused row, which is the row whose operator cell
                    // is being edited.
                    object ItemShart = gridView_Where.GetFocusedRowCellValue("gridColumn_ItemShart");
                    LookUpEdit edit = ((LookUpEdit)view.ActiveEditor) as LookUpEdit;
                    if(ItemShart == null)
                    {
                        edit.Properties.DataSource = null;
                        return;
                    }

                    // A new DataSet is created each time so the list holds only this field's
                    // operators. The instance built in the constructor, still bound to the
                    // repository item, is left as it was.
                    gridColumn_NoeShartDataSet = new DataSet("NoeShartDataSet");
                    DataTable NoeShartDT = new DataTable("NoeShartDT");
                    DataColumn FieldNameColumnN = new DataColumn("FieldName", typeof(string));
                    DataColumn NoeShartColumnN = new DataColumn("NoeShart", typeof(string));
                    NoeShartDT.Columns.Add(FieldNameColumnN);
                    NoeShartDT.Columns.Add(NoeShartColumnN);
                    gridColumn_NoeShartDataSet.Tables.Add(NoeShartDT);

                    // A field value matching no case leaves the new table empty, so the drop-down
                    // shows nothing to pick.
                    switch (ItemShart.ToString())
                    {
                        //*************Number and Date********************
                        case "PreInvoiceNumber":
                            FillNoeShartLookUp("=", "مساوی");
                            FillNoeShartLookUp("<>", "مخالف");
                            FillNoeShartLookUp(">=", "بزرگتر مساوی");
                            FillNoeShartLookUp("<=", "کوچکتر مساوی");
                            break;
                        case "PreInvoiceDate":
                            FillNoeShartLookUp("=", "مساوی");
                            FillNoeShartLookUp("<>", "مخالف");
                            FillNoeShartLookUp(">=", "بزرگتر مساوی");
                            FillNoeShartLookUp("<=", "کوچکتر مساوی");
                            break;
                        //*************  متنی ********************
                        case "Model":
                        case "dbo.PreInvoiceItem.ProductCode":

                        case "dbo.PreInvoice.Description":
                        case "dbo.PreInvoiceItem.Description":
                            FillNoeShartLookUp("=", "مساوی");
                            FillNoeShartLookUp("<>", "مخالف");
                            FillNoeShartLookUp("Like", "شامل باشد");
                            FillNoeShartLookUp("NotLike", "شامل نباشد");
                            FillNoeShartLookUp("FirstLike", "از ابتدا شامل");
                            FillNoeShartLookUp("EndLike", "از انتها شامل");
                            break;

                            //***********     لیست نمایشی ***********
                        case "dbo.ProductMainGroup.ProductMainGroupId":
                        case "dbo.ProductSubGroup.ProductSubGroupId":
                        case "dbo.PreInvoiceItem.ProductId":
                        case "dbo.PreInvoice.CustomerId":
                        case "dbo.PreInvoice.UserId":
                        case "dbo.PreInvoiceItem.UOMId":
                            FillNoeShartLookUp("=", "مساوی");
                            FillNoeShartLookUp("<>", "مخالف");
                            break;

                        //*********** مبلغی ***********
                        case "Price":
                        case "FirstFew":
                        case "Few":
                            FillNoeShartLookUp("=", "مساوی");
                            FillNoeShartLookUp("<>", "مخالف");
                            FillNoeShartLookUp(">=", "بزرگتر مساوی");
                            FillNoeShartLookUp("<=", "کوچکتر مساوی");
                            break;
                    }

                   

                    // Only the active editor gets the new list, so the change lasts for this
                    // editing session of this cell.
                    edit.Properties.DataSource = gridColumn_NoeShartDataSet.Tables["NoeShartDT"];
                    edit.Properties.DisplayMember = "NoeShart";
                    edit.Properties.ValueMember = "FieldName";

                }
            }
        }

        /// <summary>
        /// A row that has a field must also have a non-empty operator and value. Otherwise e.Valid
        /// is false and the grid does not accept the row. Rows with no field are accepted as they
        /// are, and query building later skips incomplete rows anyway.
        /// </summary>
        private void gridView_Where_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            if (gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_ItemShart"]) != null)
            {
                object _NoeShart = gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);
                object _MeghdareShart = gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_MeghdareShart"]);
                if (_NoeShart == null || Convert.ToString(_NoeShart) == "" ||
                    _MeghdareShart == null || Convert.ToString(_MeghdareShart) == "")
                {
                    e.Valid = false;
                    return;
                }
            }
            else
            {
                e.Valid = true;
            }
        }
       

        /// <summary>
        /// The value cell's button opens an input dialog suited to the row's field. The prompt is
        /// "&lt;field caption&gt; &lt;operator caption&gt; :". Nothing opens until both the field
        /// and the operator are chosen and have display text. For id fields the key goes to the
        /// hidden column, and the caption is shown in the value cell.
        /// </summary>
        private void repositoryItemButtonEdit_MeghdareShart_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            ButtonEdit edit = sender as ButtonEdit;
            if (edit == null)
            {
                return;
            }

            // Returns when no DataRow lies behind the focused handle. The id-field branches below
            // write to wheredr directly.
            DataRow wheredr = gridView_Where.GetFocusedDataRow();
            if (wheredr == null)
            {
                return;
            }

            object ItemShart = gridView_Where.GetRowCellValue(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_ItemShart"]);
            object NoeShart = gridView_Where.GetRowCellValue(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);
            string ItemShartView = gridView_Where.GetRowCellDisplayText(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_ItemShart"]);
            string NoeShartView = gridView_Where.GetRowCellDisplayText(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);
            if (ItemShart == null || NoeShart == null || ItemShartView == "" || NoeShartView == "")
                return;

            // For example, field Price with operator >= opens GetDecimalValueForm, and on OK its
            // myValue becomes the value cell's EditValue. Fields not listed here, such as
            // FieldName strings added later without a case, open no dialog.
            switch (Convert.ToString(ItemShart))
            {
                    //*************Number********************
                case "PreInvoiceNumber":
                    //*************Amount********************
                case "Price":
                case "FirstFew":
                case "Few":
                    // The decimal dialog also receives the raw FieldName as its second argument,
                    // alongside the prompt text.
                    using (GetDecimalValueForm noeGetDecimalVal = new GetDecimalValueForm(ItemShartView + " " + NoeShartView + " :", Convert.ToString(ItemShart)))
                    if (noeGetDecimalVal.ShowDialog() == DialogResult.OK)
                    {
                        edit.EditValue = noeGetDecimalVal.myValue;
                    }
                    break;

                    //*************Date********************
                case "PreInvoiceDate":
                    // The date dialog returns text that query building later converts with
                    // ShamsiToMiladi, so that value must be in the form that converter accepts.
                    using (GetDateValueForm noeGetDateVal = new GetDateValueForm(ItemShartView + " " + NoeShartView + " :"))
                    if (noeGetDateVal.ShowDialog() == DialogResult.OK)
                    {
                        edit.EditValue = noeGetDateVal.myValue;
                    }
                    break;

                    //*************  متنی ********************
                case "Model":
                case "dbo.PreInvoiceItem.ProductCode":

                case "dbo.PreInvoice.Description":
                case "dbo.PreInvoiceItem.Description":
                    using (GetStringValueForm noeGetStringVal = new GetStringValueForm(ItemShartView + " " + NoeShartView + " :"))
                    if (noeGetStringVal.ShowDialog() == DialogResult.OK)
                    {
                        edit.EditValue = noeGetStringVal.myValue;
                    }
                    break;

                    //***********     لیست نمایشی ***********
                case "dbo.PreInvoice.CustomerId":
                    {
                        // Only = and <> open a list here, which matches the operators ShownEditor
                        // offers for this field. Any other operator leaves the cell unchanged.
                        switch (Convert.ToString(NoeShart))
                        {
                            case "=":
                            case "<>":
                                // The customer list is loaded on each click, so it reflects
                                // current data every time the dialog opens.
                                List<CustomerSimpleDTO> Customers = m_CustomerDA.FindAllCustomerByDapper("");
                                using (GetLookUpValueForm noeGetLookUpValCustomer = new GetLookUpValueForm(ItemShartView + " " + NoeShartView + " :", Customers, "Customer", "CustomerName", "CustomerId"))
                                if (noeGetLookUpValCustomer.ShowDialog() == DialogResult.OK)
                                {
                                    // The key is written straight into the bound DataRow, and the
                                    // caption goes through the editor. Query building sends the
                                    // key whenever this hidden cell is non-blank.
                                    wheredr["gridColumn_IdValue"] = noeGetLookUpValCustomer.myValue;
                                    edit.EditValue = noeGetLookUpValCustomer.myValueSTR;

                                }
                                break;
                        }
                    }
                    break;
                case "dbo.PreInvoiceItem.ProductId":
                    {
                        switch (Convert.ToString(NoeShart))
                        {
                            case "=":
                            case "<>":
                                // Products come from FindAllProductInMainAnbar, so only products
                                // it returns can be picked as a filter.
                                DataSet Products = m_ProductDA.FindAllProductInMainAnbar("");
                                using (GetLookUpValueForm noeGetLookUpValProduct = new GetLookUpValueForm(ItemShartView + " " + NoeShartView + " :", Products, "Product", "ProductName", "ProductId"))
                                if (noeGetLookUpValProduct.ShowDialog() == DialogResult.OK)
                                {
                                    wheredr["gridColumn_IdValue"] = noeGetLookUpValProduct.myValue;
                                    edit.EditValue = noeGetLookUpValProduct.myValueSTR;

                                }
                                break;
                        }
                    }
                    break;
                case "dbo.ProductMainGroup.ProductMainGroupId":
                    {
                        switch (Convert.ToString(NoeShart))
                        {
                            case "=":
                            case "<>":
                                DataSet MainGroup = m_ProductMainGroupDA.FindAllMain();
                                using (GetLookUpValueForm noeGetLookUpValMainGroup = new GetLookUpValueForm(ItemShartView + " " + NoeShartView + " :", MainGroup, "ProductMainGroup", "ProductMainGroupName", "ProductMainGroupId"))
                                if (noeGetLookUpValMainGroup.ShowDialog() == DialogResult.OK)
                                {
                                    wheredr["gridColumn_IdValue"] = noeGetLookUpValMainGroup.myValue;
                                    edit.EditValue = noeGetLookUpValMainGroup.myValueSTR;
                                }
                                break;
                        }
                    }
                    break;
                case "dbo.ProductSubGroup.ProductSubGroupId":
                    {
                        switch (Convert.ToString(NoeShart))
                        {
                            case "=":
                            case "<>":
                                List<AllSubMainDTO> SubMainGroups =
                                        m_ProductSubGroupDA.FindAllSubMainByDapper("");
                                // The sub-group dialog shows the MainSub text as its display
                                // column, while ProductSubGroupId is the value stored in the
                                // hidden column.
                                using (GetLookUpValueForm noeGetLookUpValSubMainGroup = new GetLookUpValueForm(ItemShartView + " " + NoeShartView + " :", SubMainGroups, "ProductSubGroup", "MainSub", "ProductSubGroupId"))
                                if (noeGetLookUpValSubMainGroup.ShowDialog() == DialogResult.OK)
                                {
                                    wheredr["gridColumn_IdValue"] = noeGetLookUpValSubMainGroup.myValue;
                                    edit.EditValue = noeGetLookUpValSubMainGroup.myValueSTR;

                                }
                                break;
                        }
                    }
                    break;
                case "dbo.PreInvoiceItem.UOMId":
                    {
                        switch (Convert.ToString(NoeShart))
                        {
                            case "=":
                            case "<>":
                                DataSet UOMs = m_UOMDA.FindUOM();
                                using (GetLookUpValueForm noeGetLookUpValUOM = new GetLookUpValueForm(ItemShartView + " " + NoeShartView + " :", UOMs, "UOM", "UOMName", "UOMId"))
                                if (noeGetLookUpValUOM.ShowDialog() == DialogResult.OK)
                                {
                                    wheredr["gridColumn_IdValue"] = noeGetLookUpValUOM.myValue;
                                    edit.EditValue = noeGetLookUpValUOM.myValueSTR;

                                }
                                break;
                        }
                    }
                    break;
                case "dbo.PreInvoice.UserId":
                    {
                        switch (Convert.ToString(NoeShart))
                        {
                            case "=":
                            case "<>":
                                // The user list is requested with a single-space argument, whereas
                                // the customer and sub-group calls pass an empty string.
                                DataSet Users = m_UserDA.FindAllUser(" ");
                                using (GetLookUpValueForm noeGetLookUpValUser = new GetLookUpValueForm(ItemShartView + " " + NoeShartView + " :", Users, "Users", "UserName", "UserId"))
                                if (noeGetLookUpValUser.ShowDialog() == DialogResult.OK)
                                {
                                    wheredr["gridColumn_IdValue"] = noeGetLookUpValUser.myValue;
                                    edit.EditValue = noeGetLookUpValUser.myValueSTR;
                                }
                                break;
                        }
                    }
                    break;
            }

        }

      
        /// <summary>
        /// Changing the field clears the row's operator, value and id. The operator list and the
        /// value format both depend on the field, so values left from the old field would no longer
        /// fit.
        /// </summary>
        private void repositoryItemLookUpEdit_ItemShart_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit == null)
            {
                return;
            }

            DataRow wheredr = gridView_Where.GetFocusedDataRow();
            if (wheredr == null)
            {
                return;
            }
            wheredr["gridColumn_NoeShart"] = null;
            wheredr["gridColumn_MeghdareShart"] = null;
            wheredr["gridColumn_IdValue"] = null;
        }

        /// <summary>
        /// Changing the operator clears the value and the id, so a value picked for the old
        /// operator cannot reach the query.
        /// </summary>
        private void repositoryItemLookUpEdit_NoeShart_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit == null)
            {
                return;
            }

            DataRow wheredr = gridView_Where.GetFocusedDataRow();
            if (wheredr == null)
            {
                return;
            }
            wheredr["gridColumn_MeghdareShart"] = null;
            wheredr["gridColumn_IdValue"] = null;
        }

        

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            DoWork();
        }

        /// <summary>
        /// The wait form is shown and the form disabled, then the query runs on a pool thread. The
        /// UI thread is awaiting rather than blocked, so the worker's Invoke calls back into it can
        /// run. Every early return below re-enables the form, and the end of the method does too.
        /// </summary>
        async void DoWork()
        {
            SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, false);
            this.Enabled = false;
            MandehAmaniOut_DataSet _DataSet =
                await System.Threading.Tasks.Task.Run(() =>
                {
                    return GetMandehAmaniOutDtos();
                });
            SplashScreenManager.CloseForm(false);
            // A null result means the query failed and the worker already showed the error, so the
            // form only re-enables and stops.
            if (_DataSet == null)
            {
                this.Enabled = true;
                return;
            }


            MandehAmaniOut_DataSet myDataSet = _DataSet;
            // A stored layout name other than empty or the default-design name selects a saved
            // user layout. Otherwise the built-in report is used.
            string defaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "MandehAmaniOut_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            if (defaultReportName != "" && defaultReportName != SafeFarsiStr("طرح پیش فرض"))
            {
                // The saved layout is fetched by the report group "MandehAmaniOut" and its name. A
                // null result stops with a message instead of falling back to the built-in report.
                StiUserReportDATA stiReportGetOne = m_StiUserReportDA.GetByReportName("MandehAmaniOut", defaultReportName);
                //در صورتی که نام طرحی در متغیر ذخیره شده است باید طرح ذخیره شده قبلی بازیابی گردد اما باید بررسی گردد که آیا آن نام برای کاربرِ جاری هست یا نه
                if (stiReportGetOne == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                // A fresh StiReport is loaded from the stored stream. The step order is: printer
                // name (direct print only), Compile, RegData, Render, Synchronize, then Print with
                // the spin-edit copy count or Show. The RegData name matches the data source name
                // registered on the built-in report.
                StiReport stiReport = new StiReport();
                try
                {
                stiReport.Load(stiReportGetOne.StiReportFileStream);
                stiReport.ReportName = this.Text;
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                stiReport.Compile();
                stiReport.RegData("جدول اطلاعات امانی پرداختی", myDataSet);
                stiReport.Render();
                stiReport.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {

                    stiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport.Show();
                }
                }
                catch (Exception ex)
                {
                    // Any failure in loading, compiling, rendering or printing shows the exception
                    // message and closes this form.
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
            else
            {
                // The built-in report is the designer-created stiReport_MandehAmaniOut, whose
                // layout comes from the form's resources. It goes through the same step order as
                // the saved-layout path.
                stiReport_MandehAmaniOut.ReportName = this.Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_MandehAmaniOut.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_MandehAmaniOut.Compile();
                    stiReport_MandehAmaniOut.RegData("جدول اطلاعات امانی پرداختی", myDataSet);
                    stiReport_MandehAmaniOut.Render();
                    stiReport_MandehAmaniOut.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                        stiReport_MandehAmaniOut.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        stiReport_MandehAmaniOut.Show();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
            // The form is re-enabled here on both report paths once Show or Print has returned.
            this.Enabled = true;



        }

        private MandehAmaniOut_DataSet GetMandehAmaniOutDtos()
        {
            MandehAmaniOut_DataSet dSet = new MandehAmaniOut_DataSet();
            string commandText = " Where (dbo.PreInvoice.PreInvoiceType = 'A') AND (dbo.PreInvoiceItem.Few > 0)  ";
            List<SqlParameter> whereParameters = new List<SqlParameter>();
            // The conditions are read from the grid on the UI thread.
            this.Invoke((MethodInvoker)(() =>
            {
            for (int i = 0; i < gridView_Where.DataRowCount; i++)
            {
                object _ItemShart = gridView_Where.GetRowCellValue(i, "gridColumn_ItemShart");
                object _NoeShart = gridView_Where.GetRowCellValue(i, "gridColumn_NoeShart");
                object _MeghdareShart = gridView_Where.GetRowCellValue(i, "gridColumn_MeghdareShart");
                object _IdValue = gridView_Where.GetRowCellValue(i, "gridColumn_IdValue");
                if (_ItemShart != null && _NoeShart != null && _MeghdareShart != null &&
                    Convert.ToString(_ItemShart) != "" && Convert.ToString(_NoeShart) != "" &&
                    Convert.ToString(_MeghdareShart) != "")
                {
                    string paramName = "@WhereValue" + i;

                    // An operator without "Like" is written into the SQL as a comparison. A
                    // FieldName containing "Date" converts the entered Shamsi text with
                    // ShamsiToMiladi and formats it as yyyy/MM/dd with the invariant culture. For
                    // example, a first-row PreInvoiceDate >= condition adds " AND (PreInvoiceDate
                    // >= @WhereValue0) ".
                    if (Convert.ToString(_NoeShart).IndexOf("Like", StringComparison.Ordinal) < 0)//*****************  not Like
                    {
                        if (Convert.ToString(_ItemShart).IndexOf("Date", StringComparison.Ordinal) < 0)//*****************  not Date
                        {
                            //واحد جدولش آیدی داره
                            if (Convert.ToString(_IdValue).Trim() == "")
                            {
                                commandText = commandText + (" AND (" + Convert.ToString(_ItemShart) + " " + Convert.ToString(_NoeShart) + " " + paramName + ") ");
                                // Parameter values are always strings. Comparisons against numeric
                                // columns rely on SQL Server converting the string to the column's
                                // type.
                                whereParameters.Add(new SqlParameter(paramName, Convert.ToString(_MeghdareShart)));
                            }
                            else
                            {
                                commandText = commandText + (" AND (" + Convert.ToString(_ItemShart) + " " + Convert.ToString(_NoeShart) + " " + paramName + ") ");
                                whereParameters.Add(new SqlParameter(paramName, Convert.ToString(_IdValue)));
                            }
                        }
                        else
                        {
                            commandText = commandText +
                                (" AND (" + Convert.ToString(_ItemShart) + " " + Convert.ToString(_NoeShart) + " " + paramName + ") ");
                            whereParameters.Add(new SqlParameter(paramName,
                                m_CommonDA.ShamsiToMiladi(Convert.ToString(_MeghdareShart)).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture)));
                        }
                    }
                    else //*****************  Like
                    {
                        // The LIKE wildcards are added inside the SQL around the parameter: Like
                        // gives %v%, NotLike gives NOT LIKE %v%, FirstLike gives v%, and EndLike
                        // gives %v. Any % or _ typed into the value still acts as a LIKE wildcard.
                        whereParameters.Add(new SqlParameter(paramName, Convert.ToString(_MeghdareShart)));
                        switch (Convert.ToString(_NoeShart))
                        {
                            case "Like":
                                commandText = commandText + (" AND (" + Convert.ToString(_ItemShart) + " LIKE '%' + " + paramName + " + '%') ");
                                break;
                            case "NotLike":
                                commandText = commandText + (" AND (" + Convert.ToString(_ItemShart) + " NOT LIKE '%' + " + paramName + " + '%') ");
                                break;
                            case "FirstLike":
                                commandText = commandText + (" AND (" + Convert.ToString(_ItemShart) + " LIKE " + paramName + " + '%') ");
                                break;
                            case "EndLike":
                                commandText = commandText + (" AND (" + Convert.ToString(_ItemShart) + " LIKE '%' + " + paramName + ") ");
                                break;
                        }
                    }
                }
            }
            }));

            // Each call opens its own connection from SplashForm.ConStr. The using blocks dispose
            // the connection and the command even when the catch returns null.
            using (SqlConnection conn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // Inner joins keep only items that have a Product_Anbar row matching both
                    // their product and their warehouse, plus matching customer, groups, user and
                    // unit. Model maps the marker value and the empty string to two fixed captions
                    // and otherwise passes the model through. FewPrice is Few times the item
                    // Price, and FewPurchasePrice is Few times the product PurchasePrice.
                    cmd.CommandText = "SELECT     dbo.PreInvoice.PreInvoiceNumber, dbo.PreInvoice.PreInvoiceDate, dbo.PreInvoice.TimeUser, "
                    + "dbo.PreInvoice.Description,  dbo.Customer.CustomerCode, dbo.Customer.FullName  AS CustomerName, dbo.Product.ProductName,  "
                    + "dbo.PreInvoiceItem.ProductCode, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  "
                    + "CASE WHEN dbo.Product.Model = '#*Not_Article*#' THEN 'کار خدماتی' WHEN dbo.Product.Model = '' THEN 'کالا' ELSE dbo. Product .Model END AS Model,   "
                    + "dbo.PreInvoiceItem.Price, dbo.PreInvoiceItem.FirstFew, dbo.PreInvoiceItem.Few, dbo.PreInvoiceItem.Description AS PreInvoiceItemDescription,   "
                    + "dbo.PreInvoiceItem.Few * dbo.PreInvoiceItem.Price AS FewPrice, dbo.PreInvoiceItem.Few * dbo.Product.PurchasePrice AS FewPurchasePrice,  "
                    + "dbo.Users.UserName, dbo.UOM.UOMName  "
                    + "FROM         dbo.PreInvoice INNER JOIN  "
                    + "dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId INNER JOIN  "
                    + "dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN  "
                    + "dbo.Product_Anbar ON dbo.Product_Anbar.ProductId = dbo.PreInvoiceItem.ProductId AND  "
                    + "dbo.Product_Anbar.AnbarId = dbo.PreInvoiceItem.AnbarId INNER JOIN  "
                    + "dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  "
                    + "dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  "
                    + "dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  "
                    + "dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN "
                    + "dbo.Users ON dbo.PreInvoice.UserId = dbo.Users.UserId INNER JOIN  "
                    + "dbo.UOM ON dbo.PreInvoiceItem.UOMId = dbo.UOM.UOMId  ";

                    // commandText starts with a space, and the base text ends with spaces, so the
                    // WHERE never fuses with the last join token.
                    cmd.CommandText += commandText;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddRange(whereParameters.ToArray());

                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            // In ADO.NET a CommandTimeout of 0 means no time limit, so a large
                            // result is never cut off by a timeout.
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(dSet, "اطلاعات مانده امانی پرداختی");
                        }
                    }
                    catch (Exception ex)
                    {
                        // This runs on the worker thread, so the message box is marshalled to the
                        // UI thread. Returning null tells DoWork to stop and re-enable the form.
                        this.Invoke((MethodInvoker)(() => XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1)));
                        return null;
                    }
                }
            }
              
            return dSet;
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // Opens the layout form for report group "MandehAmaniOut" modally and disposes it
            // afterwards.
            using (MandehAmaniOut_stiUserReportForm frmstiReport = new MandehAmaniOut_stiUserReportForm("MandehAmaniOut"))
                frmstiReport.ShowDialog();
        }

        /// <summary>
        /// Walks the same rows with the same branch rules as GetMandehAmaniOutDtos, but writes
        /// values into the text as quoted literals, with each single quote doubled (O'Neil becomes
        /// 'O''Neil'). It then passes the WHERE string to the result form. It runs on the UI
        /// thread, so the grid is read directly. Any new field or operator must be handled the same
        /// way in both methods.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            string commandText = " Where (dbo.PreInvoice.PreInvoiceType = 'A') AND (dbo.PreInvoiceItem.Few > 0)  ";
            for (int i = 0; i < gridView_Where.DataRowCount; i++)
            {
                object _ItemShart = gridView_Where.GetRowCellValue(i, "gridColumn_ItemShart");
                object _NoeShart = gridView_Where.GetRowCellValue(i, "gridColumn_NoeShart");
                object _MeghdareShart = gridView_Where.GetRowCellValue(i, "gridColumn_MeghdareShart");
                object _IdValue = gridView_Where.GetRowCellValue(i, "gridColumn_IdValue");
                if (_ItemShart != null && _NoeShart != null && _MeghdareShart != null &&
                    Convert.ToString(_ItemShart) != "" && Convert.ToString(_NoeShart) != "" &&
                    Convert.ToString(_MeghdareShart) != "")
                {
                    string safeMeghdareShart = Convert.ToString(_MeghdareShart).Replace("'", "''");

                    if (Convert.ToString(_NoeShart).IndexOf("Like", StringComparison.Ordinal) < 0)//*****************  not Like
                    {
                        if (Convert.ToString(_ItemShart).IndexOf("Date", StringComparison.Ordinal) < 0)//*****************  not Date
                        {
                            //واحد جدولش آیدی داره
                            if (Convert.ToString(_IdValue).Trim() == "")
                            {
                                commandText = commandText + " AND (" + Convert.ToString(_ItemShart) + " " + Convert.ToString(_NoeShart) + " '" + safeMeghdareShart + "') ";
                            }
                            else
                            {
                                // When the hidden id cell holds a key, the key is written as the
                                // literal in place of the display text, with its quotes doubled
                                // the same way.
                                commandText = commandText + " AND (" + Convert.ToString(_ItemShart) + " " + Convert.ToString(_NoeShart) + " '" + Convert.ToString(_IdValue).Replace("'", "''") + "') ";
                            }
                        }
                        else
                        {
                            // The converted date is produced from a fixed format and written
                            // as-is, without quote doubling.
                            commandText = commandText + " AND (" + Convert.ToString(_ItemShart) + " " + Convert.ToString(_NoeShart) + " '" + m_CommonDA.ShamsiToMiladi(Convert.ToString(_MeghdareShart)).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
                        }
                    }
                    else //*****************  Like
                    {
                        switch (Convert.ToString(_NoeShart))
                        {
                            case "Like":
                                // The wildcards here sit inside the quoted literal: Like gives
                                // '%v%', and the other LIKE cases follow the same patterns as the
                                // parameterized version.
                                commandText = commandText + " AND (" + Convert.ToString(_ItemShart) + " LIKE '%" + safeMeghdareShart + "%') ";
                                break;
                            case "NotLike":
                                commandText = commandText + " AND (" + Convert.ToString(_ItemShart) + " NOT LIKE '%" + safeMeghdareShart + "%') ";
                                break;
                            case "FirstLike":
                                commandText = commandText + " AND (" + Convert.ToString(_ItemShart) + " LIKE '" + safeMeghdareShart + "%') ";
                                break;
                            case "EndLike":
                                commandText = commandText + " AND (" + Convert.ToString(_ItemShart) + " LIKE '%" + safeMeghdareShart + "') ";
                                break;
                        }
                    }
                }
            }

            using (MandehAmaniOut_previewReportResultForm frm =
                new MandehAmaniOut_previewReportResultForm(commandText)) frm.ShowDialog();


        }

        /// <summary>
        /// Right-clicking a row focuses it first, so the delete-one command acts on the row that
        /// was clicked. Clicks outside data rows show no menu.
        /// </summary>
        private void gridView_Where_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                GridView gv = sender as GridView;
                if (gv != null)
                {
                    gv.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl_Where.PointToScreen(e.Point));
                }
            }

        }

        /// <summary>
        /// Does nothing on an empty grid. Otherwise it asks for confirmation and deletes the
        /// focused row, which a right-click has made the clicked row.
        /// </summary>
        private void barButtonItem_DellOneRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView_Where == null || gridView_Where.DataRowCount == 0)
            {
                return;
            }

            DialogResult theDialogResult = XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ",  MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (theDialogResult == DialogResult.OK)
            {
                gridView_Where.DeleteRow(gridView_Where.FocusedRowHandle);
            }
            
        }

        /// <summary>
        /// Binds a new empty table instead of deleting rows one by one. Its four columns must match
        /// the constructor's schema, because the grid columns and every by-name cell lookup depend
        /// on them.
        /// </summary>
        private void barButtonItem_DellAllRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView_Where == null || gridView_Where.DataRowCount == 0)
            {
                return;
            }

            DialogResult theDialogResult = XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ",  MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            if (theDialogResult == DialogResult.OK)
            {
                DataTable whereDT = new DataTable();
                whereDT.Columns.Add(new DataColumn("gridColumn_ItemShart", typeof(string)));
                whereDT.Columns.Add(new DataColumn("gridColumn_NoeShart", typeof(string)));
                whereDT.Columns.Add(new DataColumn("gridColumn_MeghdareShart", typeof(string)));
                whereDT.Columns.Add(new DataColumn("gridColumn_IdValue", typeof(string)));
                this.gridControl_Where.DataSource = whereDT;
            }
        }

        /// <summary>
        /// Draws 1-based row numbers in the indicator and resizes the indicator to fit. For
        /// example, a measured text width of 13.2 rounds up to 14, plus 20, giving 34. Negative
        /// handles, such as the new-item row, keep their default drawing.
        /// </summary>
        private void gridView_Where_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null)
            {
                return;
            }
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
            {
                return;
            }
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
            // Both branches set the same width; the InvokeRequired branch makes the change on the
            // grid's own thread.
            if (gridControl_Where.InvokeRequired)
            {
                gridControl_Where.Invoke(new MethodInvoker(() =>
                {
                    view.IndicatorWidth = (int)(Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width)) + 20;

                }));
            }
            else
            {
                view.IndicatorWidth = (int)(Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width)) + 20;
            }
        }

        /// <summary>
        /// The new state is saved for this machine at once. The printer panel and the button
        /// caption are then updated the same way the constructor sets them.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        /// <summary>
        /// The chosen printer is saved under the report-specific key. The constructor reads that
        /// key before falling back to the general DefaultPrinterName.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // The copy count is saved on every change. It uses InvoicePrintSettingDA by key, not
            // the host-name store, so it is not kept per machine.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
    }
    //END Form
}//End namespace
