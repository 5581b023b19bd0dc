/*
 * Lets the user build a list of filter rows for the installment summary report, turns them into a
 * parameterized SQL query, and prints or previews the result with a Stimulsoft report. The
 * constructor builds the grid's bound table and the two lookup lists, then loads the per-machine
 * print settings. Grid events keep each row consistent: picking an item resets the operator and
 * value, the operator list is narrowed to the chosen item, and the value cell is filled only
 * through dialogs. DoWork runs GetInvoiceSotooniDtos on a worker thread; that method reads the
 * grid on the UI thread, runs the query and returns the data set, or null on failure. DoWork then
 * renders it with either a saved user layout or the built-in report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class GhestTitr_PreviewReport : MyBase_PreviewReport
    {
        #region Ctaor
        /// <summary>
        /// Holds the table of filter items: FieldName is the SQL column expression that goes
        /// straight into the WHERE clause, ItemShart is the caption shown to the user.
        /// </summary>
        DataSet gridColumn_ItemShartDataSet;
        /// <summary>
        /// Holds the table of operators. FillNoeShartLookUp writes to whatever DataSet this field
        /// refers to, and gridView_Where_ShownEditor replaces it with a fresh one for each edit.
        /// </summary>
        DataSet gridColumn_NoeShartDataSet;
        SoftwareSettingDA m_SoftwareSettingDA;
        CustomerDA m_CustomerDA;
        UserDA m_UserDA;
        CommonDA m_CommonDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        CityDA m_CityDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        InvoiceDA m_InvoiceDA;
        StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Name of the per-machine boolean setting for direct printing; it must be assigned before
        /// checkEdit_DirectPrint is changed, because the CheckedChanged handler writes back under
        /// this key.
        /// </summary>
        string myDirectPrintKey = "";
        /// <summary>
        /// Name of the per-machine setting that stores this report's printer.
        /// </summary>
        string mydefaultPrinterName = "";
        /// <summary>
        /// Name of the print-count setting; it must be set before spinEdit_FewPrint changes,
        /// because its EditValueChanged handler saves under this key.
        /// </summary>
        string myFewPrintKey = "";
        public GhestTitr_PreviewReport()
        {
            // Runs first so that the controls and the event handlers wired in the designer file
            // exist before any value below is assigned.
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CustomerDA = new CustomerDA();
            m_UserDA = new UserDA();
            m_CommonDA = new CommonDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CityDA = new CityDA();
            m_InvoicePrintSettingDA= new InvoicePrintSettingDA();
            m_InvoiceDA= new InvoiceDA();
            m_StiUserReportDA= new StiUserReportDA();
            Text = @"نمایش قسط بصورت کلی";

            // The four column names must equal the FieldName of the grid columns, so each cell
            // binds to its column; barButtonItem_DellAllRow_ItemClick rebuilds the same shape.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("gridColumn_ItemShart", typeof(string)));
            dt.Columns.Add(new DataColumn("gridColumn_NoeShart", typeof(string)));
            dt.Columns.Add(new DataColumn("gridColumn_MeghdareShart", typeof(string)));
            dt.Columns.Add(new DataColumn("gridColumn_IdValue", typeof(string)));
            // Every column is typed string, so blank cells read back as DBNull and
            // Convert.ToString turns them into "", which the validation and query code test for.
            gridControl_Where.DataSource = dt;

            // Each lookup row pairs a WHERE expression with its caption; the "df2." prefix refers
            // to the alias of the derived table in the query built by GetInvoiceSotooniDtos.
            gridColumn_ItemShartDataSet=new DataSet("ItemShartDataSet");
            DataTable dt1 = new DataTable("ItemShartDT");
            DataColumn col1 = new DataColumn("FieldName", typeof(string));
            DataColumn col2 = new DataColumn("ItemShart", typeof(string));
            dt1.Columns.Add(col1);
            dt1.Columns.Add(col2);
            gridColumn_ItemShartDataSet.Tables.Add(dt1);
            // GhestId has no prefix, unlike the other items; it is written into the WHERE clause
            // exactly as given here.
            FillItemShartLookUp("GhestId", "شماره قرارداد");
            FillItemShartLookUp("df2.CustomerId", "نام طرف حساب");
            FillItemShartLookUp("df2.TotalGhest", "مبلغ کل قسط");
            FillItemShartLookUp("df2.Vosooled", "مبلغ تسویه شده");
            FillItemShartLookUp("df2.NoVosooled", "مبلغ باقیمانده");
            FillItemShartLookUp("df2.Sharh", "توضیحات");
            FillItemShartLookUp("df2.IsOut", "نوع قسط");
            FillItemShartLookUp("df2.Nerkh", "نرخ");
            FillItemShartLookUp("df2.mySanadId", "شماره ثابت سند");
            FillItemShartLookUp("df2.SanadNumber", "شماره سند");
            FillItemShartLookUp("df2.GhestDate", "تاریخ قسط");
            FillItemShartLookUp("df2.MainPrice", "مبلغ خالص");
            FillItemShartLookUp("df2.Sood", "کل سود");
            FillItemShartLookUp("df2.UserId", "نام کاربر");
         
            // The editor stores FieldName in the cell and shows ItemShart, so the cell value is
            // the SQL expression while the user sees the caption.
            repositoryItemLookUpEdit_ItemShart.DataSource = gridColumn_ItemShartDataSet.Tables["ItemShartDT"];
            repositoryItemLookUpEdit_ItemShart.DisplayMember = "ItemShart";
            repositoryItemLookUpEdit_ItemShart.ValueMember = "FieldName"; 

            // This first list holds all eight operators; gridView_Where_ShownEditor later gives
            // the active editor a shorter list that depends on the row's item.
            gridColumn_NoeShartDataSet = new DataSet("NoeShartDataSet");
            DataTable dt2 = new DataTable("NoeShartDT");
            DataColumn colT1 = new DataColumn("FieldName", typeof(string));
            DataColumn colT2 = new DataColumn("NoeShart", typeof(string));
            dt2.Columns.Add(colT1);
            dt2.Columns.Add(colT2);
            gridColumn_NoeShartDataSet.Tables.Add(dt2);
            // Operator codes are either SQL comparison signs used verbatim, or one of four names
            // containing "Like" that GetInvoiceSotooniDtos turns into LIKE patterns.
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

            //تنظیمات گزارش
            myDirectPrintKey = "GhestTitrDirectPrint";
            // Settings are keyed by the lowercased, trimmed host name, so each machine keeps its
            // own choice; setting Checked here can fire checkEdit_DirectPrint_CheckedChanged,
            // which stores the same value again.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            // The printer panel only matters for direct printing, so it is shown only while the
            // box is checked.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = @"چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = @"پیش نمایش  F3";
            }
            mydefaultPrinterName = "DefaultGhestTitrPrinterName";
            // Looks for a printer saved for this report on this machine first.
            string printerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            // An empty result means nothing was saved for this report, so the machine-wide default
            // printer is used instead.
            if (printerName == "")
            {
                printerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = printerName;
            myFewPrintKey = "GhestTitrFewPrint";
            // The copy count is read through InvoicePrintSettingDA with no host name, so it is
            // shared rather than per machine.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A stored 0 (or missing value read as 0) would print no copies, so it becomes 1; for
            // example a first run shows 1, and the change handler then saves 1 under
            // myFewPrintKey.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }
        }
        /// <summary>
        /// Appends one item row to the ItemShartDT table; rows keep the order of the calls, which
        /// is the order shown in the drop-down.
        /// </summary>
        void FillItemShartLookUp(string fieldName, string itemShart)
        {
            DataRow row = gridColumn_ItemShartDataSet.Tables["ItemShartDT"].NewRow();
            row["FieldName"] = fieldName;
            row["ItemShart"] = itemShart;
            gridColumn_ItemShartDataSet.Tables["ItemShartDT"].Rows.Add(row);
        }
        /// <summary>
        /// Appends one operator row to the NoeShartDT table of the DataSet currently in
        /// gridColumn_NoeShartDataSet, so the field must already point at the intended DataSet.
        /// </summary>
        void FillNoeShartLookUp(string fieldName, string noeShart)
        {
            DataRow row = gridColumn_NoeShartDataSet.Tables["NoeShartDT"].NewRow();
            row["FieldName"] = fieldName;
            row["NoeShart"] = noeShart;
            gridColumn_NoeShartDataSet.Tables["NoeShartDT"].Rows.Add(row);
        }
        private void GhestTitr_PreviewReport_Load(object sender, EventArgs e)
        {
            // Keeps the form above other windows when the shared SplashForm._Kit string carries
            // the TopMost marker.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        //**********************************************************

        private void gridView_Where_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Clicks on headers, footer or empty space show no menu, so the delete items only act
            // on a real row.
            if (!e.HitInfo.InRow)
                return;
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (View == null)
                return;
            // Focuses the row under the pointer so that deleting one row removes the row that was
            // right-clicked, not the previously focused one.
            View.FocusedRowHandle = e.HitInfo.RowHandle;
            // e.Point is relative to the grid, so it is converted to screen coordinates for the
            // popup.
            popupMenu1.ShowPopup(gridControl_Where.PointToScreen(e.Point));
        }
        private void barButtonItem_DellOneRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no data rows there is nothing to delete, so no confirmation is shown.
            if ((gridView_Where == null) || (gridView_Where.DataRowCount == 0)) return;
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                // Removes the focused row from the bound DataTable, so its condition is no longer
                // part of the next query.
                gridView_Where.DeleteRow(gridView_Where.FocusedRowHandle);
                
            }
           
        }
        private void barButtonItem_DellAllRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same empty-grid guard as the single-row delete.
            if ((gridView_Where == null) || (gridView_Where.DataRowCount == 0)) return;
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                // Clears all conditions by binding a new empty table with the same four string
                // columns, instead of deleting rows one by one.
                DataTable dt = new DataTable();
                dt.Columns.Add(new DataColumn("gridColumn_ItemShart", typeof(string)));
                dt.Columns.Add(new DataColumn("gridColumn_NoeShart", typeof(string)));
                dt.Columns.Add(new DataColumn("gridColumn_MeghdareShart", typeof(string)));
                dt.Columns.Add(new DataColumn("gridColumn_IdValue", typeof(string)));
                gridControl_Where.DataSource = dt;
               
            }
        }

        /// <summary>
        /// Builds the popup columns from the bound table each time it opens, hides the code column
        /// and leaves only the caption visible.
        /// </summary>
        private void repositoryItemLookUpEdit_ItemShart_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit s = sender as DevExpress.XtraEditors.LookUpEdit;
            if (s == null) return;
            s.Properties.PopulateColumns();
            // When the data source is null or empty there are no columns, so the indexers below
            // are skipped rather than looking up a missing column.
            if (s.Properties.Columns.Count > 0)
            {
                s.Properties.Columns["FieldName"].Visible = false;
                s.Properties.Columns["ItemShart"].Caption = "آیتم شرط";
            }
        }
        /// <summary>
        /// Same popup setup as the item list, for the operator list.
        /// </summary>
        private void repositoryItemLookUpEdit_NoeShart_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit s = sender as DevExpress.XtraEditors.LookUpEdit;
            if (s == null) return;
            s.Properties.PopulateColumns();
            if (s.Properties.Columns.Count > 0)
            {
                s.Properties.Columns["FieldName"].Visible = false;
                s.Properties.Columns["NoeShart"].Caption = "نوع شرط";
            }
        }
        /// <summary>
        /// Runs when an in-place editor opens; only the operator lookup is adjusted, so the list it
        /// offers fits the item chosen on the same row.
        /// </summary>
        private void gridView_Where_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = (DevExpress.XtraGrid.Views.Base.ColumnView)sender;
            if (((view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit) && (view.FocusedColumn.FieldName == "gridColumn_NoeShart")))
            {
                object itemShart = gridView_Where.GetFocusedRowCellValue("gridColumn_ItemShart");
                DevExpress.XtraEditors.LookUpEdit e1 = view.ActiveEditor as DevExpress.XtraEditors.LookUpEdit;
                // With no item chosen the operator editor gets no data source, so the user has to
                // pick an item first.
                if (itemShart == null)
                {
                    e1.Properties.DataSource = null;
                    return;
                }
                // A new DataSet is stored in the field before the Fill calls, because
                // FillNoeShartLookUp adds to whatever the field holds; filling first would append
                // to the previous list.
                gridColumn_NoeShartDataSet = new DataSet("NoeShartDataSet");
                DataTable dt2 = new DataTable("NoeShartDT");
                DataColumn colT1 = new DataColumn("FieldName", typeof(string));
                DataColumn colT2 = new DataColumn("NoeShart", typeof(string));
                dt2.Columns.Add(colT1);
                dt2.Columns.Add(colT2);
                gridColumn_NoeShartDataSet.Tables.Add(dt2);
                // Numeric, id and date items get =, <>, >= and <=; text items (df2.Sharh and
                // df2.CustomerId) get = and <> plus the four Like forms; df2.IsOut and df2.UserId
                // only get = and <>. An item with no case leaves the list empty.
                switch (itemShart.ToString())
                {
                    case "GhestId":
                        FillNoeShartLookUp("=", "مساوی");
                        FillNoeShartLookUp("<>", "مخالف");
                        FillNoeShartLookUp(">=", "بزرگتر مساوی");
                        FillNoeShartLookUp("<=", "کوچکتر مساوی");
                        break;
                    case "df2.TotalGhest":
                        FillNoeShartLookUp("=", "مساوی");
                        FillNoeShartLookUp("<>", "مخالف");
                        FillNoeShartLookUp(">=", "بزرگتر مساوی");
                        FillNoeShartLookUp("<=", "کوچکتر مساوی");
                        break;
                    case "df2.Vosooled":
                        FillNoeShartLookUp("=", "مساوی");
                        FillNoeShartLookUp("<>", "مخالف");
                        FillNoeShartLookUp(">=", "بزرگتر مساوی");
                        FillNoeShartLookUp("<=", "کوچکتر مساوی");
                        break;
                    case "df2.NoVosooled":
                        FillNoeShartLookUp("=", "مساوی");
                        FillNoeShartLookUp("<>", "مخالف");
                        FillNoeShartLookUp(">=", "بزرگتر مساوی");
                        FillNoeShartLookUp("<=", "کوچکتر مساوی");
                        break;
                    case "df2.Sharh":
                        FillNoeShartLookUp("=", "مساوی");
                        FillNoeShartLookUp("<>", "مخالف");
                        FillNoeShartLookUp("Like", "شامل باشد");
                        FillNoeShartLookUp("NotLike", "شامل نباشد");
                        FillNoeShartLookUp("FirstLike", "از ابتدا شامل");
                        FillNoeShartLookUp("EndLike", "از انتها شامل");
                        break;
                    case "df2.IsOut":
                        FillNoeShartLookUp("=", "مساوی");
                        FillNoeShartLookUp("<>", "مخالف");
                        break;
                    case "df2.Nerkh":
                        FillNoeShartLookUp("=", "مساوی");
                        FillNoeShartLookUp("<>", "مخالف");
                        FillNoeShartLookUp(">=", "بزرگتر مساوی");
                        FillNoeShartLookUp("<=", "کوچکتر مساوی");
                        break;
                    case "df2.mySanadId":
                        FillNoeShartLookUp("=", "مساوی");
                        FillNoeShartLookUp("<>", "مخالف");
                        FillNoeShartLookUp(">=", "بزرگتر مساوی");
                        FillNoeShartLookUp("<=", "کوچکتر مساوی");
                        break;
                    case "df2.SanadNumber":
                        FillNoeShartLookUp("=", "مساوی");
                        FillNoeShartLookUp("<>", "مخالف");
                        FillNoeShartLookUp(">=", "بزرگتر مساوی");
                        FillNoeShartLookUp("<=", "کوچکتر مساوی");
                        break;
                    case "df2.GhestDate":
                        FillNoeShartLookUp("=", "مساوی");
                        FillNoeShartLookUp("<>", "مخالف");
                        FillNoeShartLookUp(">=", "بزرگتر مساوی");
                        FillNoeShartLookUp("<=", "کوچکتر مساوی");
                        break;
                    case "df2.MainPrice":
                        FillNoeShartLookUp("=", "مساوی");
                        FillNoeShartLookUp("<>", "مخالف");
                        FillNoeShartLookUp(">=", "بزرگتر مساوی");
                        FillNoeShartLookUp("<=", "کوچکتر مساوی");
                        break;
                    case "df2.Sood":
                        FillNoeShartLookUp("=", "مساوی");
                        FillNoeShartLookUp("<>", "مخالف");
                        FillNoeShartLookUp(">=", "بزرگتر مساوی");
                        FillNoeShartLookUp("<=", "کوچکتر مساوی");
                        break;
                    case "df2.CustomerId":
                        FillNoeShartLookUp("=", "مساوی");
                        FillNoeShartLookUp("<>", "مخالف");
                        FillNoeShartLookUp("Like", "شامل باشد");
                        FillNoeShartLookUp("NotLike", "شامل نباشد");
                        FillNoeShartLookUp("FirstLike", "از ابتدا شامل");
                        FillNoeShartLookUp("EndLike", "از انتها شامل");
                        break;
                    case "df2.UserId":
                        FillNoeShartLookUp("=", "مساوی");
                        FillNoeShartLookUp("<>", "مخالف");
                        break;
                }
                // Only the active editor receives the narrowed list; the repository item keeps the
                // full list set in the constructor.
                e1.Properties.DataSource = gridColumn_NoeShartDataSet.Tables["NoeShartDT"];
                e1.Properties.DisplayMember = "NoeShart";
                e1.Properties.ValueMember = "FieldName";


            }
        }
        /// <summary>
        /// A row with an item must also have an operator and a value; a row with no item passes and
        /// is later skipped by the query builder.
        /// </summary>
        private void gridView_Where_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // The item cell is tested as text, so both null and DBNull count as empty.
            if (Convert.ToString(gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_ItemShart"])) != "")
            {
                object noeShart = gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);
                object meghdareShart = gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_MeghdareShart"]);
                // Example: item df2.TotalGhest with operator ">=" and no value marks the row
                // invalid, and the grid keeps the user on that row until it is completed or
                // cancelled.
                if ((noeShart == null) || (Convert.ToString(noeShart) == "") ||
                    (meghdareShart == null) || (Convert.ToString(meghdareShart) == ""))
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
        /// The value cell hides its text box, so values only arrive through the dialogs opened
        /// here; the dialog type is chosen from the row's item and operator.
        /// </summary>
        private void repositoryItemButtonEdit_MeghdareShart_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit s = sender as DevExpress.XtraEditors.ButtonEdit;
            if (s == null) return;
            DataRow row = gridView_Where.GetFocusedDataRow();
            if (row == null) return;
            // Both the stored codes and the display captions are read: the codes choose the
            // dialog, the captions build its prompt, such as item caption, operator caption and a
            // colon.
            object itemShart = gridView_Where.GetRowCellValue(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_ItemShart"]);
            object noeShart = gridView_Where.GetRowCellValue(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);
            string itemShartDisplay = gridView_Where.GetRowCellDisplayText(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_ItemShart"]);
            string noeShartDisplay = gridView_Where.GetRowCellDisplayText(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);
            // No dialog opens until both item and operator are set and show a caption.
            if ((itemShart != null) && (noeShart != null) && (itemShartDisplay != "") && (noeShartDisplay != ""))
            {
                string s1 = Convert.ToString(itemShart);
                switch (s1)
                {
                    // For the contract number and the fixed document id, only "=" and "<>" open an
                    // integer dialog; any other operator leaves the cell unchanged.
                    case "GhestId":
                    case "df2.mySanadId":
                        switch (noeShart.ToString())
                        {
                            case "=":
                            case "<>":
                                // The item code and 0 are passed to the integer dialog along with
                                // the prompt, and the number typed becomes the cell value.
                                using (GetIntValueForm f = new GetIntValueForm(itemShartDisplay + " " + noeShartDisplay + " :", Convert.ToString(itemShart), 0))
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    s.EditValue = f.myValue;
                                }
                                return;
                        }
                        break;
                    // These amount, rate and number items take a decimal value for every operator
                    // offered to them.
                    case "df2.TotalGhest":
                    case "df2.Vosooled":
                    case "df2.NoVosooled":
                    case "df2.Nerkh":
                    case "df2.SanadNumber":
                    case "df2.MainPrice":
                    case "df2.Sood":
                        // The decimal result is stored as the cell value and later sent as a text
                        // parameter.
                        using (GetDecimalValueForm ff = new GetDecimalValueForm(itemShartDisplay + " " + noeShartDisplay + " :", ""))
                        if (ff.ShowDialog() == DialogResult.OK)
                        {
                            s.EditValue = ff.myValue;
                        }
                        return;
                    // The date entered is stored as typed; GetInvoiceSotooniDtos converts it with
                    // ShamsiToMiladi when the query is built.
                    case "df2.GhestDate":
                        using (GetDateValueForm fDate = new GetDateValueForm(itemShartDisplay + " " + noeShartDisplay + " :"))
                        if (fDate.ShowDialog() == DialogResult.OK)
                        {
                            s.EditValue = fDate.myValue;
                        }
                        return;
                    // Description text is taken as typed, for both exact and Like operators.
                    case "df2.Sharh":
                        using (GetStringValueForm s19 = new GetStringValueForm(itemShartDisplay + " " + noeShartDisplay + " :"))
                        if (s19.ShowDialog() == DialogResult.OK)
                        {
                            s.EditValue = s19.myValue;
                        }
                        return;
                    // For the account name, "=" and "<>" compare by id, while the Like operators
                    // compare typed text against the name.
                    case "df2.CustomerId":
                        switch (noeShart.ToString())
                        {
                            case "=":
                            case "<>":
                                // An empty string is passed as the search filter for the customer
                                // list shown in the lookup dialog.
                                var myDTO = m_CustomerDA.FindAllCustomerByDapper("");
                                using (GetLookUpValueForm f = new GetLookUpValueForm(itemShartDisplay + " " + noeShartDisplay + " :", myDTO, "Customer", "CustomerName", "CustomerId"))
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    // The chosen id goes into the hidden id column and the name
                                    // into the visible cell; GetInvoiceSotooniDtos prefers the id
                                    // when it is not empty.
                                    row["gridColumn_IdValue"] = f.myValue;
                                    s.EditValue = f.myValueSTR;
                                }
                                return;
                            case "Like":
                            case "NotLike":
                            case "FirstLike":
                            case "EndLike":
                                // Text for Like operators is kept only in the visible cell, so the
                                // id column stays empty and the query uses the text.
                                using (GetStringValueForm s1917 = new GetStringValueForm(itemShartDisplay + " " + noeShartDisplay + " :"))
                                if (s1917.ShowDialog() == DialogResult.OK)
                                {
                                    s.EditValue = s1917.myValue;
                                }
                                return;
                        }
                        break;
                    // The installment kind is picked from two captions, and the chosen index is
                    // stored as the id.
                    case "df2.IsOut":
                        switch (noeShart.ToString())
                        {
                            case "=":
                            case "<>":
                                // Order matters: index 0 is the received kind and index 1 the paid
                                // kind, matching the query's CASE that labels IsOut 1 as paid.
                                IList<string> caption2 = new List<string>
                                {
                                   "قسط دریافتی",
                                   "قسط پرداختی"
                                };
                                using (GetComboBoxValueForm comboForm = new GetComboBoxValueForm(itemShartDisplay + " " + noeShartDisplay + " :", caption2))
                                if (comboForm.ShowDialog() == DialogResult.OK)
                                {
                                    // Example: choosing the second caption stores 1 in the id
                                    // column, so the query filters df2.IsOut against "1" while the
                                    // cell shows the caption.
                                    row["gridColumn_IdValue"] = comboForm.myValue;
                                    s.EditValue = caption2[comboForm.myValue];
                                }
                                return;
                        }
                        break;
                    // The user filter works like the customer one: the dialog lists users, the id
                    // is stored and the user name is shown.
                    case "df2.UserId":
                        switch (noeShart.ToString())
                        {
                            case "=":
                            case "<>":

                                // A single space is passed as the filter argument when loading the
                                // user list.
                                var dt14 = m_UserDA.FindAllUser(" ");

                                using (GetLookUpValueForm f14 = new GetLookUpValueForm(itemShartDisplay + " " + noeShartDisplay + " :", dt14, "Users", "UserName", "UserId"))
                                if (f14.ShowDialog() == DialogResult.OK)
                                {
                                    row["gridColumn_IdValue"] = f14.myValue;
                                    s.EditValue = f14.myValueSTR;
                                }
                                return;
                        }
                        break;
                }
            }

        }
      
        /// <summary>
        /// Changing the item makes the row's operator, value and id meaningless, so all three are
        /// cleared on the focused row.
        /// </summary>
        private void repositoryItemLookUpEdit_ItemShart_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit s = sender as DevExpress.XtraEditors.LookUpEdit;
            if (s == null) return;
             var a=s.EditValue;
            DataRow row = gridView_Where.GetFocusedDataRow();
            if (row == null) return;
            // Without this reset a row could keep, for example, a customer id after switching to
            // an amount item, and that id would be used as the value.
            row["gridColumn_NoeShart"] = null;
            row["gridColumn_MeghdareShart"] = null;
            row["gridColumn_IdValue"] = null;
        }
        /// <summary>
        /// Changing the operator can change which dialog and which id apply, so the value and id
        /// are cleared but the item stays.
        /// </summary>
        private void repositoryItemLookUpEdit_NoeShart_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit s = sender as DevExpress.XtraEditors.LookUpEdit;
            if (s == null) return;
             var a=s.EditValue;
            DataRow row = gridView_Where.GetFocusedDataRow();
            if (row == null) return;
            row["gridColumn_MeghdareShart"] = null;
            row["gridColumn_IdValue"] = null;
        }
        //**********************************************************
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Runs the query and report without blocking the UI thread.
            DoWork();
        }

        /// <summary>
        /// async void, so an exception after an await is not observed by a caller; the report steps
        /// below catch their own errors.
        /// </summary>
        private async void DoWork()
        {
            // Disabling the form also stops the grid from being edited while GetInvoiceSotooniDtos
            // reads it.
            Enabled=false;
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, false);
            // The query runs on a thread-pool thread; GetInvoiceSotooniDtos marshals its grid
            // reads and error messages back through Invoke.
            GhestTitr_DataSet stiData = await Task.Run(() => GetInvoiceSotooniDtos());
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            // Null means the query failed and the error was already shown, so the form is
            // re-enabled and nothing is rendered.
            if (stiData == null)
            {
                Enabled = true;
                return;
            }
            GhestTitr_DataSet stiData1 = stiData;

            // The form is disabled while the query runs and the report is compiled and shown, so
            // the button cannot start a second run. Every path re-enables it; a report error also
            // closes the form.
            string myreportDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "GhestTitr_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // A saved layout name other than the default design means a user-saved layout is
            // loaded from the database; an empty name or the default name uses the layout built
            // into stiReport_GhestTitr.
            if ((myreportDefaultName != "") && (myreportDefaultName != SafeFarsiStr("طرح پیش فرض")))
            {
                // Looks up the layout by the report key "GhestTitr" and the saved name; null means
                // the layout no longer exists, so the user is told and the run stops.
                StiUserReportDATA myStiUserReportDATA = m_StiUserReportDA.GetByReportName("GhestTitr",myreportDefaultName);
                if (myStiUserReportDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                // A new report object is used for the saved layout, so the built-in report's state
                // is left untouched.
                Stimulsoft.Report.StiReport rep = new Stimulsoft.Report.StiReport();
                rep.ReportName = Text;
                try
                {
                // The printer is set before compiling so that direct printing goes to the chosen
                // printer.
                rep.Load(myStiUserReportDATA.StiReportFileStream);
                if (checkEdit_DirectPrint.Checked == true)
                {
                    rep.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                // The order is fixed: compile, register data under the same name as the designer's
                // data source, render, then print or show; data registered under another name
                // would not reach the layout.
                rep.Compile();
                rep.RegData("جدول اطلاعات قسط", stiData1);
                rep.Render();
                rep.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked == true)
                {
                    // The copy count comes from the spin edit and is narrowed to Int16; printing
                    // skips the print dialog.
                    rep.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    rep.Show();
                }
                }
                catch (Exception Ess)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Ess.Message);
                    Close();
                }
            }
            else
            {
                // Same sequence as the saved-layout branch, on the report object built by the
                // designer.
                stiReport_GhestTitr.ReportName = Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked==true)
                    {
                        stiReport_GhestTitr.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_GhestTitr.Compile();
                    stiReport_GhestTitr.RegData("جدول اطلاعات قسط", stiData1);
                    stiReport_GhestTitr.Render();
                    stiReport_GhestTitr.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked==true)
                    {
                        stiReport_GhestTitr.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_GhestTitr.Show();
                    }
                }
                catch (Exception Ess)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Ess.Message);
                    Close();
                }
            }
            Enabled=true;
        }

        /// <summary>
        /// Builds the WHERE clause from the grid rows, runs the installment summary query and
        /// returns the filled data set, or null after showing the error.
        /// </summary>
        GhestTitr_DataSet GetInvoiceSotooniDtos()
        {
            GhestTitr_DataSet gTemp = new GhestTitr_DataSet();
            // The clause starts with an always-true condition so every row condition can simply be
            // appended with AND.
            string myWhere = " Where ( 1=1) ";
            // Values go into SQL parameters; only the item expression and operator code come from
            // the lookup lists and are placed in the text.
            List<SqlParameter> myParameters = new List<SqlParameter>();
            // Control values are read on the UI thread.
            this.Invoke((MethodInvoker)(() =>
            {
            // Rows are numbered by their index in the view, so each row's parameter is @p plus
            // that index.
            for (int i = 0; i < gridView_Where.DataRowCount; i++)
            {
                object ItemShart = gridView_Where.GetRowCellValue(i, "gridColumn_ItemShart");
                object NoeShart = gridView_Where.GetRowCellValue(i, "gridColumn_NoeShart");
                object MeghdareShart = gridView_Where.GetRowCellValue(i, "gridColumn_MeghdareShart");
                object MeghdareShartStr = gridView_Where.GetRowCellValue(i, "gridColumn_IdValue");
                // Incomplete rows are skipped but still use up their index, so names can have gaps
                // such as @p0 and @p2; each name is still unique.
                string myParamName = "@p" + i;
                // A row needs an item, an operator and a value; anything less is ignored rather
                // than rejected here.
                if ((Convert.ToString(ItemShart) != "") &&
                    (Convert.ToString(NoeShart) != "") && (Convert.ToString(MeghdareShart) != ""))
                {
                    // All four Like codes contain "Like", so this splits plain comparisons from
                    // pattern matches.
                    if ((Convert.ToString(NoeShart).IndexOf("Like", StringComparison.Ordinal) < 0))
                    {
                        // Only df2.GhestDate contains "Date", so it is the only item taking the
                        // date branch.
                        if (Convert.ToString(ItemShart).IndexOf("Date", StringComparison.Ordinal) < 0)
                        {
                            // An empty id means the visible value itself is the filter value, as
                            // for amounts and description text.
                            if (Convert.ToString(MeghdareShartStr).Trim() == "")
                            {
                                // The document number is text such as "12/3", so >= and <= compare
                                // it as the number 12.3, not letter by letter ("9" >= "10").
                                string myItemShart = Convert.ToString(ItemShart);
                                if (myItemShart == "df2.SanadNumber" && (Convert.ToString(NoeShart) == ">=" || Convert.ToString(NoeShart) == "<="))
                                    myItemShart = "CAST(REPLACE(df2.SanadNumber, '/', '.') AS decimal(18, 5))";
                                // Example: row 0 with df2.TotalGhest, ">=" and 5000 adds " AND
                                // (df2.TotalGhest >= @p0) " with @p0 set to "5000".
                                myWhere = myWhere + " AND (" + myItemShart + " " + Convert.ToString(NoeShart) + " " + myParamName + ") ";
                                myParameters.Add(new SqlParameter(myParamName, Convert.ToString(MeghdareShart)));
                            }
                            else
                            {
                                // A non-empty id (customer, user or installment kind) replaces the
                                // shown text; for example a chosen customer adds " AND
                                // (df2.CustomerId = @p1) " with the id as the value.
                                myWhere = myWhere + " AND (" + Convert.ToString(ItemShart) + " " + Convert.ToString(NoeShart) + " " + myParamName + ") ";
                                myParameters.Add(new SqlParameter(myParamName, Convert.ToString(MeghdareShartStr)));
                            }
                        }
                        else
                        {
                            // The date value is converted with ShamsiToMiladi and sent as
                            // yyyy/MM/dd in the invariant culture, so the result does not depend
                            // on the machine's culture.
                            myWhere = myWhere + " AND (" + Convert.ToString(ItemShart) + " " + Convert.ToString(NoeShart) + " " + myParamName + ") ";
                            myParameters.Add(new SqlParameter(myParamName, m_CommonDA.ShamsiToMiladi(Convert.ToString(MeghdareShart)).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture)));
                        }
                    }
                    else
                    {
                        // Pattern matching on the account uses the name column, because the id
                        // column holds numbers, not names.
                        string myItemShart = Convert.ToString(ItemShart);
                        if (Convert.ToString(ItemShart) == "df2.CustomerId")
                        {
                            myItemShart = "df2.CustomerName";
                        }
                        // The typed text is the parameter; the % wildcards are joined to it inside
                        // SQL, so text such as "abc" needs no escaping in the command.
                        myParameters.Add(new SqlParameter(myParamName, Convert.ToString(MeghdareShart)));
                        // Example with "abc": Like gives '%abc%', NotLike excludes '%abc%',
                        // FirstLike gives 'abc%', EndLike gives '%abc'.
                        switch (Convert.ToString(NoeShart))
                        {
                            case "Like": myWhere = myWhere + " AND (" + myItemShart + " LIKE '%' + " + myParamName + " + '%') ";
                                break;
                            case "NotLike": myWhere = myWhere + " AND (" + myItemShart + " NOT LIKE '%' + " + myParamName + " + '%') ";
                                break;
                            case "FirstLike": myWhere = myWhere + " AND (" + myItemShart + " LIKE " + myParamName + " + '%') ";
                                break;
                            case "EndLike": myWhere = myWhere + " AND (" + myItemShart + " LIKE '%' + " + myParamName + ") ";
                                break;
                        }
                    }
                }
            }
            }));


            // SplashForm.ConStr supplies the connection; both connection and command are disposed
            // when the block ends.
            using (SqlConnection scn = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = scn;
                    cmd.CommandType = CommandType.Text;
                    
                    // The inner union gives three rows per installment: the sum of all item
                    // prices, the sum of paid items (Vosool 1) and the sum of unpaid items (Vosool
                    // 0). Grouping them yields one row with TotalGhest, Vosooled, NoVosooled and
                    // Sood as total minus MainPrice. Example: items 300, 300 and 400 with the
                    // first paid and MainPrice 900 give 1000, 300, 700 and a Sood of 100; FewGhest
                    // counts the three items.
                    cmd.CommandText = @"SELECT     TOP (100) PERCENT df2.id AS GhestId, df2.CustomerName, df2.TotalGhest, df2.Vosooled, df2.NoVosooled, df2.Sharh, df2.IsOut, df2.Nerkh, 
                      df2.mySanadId, df2.SanadNumber, df2.GhestDate, df2.MainPrice, df2.Sood, 
                      COUNT(GhestItem_2.GhestItemId) AS FewGhest, 
                      CASE IsOut WHEN 1 THEN 'قسط پرداختی' ELSE ' قسط دریافتی ' END AS GhestType, df2.UserId, Users_3.UserName ,df2.CustomerId 
FROM         (SELECT     TOP (100) PERCENT id, CustomerId, CustomerName, SUM(SumGhestPrice) AS TotalGhest, SUM(Vosooled) AS Vosooled, SUM(NoVosooled) 
                                               AS NoVosooled, Sharh, IsOut, Nerkh, mySanadId, SanadNumber, GhestDate, MainPrice, SUM(SumGhestPrice) - MainPrice AS Sood, 
                                              UserId
                       FROM          (SELECT     dbo.Ghest.GhestId AS id, dbo.Ghest.CustomerId, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, 
                                                                     dbo.Ghest.Descriptoin AS Sharh, dbo.Ghest.IsOut, SUM(dbo.GhestItem.Price) AS SumGhestPrice, 0 AS Vosooled, 
                                                                    0 AS NoVosooled, dbo.Ghest.Nerkh, dbo.Ghest.SanadId AS mySanadId, 
                                                                    CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10)) 
                                                                     + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Ghest.GhestDate, 
                                                                     dbo.Ghest.Price AS MainPrice, dbo.Ghest.UserId
                                                 FROM         dbo.Ghest INNER JOIN
                                                                     dbo.GhestItem ON dbo.Ghest.GhestId = dbo.GhestItem.GhestId INNER JOIN
                                                                     dbo.Customer ON dbo.Ghest.CustomerId = dbo.Customer.CustomerId INNER JOIN
                                                                     dbo.Users ON dbo.Ghest.UserId = dbo.Users.UserId INNER JOIN
                                                                     dbo.Sanad ON dbo.Ghest.SanadId = dbo.Sanad.SanadId
                                                 WHERE     (1 = 1)
                                                 GROUP BY dbo.Ghest.GhestId, dbo.Ghest.CustomerId , dbo.Customer.FirstName + ' ' + dbo.Customer.LastName, dbo.Ghest.Descriptoin, dbo.Ghest.IsOut, 
                                                                     dbo.Ghest.Nerkh, dbo.Ghest.SanadId, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.Ghest.GhestDate, 
                                                                     dbo.Ghest.Price, dbo.Ghest.UserId
                                                 UNION
                                                 SELECT     Ghest_1.GhestId AS id, Ghest_1.CustomerId, Customer_1.FirstName + ' ' + Customer_1.LastName AS CustomerName, Ghest_1.Descriptoin AS Sharh, 
                                                                     Ghest_1.IsOut, 0 AS SumGhestPrice, SUM(GhestItem_1.Price) AS Vosooled, 0 AS NoVosooled, Ghest_1.Nerkh, 
                                                                     Ghest_1.SanadId AS mySanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) 
                                                                     ELSE CAST(sanadnumber1 AS varchar(10)) + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, 
                                                                     Ghest_1.GhestDate, Ghest_1.Price AS MainPrice, Ghest_1.UserId
                                                 FROM         dbo.Ghest AS Ghest_1 INNER JOIN
                                                                     dbo.GhestItem AS GhestItem_1 ON Ghest_1.GhestId = GhestItem_1.GhestId INNER JOIN
                                                                     dbo.Customer AS Customer_1 ON Ghest_1.CustomerId = Customer_1.CustomerId INNER JOIN
                                                                     dbo.Users AS Users_2 ON Ghest_1.UserId = Users_2.UserId INNER JOIN
                                                                     dbo.Sanad AS Sanad_2 ON Ghest_1.SanadId = Sanad_2.SanadId
                                                 WHERE     (GhestItem_1.Vosool = 1)
                                                 GROUP BY Ghest_1.GhestId, Ghest_1.CustomerId , Customer_1.FirstName + ' ' + Customer_1.LastName, Ghest_1.Descriptoin, Ghest_1.IsOut, Ghest_1.Nerkh, 
                                                                     Ghest_1.SanadId, Sanad_2.SanadNumber1, Sanad_2.SanadNumber2, Ghest_1.GhestDate, Ghest_1.Price, Ghest_1.UserId
                                                 UNION
                                                 SELECT     Ghest_1.GhestId AS id, Ghest_1.CustomerId,  Customer_1.FirstName + ' ' + Customer_1.LastName AS CustomerName, Ghest_1.Descriptoin AS Sharh, 
                                                                     Ghest_1.IsOut, 0 AS SumGhestPrice, 0 AS Vosooled, SUM(GhestItem_1.Price) AS NoVosooled, Ghest_1.Nerkh, 
                                                                     Ghest_1.SanadId AS mySanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) 
                                                                     ELSE CAST(sanadnumber1 AS varchar(10)) + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, 
                                                                     Ghest_1.GhestDate, Ghest_1.Price AS MainPrice, Ghest_1.UserId
                                                 FROM         dbo.Ghest AS Ghest_1 INNER JOIN
                                                                     dbo.GhestItem AS GhestItem_1 ON Ghest_1.GhestId = GhestItem_1.GhestId INNER JOIN
                                                                     dbo.Customer AS Customer_1 ON Ghest_1.CustomerId = Customer_1.CustomerId INNER JOIN
                                                                     dbo.Users AS Users_1 ON Ghest_1.UserId = Users_1.UserId INNER JOIN
                                                                     dbo.Sanad AS Sanad_1 ON Ghest_1.SanadId = Sanad_1.SanadId
                                                 WHERE     (GhestItem_1.Vosool = 0)
                                                 GROUP BY Ghest_1.GhestId, Ghest_1.CustomerId ,Customer_1.FirstName + ' ' + Customer_1.LastName, Ghest_1.Descriptoin, Ghest_1.IsOut, Ghest_1.Nerkh, 
                                                                     Ghest_1.SanadId, Sanad_1.SanadNumber1, Sanad_1.SanadNumber2, Ghest_1.GhestDate, Ghest_1.Price, Ghest_1.UserId) 
                                               AS df
                       GROUP BY id, CustomerId, CustomerName, Sharh, IsOut, Nerkh, mySanadId, SanadNumber, GhestDate, MainPrice, UserId
                       
                       ORDER BY id, CustomerId, CustomerName, Sharh, IsOut, Nerkh, mySanadId, SanadNumber, GhestDate, MainPrice, UserId) AS df2 INNER JOIN
                      dbo.GhestItem AS GhestItem_2 ON GhestItem_2.GhestId = df2.id INNER JOIN
                       dbo.Users AS Users_3 ON Users_3.UserId = df2.UserId ";
                    // The user's conditions are applied after the joins, so they can only refer to
                    // df2 columns or names resolvable in the outer query.
                    cmd.CommandText += myWhere;
                    // The outer grouping collapses the per-item join rows back to one row per
                    // installment while COUNT keeps the item count.
                    cmd.CommandText += @" GROUP BY df2.id, df2.CustomerId, df2.CustomerName, df2.TotalGhest, df2.Vosooled, df2.NoVosooled, df2.Sharh, df2.IsOut, df2.Nerkh, df2.mySanadId, df2.SanadNumber, 
                          df2.GhestDate, df2.MainPrice, df2.Sood, df2.UserId, Users_3.UserName ";
                    cmd.Parameters.Clear();
                    // Parameters are added after the text is complete; each @p name in the text
                    // has exactly one matching parameter.
                    cmd.Parameters.AddRange(myParameters.ToArray());

                    try
                    {
                        scn.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            // A timeout of 0 lets the query run without a time limit.
                            sda.SelectCommand.CommandTimeout = 0;
                            // Query errors are shown, and null is returned so the run stops.
                            sda.Fill(gTemp, "اطلاعات قسط");
                        }
                    }
                    catch (Exception Ess)
                    {
                        // The message box is shown through Invoke because this code runs on a
                        // worker thread.
                        this.Invoke((MethodInvoker)(() => DevExpress.XtraEditors.XtraMessageBox.Show(this, Ess.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1)));
                        return null;
                    }
                }
            }
            // The table inside is named by the Fill call; an empty result still returns a data
            // set, so the report is rendered with no rows.
            return gTemp;
        }

       

        /// <summary>
        /// Opens the layout manager for the same "GhestTitr" key that DoWork uses to load a saved
        /// layout.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            using (GhestTitr_stiUserReportForm f = new GhestTitr_stiUserReportForm("GhestTitr"))
                f.ShowDialog();
        }

        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the choice for this machine and keeps the printer panel and button caption in step
        /// with it.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? @"چاپ  F3" : @"پیش نمایش  F3";
        }
        /// <summary>
        /// The chosen printer is shown at once and saved for this machine under this report's key,
        /// so it wins over the machine-wide default next time the form opens.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // The older print dialog is used, with network printers listed.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }
        /// <summary>
        /// Every change of the copy count is saved at once, including the value the constructor
        /// assigns.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        #endregion

    }
}
