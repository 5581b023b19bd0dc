/*
 * Lets the user build filter rows in a grid, turns them into a parameterized WHERE clause and
 * shows or prints an installment report with Stimulsoft. Each grid row has four parts: a field
 * chosen from a fixed lookup, an operator whose list is rebuilt for that field, a value picked
 * through a typed dialog, and a hidden id. Changing the field clears the row's later cells, and
 * changing the operator clears its value. On confirm, DoWork runs GetInvoiceSotooniDtos on a
 * worker thread, then renders either a user-saved layout or the built-in report. Direct-print mode
 * and printer choice are stored per machine, keyed by the lowercased host name; the copy count is
 * stored through InvoicePrintSettingDA.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms.StiUserReport;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class GhestSotooni_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Holds the name of the settings key, not the flag itself. It is set in the constructor
        /// and used again by checkEdit_DirectPrint_CheckedChanged to store the flag for this
        /// machine.
        /// </summary>
        private string myDirectPrintKey = "";
        /// <summary>
        /// Holds the key under which this form's printer name is stored, not a printer name. It is
        /// shared by the constructor, which reads it, and simpleButton_SelectPrinter_Click, which
        /// writes it.
        /// </summary>
        private string mydefaultPrinterName = "";
        /// <summary>
        /// Holds the key for the stored copy count. It is read in the constructor and written by
        /// spinEdit_FewPrint_EditValueChanged.
        /// </summary>
        private string myFewPrintKey = "";
        public GhestSotooni_PreviewReport()
        {
            // Must run first, because every control and the m_ fields assigned below are declared
            // in the designer part, and the controls are only created here.
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CustomerDA = new CustomerDA();
            m_UserDA = new UserDA();
            m_CommonDA = new CommonDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CityDA = new CityDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_InvoiceDA = new InvoiceDA();
            m_StiUserReportDA = new StiUserReportDA();
            Text = "نمایش قسط بصورت جزئی";
            // This table is the grid's row store. Its column names equal the FieldName of the four
            // grid columns, so the cells bind to it and GetFocusedDataRow returns rows from it.
            // barButtonItem_DellAllRow_ItemClick rebuilds the same shape, and any rename must be
            // made in both places.
            DataTable
                myGrid = new DataTable();
            myGrid.Columns.Add(new DataColumn("gridColumn_ItemShart", typeof(string)));
            myGrid.Columns.Add(new DataColumn("gridColumn_NoeShart", typeof(string)));
            myGrid.Columns.Add(new DataColumn("gridColumn_MeghdareShart", typeof(string)));
            myGrid.Columns.Add(new DataColumn("gridColumn_IdValue", typeof(string)));
            gridControl_Where.DataSource = myGrid;
            // FieldName holds the text that GetInvoiceSotooniDtos writes verbatim into the WHERE
            // clause. ItemShart is the caption the user sees.
            gridColumn_ItemShartDataSet  = new DataSet("ItemShartDataSet");
            DataTable gridColumn_ItemShartDataTable = new DataTable("ItemShartDT");
            DataColumn
                myDataColumn;
            myDataColumn = new DataColumn("FieldName", typeof (string));
            gridColumn_ItemShartDataTable.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("ItemShart", typeof(string));
            gridColumn_ItemShartDataTable.Columns.Add(myDataColumn);
            gridColumn_ItemShartDataSet.Tables.Add(gridColumn_ItemShartDataTable);
            // Each first argument is also matched by string in gridView_Where_ShownEditor,
            // repositoryItemButtonEdit_MeghdareShart_ButtonClick and GetInvoiceSotooniDtos.
            // Changing one here means changing the same literal in all three. Names that also
            // exist in more than one joined table are written with their table, as in
            // dbo.Ghest.GhestId, which appears in both Ghest and GhestItem.
            FillItemShartLookUp("dbo.Ghest.GhestId", "شماره قرارداد");
            FillItemShartLookUp("dbo.Ghest.CustomerId", "نام طرف حساب");
            FillItemShartLookUp("OfficeTel", "تلفن");
            FillItemShartLookUp("GhestNO", "شماره قسط");
            FillItemShartLookUp("dbo.GhestItem.Price", "مبلغ قسط");
            FillItemShartLookUp("dbo.GhestItem.GhestDate", "تاریخ قسط");
            FillItemShartLookUp("GhestStatus", "وضعیت کنونی قسط");
            FillItemShartLookUp("LandevanSanadId", "ش ثابت سند دریافت");
            FillItemShartLookUp("LandevanSanadNumber", "شماره سند دریافت");
            FillItemShartLookUp("TakhirSanadId", "ش ثابت سند تاخیر");
            FillItemShartLookUp("TakhirSanadNumber", "ش سند تاخیر");
            FillItemShartLookUp("OfficeMobile", "همراه");
            FillItemShartLookUp("dbo.Ghest.IsOut", "نوع قسط");
            FillItemShartLookUp("Description", "توضیحات");
            FillItemShartLookUp("dbo.Ghest.UserId", "نام کاربر");
            // Because ValueMember is FieldName, the cell stores the field expression while showing
            // the caption. The later switches compare against that stored expression.
            repositoryItemLookUpEdit_ItemShart.DataSource = gridColumn_ItemShartDataSet.Tables["ItemShartDT"];
            repositoryItemLookUpEdit_ItemShart.DisplayMember = "ItemShart";
            repositoryItemLookUpEdit_ItemShart.ValueMember = "FieldName";
            // This first operator table holds all eight operators and is what the repository item
            // keeps. The per-row lists built in gridView_Where_ShownEditor go only to the open
            // editor, so cells that are not being edited still resolve their captions from this
            // full list.
            gridColumn_NoeShartDataSet = new DataSet("NoeShartDataSet");
            DataTable gridColumn_NoeShartDataTable = new DataTable("NoeShartDT");
            myDataColumn = new DataColumn("FieldName", typeof(string));
            gridColumn_NoeShartDataTable.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn("NoeShart", typeof(string));
            gridColumn_NoeShartDataTable.Columns.Add(myDataColumn);
            gridColumn_NoeShartDataSet.Tables.Add(gridColumn_NoeShartDataTable);
            // =, >=, <= and <> are written into SQL as they stand. Like, NotLike, FirstLike and
            // EndLike are markers that GetInvoiceSotooniDtos turns into LIKE patterns.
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
            myDirectPrintKey = "GhestSotooniDirectPrint";
            // The host name is trimmed and lowercased here and in every other read and write, so
            // one machine always maps to the same settings row.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName( Dns.GetHostName().Trim().ToLower(),myDirectPrintKey);
            // The printer panel and the confirm caption follow the direct-print flag;
            // checkEdit_DirectPrint_CheckedChanged keeps them in step afterwards.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
            // The printer is looked up in two steps: this form's own key first, then the general
            // DefaultPrinterName if that gives an empty string.
            mydefaultPrinterName = "DefaultGhestSotooniPrinterName";
            string myPrinterName = m_MyPcDefaultDA.GetStringByName( Dns.GetHostName().Trim().ToLower(),mydefaultPrinterName);
            if (myPrinterName == "")
            {
                myPrinterName = m_MyPcDefaultDA.GetStringByName( Dns.GetHostName().Trim().ToLower(),"DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = myPrinterName;
            myFewPrintKey = "GhestSotooniFewPrint";
            // Setting EditValue here can raise spinEdit_FewPrint_EditValueChanged, which is
            // already attached, and that writes the value straight back to storage.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // Convert.ToInt16 turns null into 0, so both a missing and a zero count become 1. This
            // gives Print at least one copy; for example, a stored 0 is shown and saved as 1.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }
        }

        /// <summary>
        /// Appends one row to ItemShartDT. Duplicates are not checked, so calling it twice with the
        /// same field shows that field twice in the list.
        /// </summary>
        private void FillItemShartLookUp(string fieldName, string itemShart)
        {
            DataRow myRow = gridColumn_ItemShartDataSet.Tables["ItemShartDT"].NewRow();
            myRow["FieldName"] = fieldName;
            myRow["ItemShart"] = itemShart;
            gridColumn_ItemShartDataSet.Tables["ItemShartDT"].Rows.Add(myRow);
        }

        /// <summary>
        /// Writes into whatever dataset gridColumn_NoeShartDataSet refers to at the time of the
        /// call. gridView_Where_ShownEditor replaces that field before calling, so its rows go into
        /// the fresh per-row table and not the constructor's table.
        /// </summary>
        private void FillNoeShartLookUp(string fieldName, string noeShart)
        {
            DataRow myRow = gridColumn_NoeShartDataSet.Tables["NoeShartDT"].NewRow();
            myRow["FieldName"] = fieldName;
            myRow["NoeShart"] = noeShart;
            gridColumn_NoeShartDataSet.Tables["NoeShartDT"].Rows.Add(myRow);
        }

        private void GhestSotooni_PreviewReport_Load(object sender, EventArgs e)
        {
            // The check uses IndexOf > 0, so a match at position 0 does not count. For example, if
            // _Kit starts with "TopMost", IndexOf returns 0 and the form stays normal.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void gridView_Where_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The menu opens only for clicks on a row; clicks on headers or empty space show
            // nothing from here.
            if (e.HitInfo.InRow)
            {
                var view = sender as GridView;
                if (view != null)
                {
                    // The clicked row is focused before the menu appears, because
                    // barButtonItem_DellOneRow_ItemClick deletes the focused row and not the row
                    // under the mouse.
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl_Where.PointToScreen(e.Point));
                }
            }
        }

        private void barButtonItem_DellOneRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // DataRowCount counts data rows only, so with just the new-item row showing, nothing
            // is asked or deleted.
            if (gridView_Where == null || gridView_Where.DataRowCount == 0)
            {
                return;
            }
            var myDialogResult = XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (myDialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // Deleting the row also removes it from the bound DataTable, so
                // GetInvoiceSotooniDtos no longer sees its condition.
                gridView_Where.DeleteRow(gridView_Where.FocusedRowHandle);
            }
        }

        private void barButtonItem_DellAllRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView_Where == null || gridView_Where.DataRowCount == 0)
            {
                return;
            }
            var myDialogResult = XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            if (myDialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // All rows are cleared by binding a new empty table with the same four column
                // names, rather than deleting rows one by one.
                DataTable
                    myGrid = new DataTable();
                myGrid.Columns.Add(new DataColumn("gridColumn_ItemShart", typeof (string)));
                myGrid.Columns.Add(new DataColumn("gridColumn_NoeShart", typeof (string)));
                myGrid.Columns.Add(new DataColumn("gridColumn_MeghdareShart", typeof (string)));
                myGrid.Columns.Add(new DataColumn("gridColumn_IdValue", typeof (string)));
                gridControl_Where.DataSource = myGrid;
            }
        }

        private void repositoryItemLookUpEdit_ItemShart_QueryPopUp(object sender, CancelEventArgs e)
        {
            var lookup = sender as LookUpEdit;
            if (lookup != null)
            {
                // The columns are regenerated on every popup, so the hiding and captions must be
                // reapplied each time. The count check covers an empty or null DataSource, where
                // the named columns below would not exist.
                lookup.Properties.PopulateColumns();
                if (lookup.Properties.Columns.Count > 0)
                {
                    lookup.Properties.Columns["FieldName"].Visible = false;
                    lookup.Properties.Columns["ItemShart"].Caption = "آیتم شرط";
                }
            }
        }

        private void repositoryItemLookUpEdit_NoeShart_QueryPopUp(object sender, CancelEventArgs e)
        {
            var lookup = sender as LookUpEdit;
            if (lookup != null)
            {
                // The same popup handling applies here. When gridView_Where_ShownEditor has set
                // DataSource to null for a row with no field, PopulateColumns yields no columns
                // and the indexers are skipped.
                lookup.Properties.PopulateColumns();
                if (lookup.Properties.Columns.Count > 0)
                {
                    lookup.Properties.Columns["FieldName"].Visible = false;
                    lookup.Properties.Columns["NoeShart"].Caption = "نوع شرط";
                }
            }
        }

        /// <summary>
        /// Runs whenever an in-place editor opens. Only the operator column's lookup is changed,
        /// and its list is narrowed to the operators that fit the row's chosen field.
        /// </summary>
        private void gridView_Where_ShownEditor(object sender, EventArgs e)
        {
            ColumnView
                myView = (ColumnView)sender;
            if (myView.ActiveEditor is LookUpEdit)
            {
                if (myView.FocusedColumn.FieldName == "gridColumn_NoeShart")
                {
                    object myFocuseRow_ItemShart = gridView_Where.GetFocusedRowCellValue("gridColumn_ItemShart");
                    LookUpEdit myLookup = myView.ActiveEditor as LookUpEdit;
                    // If no field is chosen yet, the editor gets no data source, so no operator
                    // can be picked until a field is set.
                    if (myFocuseRow_ItemShart == null)
                    {
                        myLookup.Properties.DataSource = null;
                        return;
                    }
                    // A new dataset is assigned to the shared field, not emptied, because
                    // FillNoeShartLookUp writes to whatever the field refers to. The constructor's
                    // table stays intact for the repository item.
                    gridColumn_NoeShartDataSet = new DataSet("NoeShartDataSet");
                    DataTable
                        gridColumn_NoeShartDataTable = new DataTable("NoeShartDT");
                    DataColumn myDataColumn;
                    myDataColumn = new DataColumn("FieldName", typeof(string));
                    gridColumn_NoeShartDataTable.Columns.Add(myDataColumn);
                    myDataColumn = new DataColumn("NoeShart", typeof(string));
                    gridColumn_NoeShartDataTable.Columns.Add(myDataColumn);
                    gridColumn_NoeShartDataSet.Tables.Add(gridColumn_NoeShartDataTable);

                    
                    // The fifteen constructor fields fall into three groups. Ids, numbers, the
                    // date and the sanad fields get comparisons. Phone, description and customer
                    // get equality plus the four LIKE forms. Type, status and user get only = and
                    // <>. A field outside these cases would leave the list empty.
                    switch (myFocuseRow_ItemShart.ToString())
                    {
                        case "dbo.Ghest.GhestId":
                        case "dbo.GhestItem.Price":
                        case "dbo.GhestItem.GhestDate":
                        case "TakhirSanadId":
                        case "LandevanSanadId":
                        case "LandevanSanadNumber":
                        case "TakhirSanadNumber":
                        case "GhestNO":
                            {
                                FillNoeShartLookUp("=", "مساوی");
                                FillNoeShartLookUp("<>", "مخالف");
                                FillNoeShartLookUp(">=", "بزرگتر مساوی");
                                FillNoeShartLookUp("<=", "کوچکتر مساوی");

                                break;
                            }
                        case "OfficeMobile":
                        case "OfficeTel":
                        case "Description":
                        case "dbo.Ghest.CustomerId":
                            {
                                FillNoeShartLookUp("=", "مساوی");
                                FillNoeShartLookUp("<>", "مخالف");
                                FillNoeShartLookUp("Like", "شامل باشد");
                                FillNoeShartLookUp("NotLike", "شامل نباشد");
                                FillNoeShartLookUp("FirstLike", "از ابتدا شامل");
                                FillNoeShartLookUp("EndLike", "از انتها شامل");
                                break;
                            } 
                        case "dbo.Ghest.IsOut":
                        case "GhestStatus":
                        case "dbo.Ghest.UserId":
                            {
                                FillNoeShartLookUp("=", "مساوی");
                                FillNoeShartLookUp("<>", "مخالف");
                                break;
                            } 

                    } 


                    // The list is set on the active editor's Properties, so it applies only while
                    // this cell is being edited.
                    myLookup.Properties.DataSource = gridColumn_NoeShartDataSet.Tables["NoeShartDT"];
                    myLookup.Properties.DisplayMember = "NoeShart";
                    myLookup.Properties.ValueMember = "FieldName";
                }

            }
        }

        /// <summary>
        /// A row with a field but no operator or no value is rejected, and the grid keeps the user
        /// on it. A row with no field is accepted and later skipped by GetInvoiceSotooniDtos.
        /// Convert.ToString turns both null and DBNull into "", so both count as empty.
        /// </summary>
        private void gridView_Where_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            object myFocuseRow_ItemShart = gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_ItemShart"]);
            if (Convert.ToString(myFocuseRow_ItemShart) != "")
            {
                object gridColumn_NoeShart = gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);
                object gridColumn_MeghdareShart = gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_MeghdareShart"]);
                if (gridColumn_NoeShart == null || Convert.ToString(gridColumn_NoeShart) == "" ||
                    gridColumn_MeghdareShart == null || Convert.ToString(gridColumn_MeghdareShart) == "")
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
        /// Opens a value dialog chosen by the row's field and operator. The shown text goes into
        /// the value cell through be.EditValue, and lookup or combo choices also store a key in
        /// gridColumn_IdValue. If the field or operator is missing, nothing opens.
        /// </summary>
        private void repositoryItemButtonEdit_MeghdareShart_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var be = sender as ButtonEdit;
            if (be == null)
            {
                return;
            }

            DataRow myFocuseRow = gridView_Where.GetFocusedDataRow();
            if (myFocuseRow == null)
            {
                return;
            }
            object myFocuseRow_ItemShart = gridView_Where.GetRowCellValue(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_ItemShart"]);
            object myFocuseRow_NoeShart = gridView_Where.GetRowCellValue(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);
            string myFocuseRow_ItemShartDisplayText = gridView_Where.GetRowCellDisplayText(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_ItemShart"]);
            string myFocuseRow_NoeShartDisplayText = gridView_Where.GetRowCellDisplayText(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);

            // The display texts are checked as well as the values, and they also build the dialog
            // title, for example "field caption operator caption :".
            if (myFocuseRow_ItemShart != null && myFocuseRow_NoeShart != null && myFocuseRow_ItemShartDisplayText != "" && myFocuseRow_NoeShartDisplayText != "")
            {
                // Combinations the inner switches do not list get no dialog, such as
                // dbo.Ghest.GhestId with >=. The value then stays empty, and
                // gridView_Where_ValidateRow rejects the row.
                switch (Convert.ToString(myFocuseRow_ItemShart))
                {
                    case "dbo.GhestItem.GhestDate":
                        {
                            // The date comes back as entered. GetInvoiceSotooniDtos converts it
                            // with ShamsiToMiladi, because the field name contains "Date".
                            using (GetDateValueForm myGetValueForm = new GetDateValueForm(myFocuseRow_ItemShartDisplayText + " " + myFocuseRow_NoeShartDisplayText + " :"))
                            if (myGetValueForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                be.EditValue = myGetValueForm.myValue;
                            }
                            break;
                        }
                    case "dbo.Ghest.CustomerId":
                        {
                            // The operator object is replaced by its string form so the inner
                            // switch can match string cases.
                            myFocuseRow_NoeShart = myFocuseRow_NoeShart.ToString();
                            switch (myFocuseRow_NoeShart)
                            {
                                case "=":
                                case "<>":
                                    {
                                        // For = and <>, the customer is picked from a list. The id
                                        // goes into gridColumn_IdValue and the name into the
                                        // visible cell, and the query then compares
                                        // dbo.Ghest.CustomerId with that id.
                                        List<CustomerSimpleDTO> myLst = m_CustomerDA.FindAllCustomerByDapper("");
                                        using (GetLookUpValueForm myGetValueForm = new GetLookUpValueForm(myFocuseRow_ItemShartDisplayText + " " + myFocuseRow_NoeShartDisplayText + " :", myLst, "Customer", "CustomerName", "CustomerId"))
                                        if (myGetValueForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                        {
                                            myFocuseRow["gridColumn_IdValue"] = myGetValueForm.myValue;
                                            be.EditValue = myGetValueForm.myValueSTR;
                                        }
                                        break;
                                    }
                                case "Like":
                                case "NotLike":
                                case "FirstLike":
                                case "EndLike":
                                    {
                                        // For the LIKE forms, free text is entered instead.
                                        // GetInvoiceSotooniDtos matches it against
                                        // dbo.Customer.FullName, not the id.
                                        using (GetStringValueForm myGetValueForm = new GetStringValueForm(myFocuseRow_ItemShartDisplayText + " " + myFocuseRow_NoeShartDisplayText + " :"))
                                        if (myGetValueForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                        {
                                            be.EditValue = myGetValueForm.myValue;
                                        }
                                        break;
                                    }
                            }
                            break;
                        }
                    case "dbo.Ghest.GhestId":
                    case "TakhirSanadId":
                    case "LandevanSanadId":
                        {
                            myFocuseRow_NoeShart = myFocuseRow_NoeShart.ToString();
                            switch (myFocuseRow_NoeShart)
                            {
                                case "=":
                                case "<>":
                                    {
                                        // Only = and <> get an integer dialog. The field
                                        // expression is passed on as well, along with 0.
                                        using (GetIntValueForm myGetValueForm = new GetIntValueForm(myFocuseRow_ItemShartDisplayText + " " + myFocuseRow_NoeShartDisplayText + " :",Convert.ToString(myFocuseRow_ItemShart),0))
                                        if (myGetValueForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                        {
                                            be.EditValue = myGetValueForm.myValue;
                                        }
                                        break;
                                    }
                            }
                            break;
                        }
                    case "dbo.Ghest.IsOut":
                    {
                        myFocuseRow_NoeShart = myFocuseRow_NoeShart.ToString();
                        switch (myFocuseRow_NoeShart)
                        {
                            case "=":
                            case "<>":
                            {
                                // The combo returns an index, and that index, not the text, is
                                // stored in gridColumn_IdValue and later compared with
                                // dbo.Ghest.IsOut. The order of this list therefore decides the
                                // stored value: picking the second entry stores 1.
                                IList<string> myGhestStatus = new List<string>
                                {
                                    "قسط دریافتی", "قسط پرداختی"
                                };
                                using (GetComboBoxValueForm myGetValueForm = new GetComboBoxValueForm(myFocuseRow_ItemShartDisplayText + " " + myFocuseRow_NoeShartDisplayText + " :", myGhestStatus))
                                if (myGetValueForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    myFocuseRow["gridColumn_IdValue"] = myGetValueForm.myValue;
                                    be.EditValue = myGhestStatus[myGetValueForm.myValue];
                                }
                                break;
                            }
                        }
                        break;
                    }
                    case "GhestStatus":
                        {
                            myFocuseRow_NoeShart = myFocuseRow_NoeShart.ToString();
                            switch (myFocuseRow_NoeShart)
                            {
                                case "=":
                                case "<>":
                                    {
                                        // The same index scheme is used here: the chosen position
                                        // goes into gridColumn_IdValue, and the list text is shown
                                        // in the cell.
                                        IList<string> myGhestStatus = new List<string>
                                        {
                                           "تسویه شده","تسویه نشده"
                                        };
                                        using (GetComboBoxValueForm myGetValueForm = new GetComboBoxValueForm(myFocuseRow_ItemShartDisplayText + " " + myFocuseRow_NoeShartDisplayText + " :", myGhestStatus))
                                        if (myGetValueForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                        {
                                            myFocuseRow["gridColumn_IdValue"] = myGetValueForm.myValue;
                                            be.EditValue = myGhestStatus[myGetValueForm.myValue];
                                        }
                                        break;
                                    }
                               }
                            break;
                            }
                    case "dbo.Ghest.UserId":
                        {
                            myFocuseRow_NoeShart = myFocuseRow_NoeShart.ToString();
                            switch (myFocuseRow_NoeShart)
                            {
                                case "=":
                                case "<>":
                                    {
                                        // The users are loaded as a DataSet. The lookup form gets
                                        // the table name "Users", display column UserName and key
                                        // column UserId, and the chosen UserId becomes the row's
                                        // id value.
                                        DataSet myLst = m_UserDA.FindAllUser(" ");

                                        using (GetLookUpValueForm myGetValueForm = new GetLookUpValueForm(myFocuseRow_ItemShartDisplayText + " " + myFocuseRow_NoeShartDisplayText + " :",
                                            myLst, "Users", "UserName", "UserId"))
                                        if (myGetValueForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                        {
                                            myFocuseRow["gridColumn_IdValue"] = myGetValueForm.myValue;
                                            be.EditValue = myGetValueForm.myValueSTR;
                                        }
                                        break;
                                    }
                            }
                            break;
                        }
                    // Text fields take a free string for every operator, because their value does
                    // not depend on which of their operators was chosen.
                    case "Description":
                    case "OfficeMobile":
                    case "OfficeTel":
                    {
                        using (GetStringValueForm myGetValueForm = new GetStringValueForm(myFocuseRow_ItemShartDisplayText + " " + myFocuseRow_NoeShartDisplayText + " :"))
                            if (myGetValueForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                be.EditValue = myGetValueForm.myValue;
                            }
                            break;
                        }
                    case "LandevanSanadNumber":
                    case "TakhirSanadNumber":
                    case "dbo.GhestItem.Price":
                        {
                            // Sanad numbers and price take a decimal value, which is written into
                            // the cell and later passed as a string parameter.
                            using (GetDecimalValueForm myGetValueForm = new GetDecimalValueForm(myFocuseRow_ItemShartDisplayText + " " + myFocuseRow_NoeShartDisplayText + " :", ""))
                            if (myGetValueForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                be.EditValue = myGetValueForm.myValue;
                            }
                            break;
                        }
                }


            }

        }

        /// <summary>
        /// Changing the field clears the operator, value and id, because the operator list and the
        /// value dialog both depend on the field. An old operator or id would not match the new
        /// field.
        /// </summary>
        private void repositoryItemLookUpEdit_ItemShart_EditValueChanged(object sender, EventArgs e)
        {
            var lk = sender as LookUpEdit;
            if (lk != null)
            {
                DataRow myFocuseRow = gridView_Where.GetFocusedDataRow();
                if (myFocuseRow == null)
                {
                    return;
                }
                myFocuseRow["gridColumn_NoeShart"] = null;
                myFocuseRow["gridColumn_MeghdareShart"] = null;
                myFocuseRow["gridColumn_IdValue"] = null;
            }
        }

        /// <summary>
        /// Changing the operator clears the value and id, because the same field can need a
        /// different dialog per operator, such as a customer lookup versus free text.
        /// </summary>
        private void repositoryItemLookUpEdit_NoeShart_EditValueChanged(object sender, EventArgs e)
        {
            var lk = sender as LookUpEdit;
            if (lk != null)
            {
                DataRow myFocuseRow = gridView_Where.GetFocusedDataRow();
                if (myFocuseRow == null)
                {
                    return;
                }
                myFocuseRow["gridColumn_MeghdareShart"] = null;
                myFocuseRow["gridColumn_IdValue"] = null;
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            DoWork();
        }

        /// <summary>
        /// async void is used so the click handler can await the query. Exceptions from the awaited
        /// work are not caught here; GetInvoiceSotooniDtos handles query errors itself.
        /// </summary>
        async void DoWork()
        {
            Enabled = false;
            // The wait form is shown before the worker starts and closed right after the await, so
            // it covers only the database query and not the report rendering.
            SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, false);
            stiDataSet.GhestSotooni_DataSet GhestSotooniDtos = await Task.Run(() =>
                                                                         {
                                                                             return GetInvoiceSotooniDtos();
                                                                         });
            SplashScreenManager.CloseForm(false);
            // A null result means the query failed and its message was already shown, so the form
            // is re-enabled and no report is made.
            if (GhestSotooniDtos == null)
            {
                Enabled = true;
                return;
            }
            stiDataSet.GhestSotooni_DataSet rptDataSet = GhestSotooniDtos;

            // The form is disabled while the query runs and the report is compiled, rendered and
            // shown, and re-enabled on every path that returns.
            string myReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                "GhestSotooni_RepDefaultName");
            // Set before either report path runs, so closing a designer opened from the report
            // does not ask to save.
            StiDesigner.DontAskSaveReport = true;
            // A stored layout name other than the default design selects a user-saved report under
            // the "GhestSotooni" key. An empty name or the default name falls through to the
            // built-in report.
            if (myReportName != "" && myReportName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA myStiUserReportDATA = m_StiUserReportDA.GetByReportName("GhestSotooni", myReportName);
                // A null result means the named layout is no longer stored; the form is re-enabled
                // and nothing is shown.
                if (myStiUserReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                // A fresh StiReport is made on each run and loaded from the stored stream, so the
                // built-in stiReport_GhestSotooni is left untouched.
                StiReport _stiReport = new StiReport();
                _stiReport.ReportName = Text;
               
                try
                {
                _stiReport.Load(myStiUserReportDATA.StiReportFileStream);
                if (checkEdit_DirectPrint.Checked)
                {
                    // The printer is set before Compile and Render, and only in direct-print mode;
                    // otherwise the report's own printer setting stays.
                    _stiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                _stiReport.Compile();
                // The data name must equal the data source name registered on
                // stiReport_GhestSotooni in the designer part, or the layout's bands find no data.
                // The steps run in a fixed order: compile, register data, render, then print or
                // show.
                _stiReport.RegData("جدول اطلاعات قسط", rptDataSet);
                _stiReport.Render();
                _stiReport.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    // Prints the number of copies read from spinEdit_FewPrint.
                    _stiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    _stiReport.Show();
                }
                }
                catch (Exception ex)
                {
                    // On any load, compile or render error the message is shown and the whole form
                    // closes.
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }
            else
            {
                // The built-in report object is reused across runs, so its ReportName and, in
                // direct-print mode, its printer persist between clicks.
                stiReport_GhestSotooni.ReportName = Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_GhestSotooni.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_GhestSotooni.Compile();
                    stiReport_GhestSotooni.RegData("جدول اطلاعات قسط", rptDataSet);
                    stiReport_GhestSotooni.Render();
                    stiReport_GhestSotooni.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_GhestSotooni.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_GhestSotooni.Show();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }
            }
            Enabled = true;
        }

        /// <summary>
        /// Builds the WHERE text and its parameters from the grid, then runs the fixed SELECT and
        /// returns the filled dataset, or null on failure. It is called from DoWork on a
        /// thread-pool thread.
        /// </summary>
        private stiDataSet.GhestSotooni_DataSet GetInvoiceSotooniDtos()
        {
            stiDataSet.GhestSotooni_DataSet
                CarInvoicesDT = new stiDataSet.GhestSotooni_DataSet();
            // The always-true start lets every condition be appended uniformly as " AND (...)".
            string myWhere = " Where ( 1=1) ";
            List<SqlParameter> myParameters = new List<SqlParameter>();
            // Control values are read on the UI thread.
            this.Invoke((MethodInvoker)(() =>
            {
            // Rows missing a field, operator or value are skipped. Parameter names come from the
            // row index, so they stay unique even with gaps: complete rows 0 and 2 give @p0 and
            // @p2.
            for (int i = 0; i < gridView_Where.DataRowCount; i++)
            {
                object myStatusRowOperand1 = gridView_Where.GetRowCellValue(i, "gridColumn_ItemShart");
                object myStatusRowOperator = gridView_Where.GetRowCellValue(i, "gridColumn_NoeShart");
                object myStatusRowOperand2 = gridView_Where.GetRowCellValue(i, "gridColumn_MeghdareShart");
                object myStatusRowOperand3 = gridView_Where.GetRowCellValue(i, "gridColumn_IdValue");
                if (Convert.ToString(myStatusRowOperand1) != "" && Convert.ToString(myStatusRowOperator) != "" && Convert.ToString(myStatusRowOperand2) != "")
                {
                    string myParamName = "@p" + i;
                    // Handles the comparison operators, that is everything whose value does not
                    // contain "Like".
                    if (Convert.ToString(myStatusRowOperator).IndexOf("Like", StringComparison.Ordinal) < 0)
                    {
                        // Among the lookup fields, only dbo.GhestItem.GhestDate contains "Date"
                        // and takes the date branch below.
                        if (Convert.ToString(myStatusRowOperand1).IndexOf("Date", StringComparison.Ordinal) < 0)
                        {
                            // The hidden id wins when it is not blank. For example, a customer row
                            // with = and id 5 gives " AND (dbo.Ghest.CustomerId = @p0) " with @p0
                            // = "5". Without an id, the visible value is used.
                            if (Convert.ToString(myStatusRowOperand3).Trim() == "")
                            {
                                myWhere = myWhere + " AND (" + Convert.ToString(myStatusRowOperand1) + " " + Convert.ToString(myStatusRowOperator) + " " + myParamName + ") ";
                                myParameters.Add(new SqlParameter(myParamName, Convert.ToString(myStatusRowOperand2)));
                            }
                            else
                            {
                                myWhere = myWhere + " AND (" + Convert.ToString(myStatusRowOperand1) + " " + Convert.ToString(myStatusRowOperator) + " " + myParamName + ") ";
                                myParameters.Add(new SqlParameter(myParamName, Convert.ToString(myStatusRowOperand3)));
                            }
                        }
                        else
                        {
                            myWhere = myWhere + " AND (" + Convert.ToString(myStatusRowOperand1) + " " + Convert.ToString(myStatusRowOperator) + " " + myParamName + ") ";
                            // The entered Shamsi date is converted to Gregorian and sent as text
                            // in yyyy/MM/dd with the invariant culture, so the format does not
                            // change with the machine's culture. The id column is not used on this
                            // branch.
                            myParameters.Add(new SqlParameter(myParamName, m_CommonDA.ShamsiToMiladi(Convert.ToString(myStatusRowOperand2)).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture)));
                        }
                    }


                    // "Like" matches all four LIKE markers, and this test is the exact opposite of
                    // the one above, so each row takes one of the two branches.
                    if (Convert.ToString(myStatusRowOperator).IndexOf("Like", StringComparison.Ordinal) >= 0)
                    {
                        string myStatusRowOperandName = Convert.ToString(myStatusRowOperand1);
                        // Customer rows are searched by name, because the stored value for LIKE is
                        // free text and not an id.
                        if (Convert.ToString(myStatusRowOperand1) == "dbo.Ghest.CustomerId")
                        {
                            myStatusRowOperandName = "dbo.Customer.FullName";
                        }
                        switch (Convert.ToString(myStatusRowOperator))
                        {
                            case "Like":
                                // The wildcards are added in SQL around the parameter. For
                                // example, OfficeTel with value "12" gives "OfficeTel LIKE '%' +
                                // @p1 + '%'", which matches any phone containing 12.
                                myWhere = myWhere + " AND (" + myStatusRowOperandName + " LIKE '%' + " + myParamName + " + '%') ";
                                myParameters.Add(new SqlParameter(myParamName, Convert.ToString(myStatusRowOperand2)));
                                break;
                            case "NotLike":
                                myWhere = myWhere + " AND (" + myStatusRowOperandName + " NOT LIKE '%' + " + myParamName + " + '%') ";
                                myParameters.Add(new SqlParameter(myParamName, Convert.ToString(myStatusRowOperand2)));
                                break;
                            case "FirstLike":
                                // FirstLike puts the wildcard only after the value, so it matches
                                // from the start; EndLike below puts it only before, so it matches
                                // at the end.
                                myWhere = myWhere + " AND (" + myStatusRowOperandName + " LIKE " + myParamName + " + '%') ";
                                myParameters.Add(new SqlParameter(myParamName, Convert.ToString(myStatusRowOperand2)));
                                break;
                            case "EndLike":
                                myWhere = myWhere + " AND (" + myStatusRowOperandName + " LIKE '%' + " + myParamName + ") ";
                                myParameters.Add(new SqlParameter(myParamName, Convert.ToString(myStatusRowOperand2)));
                                break;
                        }
                    }

                }
            }
            }));

            // A new connection is opened per call from SplashForm.ConStr and disposed when the
            // call ends, on success or failure.
            using (SqlConnection sqlCon = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand sqlSel = new SqlCommand())
                {
                    sqlSel.Connection = sqlCon;
                    sqlSel.CommandType = CommandType.Text;
                    // The INNER joins keep only installments whose header, customer and user rows
                    // exist. Sanad is LEFT-joined twice, once as Sanad_1 for LandevanSanadId and
                    // once for TakhirSanadId, so missing sanads yield nulls. A sanad number is
                    // shown as "n1" or "n1/n2": 120 and 3 give "120/3", while 120 and 0 give
                    // "120".
                    sqlSel.CommandText = @"SELECT     dbo.Ghest.GhestId, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, dbo.Customer.OfficeTel, dbo.GhestItem.GhestNO, 
                      dbo.GhestItem.Price, dbo.GhestItem.GhestDate, CASE dbo.GhestItem.Vosool WHEN 1 THEN 'تسویه شده' ELSE 'تسویه نشده' END AS GhestStatus, 
                      dbo.GhestItem.VosoolDate, dbo.GhestItem.LandevanSanadId, 
		                  CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN CAST(Sanad_1.sanadnumber1 AS varchar(10)) 
		                  ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15)) 
		                  AS LandevanSanadNumber, dbo.GhestItem.TakhirSanadId, 
		                  CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) 
		                  ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) 
		                  AS TakhirSanadNumber, dbo.Customer.OfficeMobile, dbo.Ghest.Descriptoin, 
                          CASE IsOut WHEN 1 THEN 'قسط پرداختی' ELSE ' قسط دریافتی ' END AS GhestType, dbo.Users.UserName
FROM         dbo.Ghest INNER JOIN
                      dbo.GhestItem ON dbo.Ghest.GhestId = dbo.GhestItem.GhestId INNER JOIN
                      dbo.Customer ON dbo.Ghest.CustomerId = dbo.Customer.CustomerId INNER JOIN
                      dbo.Users ON dbo.Ghest.UserId = dbo.Users.UserId LEFT OUTER JOIN
                      dbo.Sanad ON dbo.GhestItem.TakhirSanadId = dbo.Sanad.SanadId LEFT OUTER JOIN
                      dbo.Sanad AS Sanad_1 ON dbo.GhestItem.LandevanSanadId = Sanad_1.SanadId";


                    // The WHERE text follows the FROM clause directly, which is why it begins with
                    // a space.
                    sqlSel.CommandText = sqlSel.CommandText + myWhere;
                    sqlSel.Parameters.Clear();
                    // The parameters are added to match the @p names written into myWhere.
                    sqlSel.Parameters.AddRange(myParameters.ToArray());
                    try
                    {
                        sqlCon.Open();
                        using (SqlDataAdapter sqlDA = new SqlDataAdapter(sqlSel))
                        {

                            sqlDA.SelectCommand = sqlSel;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            sqlDA.SelectCommand.CommandTimeout = 0;
                            // The rows are loaded into a table of that name inside the returned
                            // dataset, and DoWork passes the whole dataset to the report.
                            sqlDA.Fill(CarInvoicesDT, "اطلاعات قسط");
                        }
                        return CarInvoicesDT;
                    }
                    catch (Exception ex)
                    {
                        // This runs on the Task.Run worker thread started by DoWork, so the
                        // message box is shown on the UI thread.
                        this.Invoke((MethodInvoker)(() => XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1)));
                    }
                    // On a query failure null is returned, and DoWork stops without a report.
                    return null;
                }
            }
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // Opens the report-layout manager under the same "GhestSotooni" key that DoWork uses
            // to load a saved layout.
            using (GhestSotooni_stiUserReportForm myForm = new GhestSotooni_stiUserReportForm("GhestSotooni"))
                myForm.ShowDialog();
        }

        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is saved for this machine on every change, and the panel and caption follow
            // it as in the constructor.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(),myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // The chosen printer is stored under this form's own key, which the constructor reads
            // before the general default printer.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(),mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Every change is saved at once, by key only, without the host name used for the other
            // settings.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey,Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
    }
}
