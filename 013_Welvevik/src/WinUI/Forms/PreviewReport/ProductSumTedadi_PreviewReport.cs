/*
 * Lets the user build a list of filter rows in a grid, each row an item, an operator, a value and
 * a hidden id, and then report invoice item quantities summed per product that match those rows.
 * The list button turns the rows into a WHERE clause of quoted literals and hands it to a result
 * form. The print/preview button rebuilds the same clause with SQL parameters, fills a typed
 * dataset and renders either a user template or the built-in Stimulsoft report. Both buttons also
 * build a readable summary of the rows, which becomes the report variable myCondition.
 * Direct-print mode and the printer name are stored per machine under the lowercased host name,
 * and the copy count is stored through InvoicePrintSettingDA. The editor handlers keep each row
 * consistent: choosing an item clears the operator, value and id, and choosing an operator clears
 * the value and id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraSplashScreen;
using EllaLin;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    /// <summary>
    /// Editor form for the grouped-by-quantity product report. It inherits the bottom panel, the
    /// settings tab, the direct-print check box, the printer panel and the copy spin edit from
    /// MyBase_PreviewReport; the designer code below only positions them and wires their events.
    /// </summary>
    public class ProductSumTedadi_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Data-access objects are created once in the constructor and live as long as the form. Of
        /// these, the customer, common, settings, print-setting, per-PC and user-report objects are
        /// the ones the handlers below call.
        /// </summary>
        readonly CustomerDA m_CustomerDA;
        readonly CommonDA m_CommonDA;
        readonly SoftwareSettingDA m_SoftwareSettingDA;
        readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        readonly CityDA m_CityDA;
        readonly InvoiceDA m_InvoiceDA;
        readonly MyPcDefaultDA m_MyPcDefaultDA;
        readonly StiUserReportDA m_StiUserReportDA;

        #region ثابت ها و متغیر ها

        private string myWhereStr;
        /// <summary>
        /// Readable summary such as "item operator value - item operator value باشد". It is rebuilt
        /// by each button handler before use and passed to the report variable or to the result
        /// form.
        /// </summary>
        private string myCondition;
        /// <summary>
        /// Keys into the per-host settings store; the constructor assigns them and the change
        /// handlers write through them, so each must hold the same text in both places.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";

        /// <summary>
        /// Backing data for the item lookup. Its FieldName column holds the SQL column text that is
        /// later inserted verbatim into the WHERE clause.
        /// </summary>
        private DataSet gridColumn_ItemShartDataSet;
        /// <summary>
        /// Backing data for the operator lookup. gridView_Where_ShownEditor replaces this field
        /// with a narrowed table while an operator cell is being edited, but the repository item
        /// keeps the full table assigned in the constructor.
        /// </summary>
        private DataSet gridColumn_NoeShartDataSet;

        #endregion
        /// <summary>
        /// Builds the empty filter table and both lookup tables, then restores the per-host print
        /// settings. InitializeComponent must run first because every control touched here is
        /// created there.
        /// </summary>
        public ProductSumTedadi_PreviewReport()
        {
            InitializeComponent();

            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CityDA = new CityDA();
            m_InvoiceDA = new InvoiceDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();

            Text = "گزارش کالا - گروه بندی شده بر اساس تعداد کالا";

            // The four column names must equal the grid columns' FieldName values, or the cells
            // would not bind. barButtonItem_DellAllRow_ItemClick builds this same schema again, so
            // a new column has to be added in both places.
            DataTable mytbl = new DataTable();
            mytbl.Columns.Add(new DataColumn("gridColumn_ItemShart", typeof(string)));
            mytbl.Columns.Add(new DataColumn("gridColumn_NoeShart", typeof(string)));
            mytbl.Columns.Add(new DataColumn("gridColumn_MeghdareShart", typeof(string)));
            mytbl.Columns.Add(new DataColumn("gridColumn_IdValue", typeof(string)));
            gridControl_Where.DataSource = mytbl;

            // Three filter items are offered. Each value is the full SQL column name and each
            // display text is its Persian caption, so the user sees the caption while the grid
            // cell stores the column name.
            gridColumn_ItemShartDataSet = new DataSet("ItemShartDataSet");
            DataTable col_ItemShartDT = new DataTable("ItemShartDT");
            DataColumn myFieldName = new DataColumn("FieldName", typeof(string));
            DataColumn myItemShart = new DataColumn("ItemShart", typeof(string));
            col_ItemShartDT.Columns.Add(myFieldName);
            col_ItemShartDT.Columns.Add(myItemShart);
            gridColumn_ItemShartDataSet.Tables.Add(col_ItemShartDT);
            FillItemShartLookUp("dbo.Invoice.InvoiceType", "نوع فاکتور");
            FillItemShartLookUp("dbo.Invoice.InvoiceDate", "تاریخ فاکتور");
            FillItemShartLookUp("dbo.Customer.CustomerId", "نام طرف حساب");
            repositoryItemLookUpEdit_ItemShart.DataSource = gridColumn_ItemShartDataSet.Tables["ItemShartDT"];
            repositoryItemLookUpEdit_ItemShart.DisplayMember = "ItemShart";
            repositoryItemLookUpEdit_ItemShart.ValueMember = "FieldName";

            // The full operator list. Its values are the literal SQL operators that end up between
            // the column and the value in the WHERE clause.
            gridColumn_NoeShartDataSet = new DataSet("NoeShartDataSet");
            DataTable col_NoeShartDT = new DataTable("NoeShartDT");
            myFieldName = new DataColumn("FieldName", typeof(string));
            DataColumn myNoeShart = new DataColumn("NoeShart", typeof(string));
            col_NoeShartDT.Columns.Add(myFieldName);
            col_NoeShartDT.Columns.Add(myNoeShart);
            gridColumn_NoeShartDataSet.Tables.Add(col_NoeShartDT);
            FillNoeShartLookUp("=", "مساوی");
            FillNoeShartLookUp(">=", "بزرگتر مساوی");
            FillNoeShartLookUp("<=", "کوچکتر مساوی");
            FillNoeShartLookUp("<>", "مخالف");
            repositoryItemLookUpEdit_NoeShart.DataSource = gridColumn_NoeShartDataSet.Tables["NoeShartDT"];
            repositoryItemLookUpEdit_NoeShart.DisplayMember = "NoeShart";
            repositoryItemLookUpEdit_NoeShart.ValueMember = "FieldName";

            // Direct-print mode is read per machine. When it is on, the printer panel is visible
            // and the main button is captioned for printing; when it is off, the button is
            // captioned for preview.
            myDirectPrintKey = "ProductSumTedadiDirectPrint";
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }

            mydefaultPrinterName = "DefaultProductSumTedadiPrinterName";
            string mydefaultPrinter = "";
            // The report-specific printer is preferred. An empty result falls back to the
            // machine's general DefaultPrinterName entry. If both are empty, the text box stays
            // empty.
            mydefaultPrinter = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (mydefaultPrinter == "") mydefaultPrinter = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textEdit_PrinterName.EditValue = mydefaultPrinter;

            // The stored copy count is read back. A stored 0, which also covers a key that was
            // never saved if GetIdByName returns 0 for it, becomes 1, so direct printing always
            // requests at least one copy.
            myFewPrintKey = "ProductSumTedadiFewPrint";
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }
        }

        /// <summary>
        /// Appends one (SQL column, caption) pair to the item lookup table. The table must already
        /// exist in gridColumn_ItemShartDataSet.
        /// </summary>
        private void FillItemShartLookUp(string fieldName, string itemShart)
        {
            DataRow dr = gridColumn_ItemShartDataSet.Tables["ItemShartDT"].NewRow();
            dr["FieldName"] = fieldName;
            dr["ItemShart"] = itemShart;
            gridColumn_ItemShartDataSet.Tables["ItemShartDT"].Rows.Add(dr);
        }

        /// <summary>
        /// Appends one (operator, caption) pair to whatever table gridColumn_NoeShartDataSet
        /// currently holds. The constructor and gridView_Where_ShownEditor both call it right after
        /// creating a fresh table.
        /// </summary>
        private void FillNoeShartLookUp(string fieldName, string noeShart)
        {
            DataRow dr = gridColumn_NoeShartDataSet.Tables["NoeShartDT"].NewRow();
            dr["FieldName"] = fieldName;
            dr["NoeShart"] = noeShart;
            gridColumn_NoeShartDataSet.Tables["NoeShartDT"].Rows.Add(dr);
        }

        /// <summary>
        /// The form is made topmost when SplashForm._Kit contains "TopMost" at any position after
        /// its first character.
        /// </summary>
        private void ProductSumTedadi_PreviewReport_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Right-clicking a data row first focuses that row, so the delete commands in popupMenu1
        /// act on the row under the cursor rather than on the previously focused one. Clicks
        /// outside data rows show no menu.
        /// </summary>
        private void gridView_Where_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InDataRow)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view != null)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl_Where.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// Deletes the focused row after an OK/Cancel confirmation. It does nothing when the grid
        /// has no data rows.
        /// </summary>
        private void barButtonItem_DellOneRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView_Where == null || gridView_Where.DataRowCount == 0) return;
            if (XtraMessageBox.Show(" آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                gridView_Where.DeleteRow(gridView_Where.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Clears every condition by binding a brand-new empty table instead of deleting rows one
        /// by one. The schema must match the constructor's table.
        /// </summary>
        private void barButtonItem_DellAllRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView_Where == null || gridView_Where.DataRowCount == 0) return;
            if (XtraMessageBox.Show("آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                DataTable mytbl = new DataTable();
                mytbl.Columns.Add(new DataColumn("gridColumn_ItemShart", typeof(string)));
                mytbl.Columns.Add(new DataColumn("gridColumn_NoeShart", typeof(string)));
                mytbl.Columns.Add(new DataColumn("gridColumn_MeghdareShart", typeof(string)));
                mytbl.Columns.Add(new DataColumn("gridColumn_IdValue", typeof(string)));
                gridControl_Where.DataSource = mytbl;
            }
        }

        /// <summary>
        /// PopulateColumns rebuilds the drop-down columns from the current DataSource. The column
        /// count check skips the renaming when there is no source, because indexing the columns by
        /// name would then fail. Hiding FieldName leaves only the caption visible in the list.
        /// </summary>
        private void repositoryItemLookUpEdit_ItemShart_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit edit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0)
                {
                    edit.Properties.Columns["FieldName"].Visible = false;
                    edit.Properties.Columns["ItemShart"].Caption = "آیتم شرط";
                }
            }
        }

        /// <summary>
        /// Same column setup as the item lookup, applied to whichever operator table the active
        /// editor is bound to at that moment.
        /// </summary>
        private void repositoryItemLookUpEdit_NoeShart_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit edit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0)
                {
                    edit.Properties.Columns["FieldName"].Visible = false;
                    edit.Properties.Columns["NoeShart"].Caption = "نوع شرط";
                }
            }
        }



        private void gridView_Where_ShowingEditor(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Narrows the operator drop-down to the operators that suit the row's chosen item, but
        /// only while an operator cell's lookup editor is open. Invoice type and customer get "="
        /// and "&lt;&gt;"; invoice date also gets "&gt;=" and "&lt;=". With no item chosen the
        /// editor gets no data source, so no operator can be picked. An item outside the three
        /// cases gets an empty list. The new table is bound only to the active editor, so display
        /// text in cells that are not being edited still resolves through the constructor's full
        /// table.
        /// </summary>
        private void gridView_Where_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit && view.FocusedColumn.FieldName == "gridColumn_NoeShart")
            {
                object mItemShart = gridView_Where.GetFocusedRowCellValue("gridColumn_ItemShart");
                DevExpress.XtraEditors.LookUpEdit edit = view.ActiveEditor as DevExpress.XtraEditors.LookUpEdit;
                if (mItemShart == null)
                {
                    edit.Properties.DataSource = null;
                }
                else
                {
                    gridColumn_NoeShartDataSet = new DataSet("NoeShartDataSet");
                    DataTable col_NoeShartDT = new DataTable("NoeShartDT");
                    DataColumn myFieldName = new DataColumn("FieldName", typeof(string));
                    DataColumn myNoeShart = new DataColumn("NoeShart", typeof(string));
                    col_NoeShartDT.Columns.Add(myFieldName);
                    col_NoeShartDT.Columns.Add(myNoeShart);
                    gridColumn_NoeShartDataSet.Tables.Add(col_NoeShartDT);

                    switch (mItemShart.ToString())
                    {
                        case "dbo.Invoice.InvoiceType":
                            {
                                FillNoeShartLookUp("=", "مساوی");
                                FillNoeShartLookUp("<>", "مخالف");
                                break;
                            }

                        case "dbo.Invoice.InvoiceDate":
                            {
                                FillNoeShartLookUp("=", "مساوی");
                                FillNoeShartLookUp("<>", "مخالف");
                                FillNoeShartLookUp(">=", "بزرگتر مساوی");
                                FillNoeShartLookUp("<=", "کوچکتر مساوی");
                                break;
                            }

                        case "dbo.Customer.CustomerId":
                            {
                                FillNoeShartLookUp("=", "مساوی");
                                FillNoeShartLookUp("<>", "مخالف");
                                break;
                            }
                    }
                    edit.Properties.DataSource = gridColumn_NoeShartDataSet.Tables["NoeShartDT"];
                    edit.Properties.DisplayMember = "NoeShart";
                    edit.Properties.ValueMember = "FieldName";
                }
            }
        }

        /// <summary>
        /// A row that has an item must also have a non-empty operator and value, or the grid
        /// rejects it and keeps the user on the row. A row with no item is accepted, so the blank
        /// new-item row can be left without error.
        /// </summary>
        private void gridView_Where_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            if (Convert.ToString(gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_ItemShart"])) != "")
            {
                object mNoeShart = gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);
                object mMeghdarshart = gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_MeghdareShart"]);
                if (mNoeShart == null || Convert.ToString(mNoeShart) == "" || mMeghdarshart == null || Convert.ToString(mMeghdarshart) == "")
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
        /// The value cell's text editor is hidden in the designer, so a value can only be set
        /// through the dialogs opened here, and only after both an item and an operator are chosen.
        /// A date is stored as the dialog's text with no id. A customer stores its id in the hidden
        /// IdValue cell and its name in the value cell. An invoice type stores the list index in
        /// IdValue and the label in the value cell.
        /// </summary>
        private void repositoryItemButtonEdit_MeghdareShart_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit edit = sender as DevExpress.XtraEditors.ButtonEdit;
            if (edit == null)
            {
                return;
            }
            DataRow dr = gridView_Where.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }

            object mItemShart = gridView_Where.GetRowCellValue(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_ItemShart"]);
            object mNoeShart = gridView_Where.GetRowCellValue(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);
            string myItemStr = gridView_Where.GetRowCellDisplayText(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_ItemShart"]);
            string myNoTmStr = gridView_Where.GetRowCellDisplayText(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);

            if (mItemShart != null && mNoeShart != null && myItemStr != "" && myNoTmStr != "")
            {
                switch (Convert.ToString(mItemShart))
                {
                    case "dbo.Invoice.InvoiceDate":
                        {
                            // The prompt joins the displayed item and operator, for example "تاریخ
                            // فاکتور مساوی :". Only the value cell is set here; IdValue stays as
                            // the earlier edits left it.
                            GetDateValueForm frm = new GetDateValueForm(myItemStr + " " + myNoTmStr + " :");
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                edit.EditValue = frm.myValue;
                            }
                            frm.Dispose();
                            break;
                        }

                    case "dbo.Customer.CustomerId":
                        {
                            switch (Convert.ToString(mNoeShart))
                            {
                                case "=":
                                case "<>":
                                    {
                                        // Loads every customer with an empty filter each time the
                                        // button is pressed. The lookup form is told to show
                                        // CustomerName and return CustomerId.
                                        List<Welvevik.MODEL.DapperDTO.CustomerSimpleDTO> myDtos = m_CustomerDA.FindAllCustomerByDapper("");
                                        GetLookUpValueForm frm = new GetLookUpValueForm(myItemStr + " " + myNoTmStr + " :", myDtos, "Customer", "CustomerName", "CustomerId");
                                        if (frm.ShowDialog() == DialogResult.OK)
                                        {
                                            dr["gridColumn_IdValue"] = frm.myValue;
                                            edit.EditValue = frm.myValueSTR;
                                        }
                                        frm.Dispose();
                                        break;
                                    }
                            }
                            break;
                        }

                    case "dbo.Invoice.InvoiceType":
                        {
                            switch (Convert.ToString(mNoeShart))
                            {
                                case "=":
                                case "<>":
                                    {
                                        // The list order defines the stored index: 0 through 3 in
                                        // this order. Both WHERE builders and both summary
                                        // builders map these same indexes, so reordering this list
                                        // changes what every index means everywhere.
                                        IList<string> myList = new List<string>() { "خرید", "فروش", "برگشت از خرید", "برگشت از فروش" };
                                        GetComboBoxValueForm frm = new GetComboBoxValueForm(myItemStr + " " + myNoTmStr + " :", myList);
                                        if (frm.ShowDialog() == DialogResult.OK)
                                        {
                                            dr["gridColumn_IdValue"] = frm.myValue;
                                            edit.EditValue = myList[frm.myValue];
                                        }
                                        frm.Dispose();
                                        break;
                                    }
                            }
                            break;
                        }
                }
            }

        }

        /// <summary>
        /// A new item makes the old operator, value and id meaningless. For example, an
        /// invoice-type index 2 left in place would otherwise be read as a customer id, so all
        /// three cells are cleared.
        /// </summary>
        private void repositoryItemLookUpEdit_ItemShart_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit edit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (edit != null)
            {
                object myEditValue = edit.EditValue;
                DataRow dr = gridView_Where.GetFocusedDataRow();
                if (dr == null)
                {
                    return;
                }
                dr["gridColumn_NoeShart"] = null;
                dr["gridColumn_MeghdareShart"] = null;
                dr["gridColumn_IdValue"] = null;
            }
        }

        /// <summary>
        /// Changing the operator clears the value and id, so a value picked under one operator is
        /// never reused under another.
        /// </summary>
        private void repositoryItemLookUpEdit_NoeShart_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit edit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (edit != null)
            {
                object myEditValue = edit.EditValue;
                DataRow dr = gridView_Where.GetFocusedDataRow();
                if (dr == null)
                {
                    return;
                }
                dr["gridColumn_MeghdareShart"] = null;
                dr["gridColumn_IdValue"] = null;
            }
        }

        /// <summary>
        /// Builds a WHERE clause with inline literals for the list view and opens the result form
        /// modally with the form title, that clause and the summary. The clause always starts by
        /// excluding products whose Model equals the marker text, so every condition is appended
        /// with AND.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            string myreportName = Text;
            myWhereStr = " Where (dbo.Product.Model <> '#*Not_Article*#') ";
            for (int i = 0; i < gridView_Where.DataRowCount; i++)
            {
                object mItemshart = gridView_Where.GetRowCellValue(i, "gridColumn_ItemShart");
                object mNoeshart = gridView_Where.GetRowCellValue(i, "gridColumn_NoeShart");
                object mMeghdareshart = gridView_Where.GetRowCellValue(i, "gridColumn_MeghdareShart");
                object mValue = gridView_Where.GetRowCellValue(i, "gridColumn_IdValue");
                // Only fully filled rows count. A half-filled row is skipped silently, not
                // rejected.
                if (mItemshart != null && mNoeshart != null && mMeghdareshart != null && Convert.ToString(mItemshart) != "" && Convert.ToString(mNoeshart) != "" && Convert.ToString(mMeghdareshart) != "")
                {
                    // Among the three items, only dbo.Invoice.InvoiceDate contains "Date", so this
                    // branch covers invoice type and customer.
                    if (Convert.ToString(mItemshart).IndexOf("Date", StringComparison.Ordinal) < 0)
                    {
                        // With no id, the displayed value text is quoted. Convert.ToString turns a
                        // null id into "", so an empty cell takes this branch too.
                        if (Convert.ToString(mValue).Trim() == "")
                            myWhereStr = myWhereStr + " AND (" + Convert.ToString(mItemshart) + " " + Convert.ToString(mNoeshart) + " " + ToSqlLiteral(Convert.ToString(mMeghdareshart)) + ") ";
                        else
                        {
                            if (Convert.ToString(mItemshart) == "dbo.Invoice.InvoiceType")
                            {
                                string myStrInvoiceType = "";
                                // Maps the stored list index to the code compared against the
                                // column. For example, index 1 (the second list entry) gives " AND
                                // (dbo.Invoice.InvoiceType = 'F') ". An index outside 0–3 leaves
                                // the code empty, which gives the comparison ''.
                                switch (Convert.ToInt32(mValue))
                                {
                                    case 0:
                                        {
                                            myStrInvoiceType = "K";
                                            break;
                                        }
                                    case 1:
                                        {
                                            myStrInvoiceType = "F";
                                            break;
                                        }
                                    case 2:
                                        {
                                            myStrInvoiceType = "X";
                                            break;
                                        }
                                    case 3:
                                        {
                                            myStrInvoiceType = "Y";
                                            break;
                                        }
                                }
                                myWhereStr = myWhereStr + " AND (" + Convert.ToString(mItemshart) + " " + Convert.ToString(mNoeshart) + " '" + myStrInvoiceType + "') ";
                            }
                            else
                            {
                                myWhereStr = myWhereStr + " AND (" + Convert.ToString(mItemshart) + " " + Convert.ToString(mNoeshart) + " " + ToSqlLiteral(Convert.ToString(mValue)) + ") ";
                            }
                        }
                    }
                    else
                    {
                        // The entered date is converted with ShamsiToMiladi and written as
                        // yyyy/MM/dd with the invariant culture, so the digits and separators do
                        // not depend on the machine's culture. For example, ">=" with the
                        // converted date 2020-03-21 gives " AND (dbo.Invoice.InvoiceDate >=
                        // '2020/03/21') ".
                        myWhereStr = myWhereStr + " AND (" + Convert.ToString(mItemshart) + " " + Convert.ToString(mNoeshart) + " '" + m_CommonDA.ShamsiToMiladi(Convert.ToString(mMeghdareshart)).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
                    }
                }
            }


            // The summary uses display texts, not stored values. Invoice type is the exception:
            // its label is rebuilt from the index, and any other index adds nothing.
            myCondition = "";
            for (int i = 0; i < gridView_Where.DataRowCount; i++)
            {
                object mItemshart = gridView_Where.GetRowCellValue(i, "gridColumn_ItemShart");
                object mNoeshart = gridView_Where.GetRowCellValue(i, "gridColumn_NoeShart");
                object mMeghdareshart = gridView_Where.GetRowCellValue(i, "gridColumn_MeghdareShart");
                object mValue = gridView_Where.GetRowCellValue(i, "gridColumn_IdValue");
                if (mItemshart != null && mNoeshart != null && mMeghdareshart != null && Convert.ToString(mItemshart) != "" && Convert.ToString(mNoeshart) != "" && Convert.ToString(mMeghdareshart) != "")
                {
                    object myItemStr = gridView_Where.GetRowCellDisplayText(i, "gridColumn_ItemShart");
                    object myNoTmStr = gridView_Where.GetRowCellDisplayText(i, "gridColumn_NoeShart");
                    object myMghstr = gridView_Where.GetRowCellDisplayText(i, "gridColumn_MeghdareShart");
                    myCondition = myCondition + myItemStr + " " + myNoTmStr + " ";
                    if (Convert.ToString(mItemshart) == "dbo.Invoice.InvoiceType")
                    {
                        switch (Convert.ToInt32(mValue))
                        {
                            case 0:
                                {
                                    myCondition = myCondition + " خرید ";
                                    break;
                                }
                            case 1:
                                {
                                    myCondition = myCondition + " فروش ";
                                    break;
                                }
                            case 2:
                                {
                                    myCondition = myCondition + " برگشت از خرید ";
                                    break;
                                }
                            case 3:
                                {
                                    myCondition = myCondition + " برگشت از فروش ";
                                    break;
                                }
                            default:
                                {
                                    break;
                                }
                        }
                    }
                    else
                    {
                        myCondition = myCondition + myMghstr;
                    }

                    // Every counted row ends with the three-character separator " - ".
                    myCondition = myCondition + " - ";
                }
            }
            if (myCondition.Trim() != "")
            {
                // Cuts exactly the last separator and closes the sentence. For example, "X Y Z - "
                // becomes "X Y Z" and then "X Y Z باشد ". With no counted rows the summary stays
                // empty.
                myCondition = myCondition.Substring(0, myCondition.Length - 3);
                myCondition = myCondition + " باشد ";
            }

            using (Welvevik.WinUI.Forms.PreviewReportResult.ProductSumTedadi_previewReportResultForm frm = new Welvevik.WinUI.Forms.PreviewReportResult.ProductSumTedadi_previewReportResultForm(myreportName, myWhereStr, myCondition))
                frm.ShowDialog();
        }

        /// <summary>
        /// Wraps a value in single quotes and doubles any quote inside it. For example, O'Neil
        /// becomes 'O''Neil', and null becomes ''.
        /// </summary>
        private static string ToSqlLiteral(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Builds the same summary as simpleButton_ShowListi_Click and then runs the report. The
        /// WHERE clause is not built here because GetGridDtos builds its own parameterized version.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            myCondition = "";
            for (int i = 0; i < gridView_Where.DataRowCount; i++)
            {
                object mItemshart = gridView_Where.GetRowCellValue(i, "gridColumn_ItemShart");
                object mNoeshart = gridView_Where.GetRowCellValue(i, "gridColumn_NoeShart");
                object mMeghdareshart = gridView_Where.GetRowCellValue(i, "gridColumn_MeghdareShart");
                object mValue = gridView_Where.GetRowCellValue(i, "gridColumn_IdValue");
                if (mItemshart != null && mNoeshart != null && mMeghdareshart != null && Convert.ToString(mItemshart) != "" && Convert.ToString(mNoeshart) != "" && Convert.ToString(mMeghdareshart) != "")
                {
                    object myItemStr = gridView_Where.GetRowCellDisplayText(i, "gridColumn_ItemShart");
                    object myNoTmStr = gridView_Where.GetRowCellDisplayText(i, "gridColumn_NoeShart");
                    object myMghstr = gridView_Where.GetRowCellDisplayText(i, "gridColumn_MeghdareShart");
                    myCondition = myCondition + myItemStr + " " + myNoTmStr + " ";
                    if (Convert.ToString(mItemshart) == "dbo.Invoice.InvoiceType")
                    {
                        switch (Convert.ToInt32(mValue))
                        {
                            case 0:
                                {
                                    myCondition = myCondition + " خرید ";
                                    break;
                                }
                            case 1:
                                {
                                    myCondition = myCondition + " فروش ";
                                    break;
                                }
                            case 2:
                                {
                                    myCondition = myCondition + " برگشت از خرید ";
                                    break;
                                }
                            case 3:
                                {
                                    myCondition = myCondition + " برگشت از فروش ";
                                    break;
                                }
                            default:
                                {
                                    break;
                                }
                        }
                    }
                    else
                    {
                        myCondition = myCondition + myMghstr;
                    }

                    myCondition = myCondition + " - ";
                }
            }
            if (myCondition.Trim() != "")
            {
                myCondition = myCondition.Substring(0, myCondition.Length - 3);
                myCondition = myCondition + " باشد ";
            }

            DoWork();
        }

        /// <summary>
        /// Loads the data behind a wait form, then renders either the saved user
        /// template or the built-in report, and prints or previews it depending on the direct-print
        /// setting.
        /// </summary>
        private async void DoWork()
        {
            // The form stays disabled while data loads and the report renders, so the buttons
            // cannot start a second run. Each early return re-enables it first.
            Enabled = false;
            SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, false);
            // The query runs synchronously on the UI thread while the wait form is shown. A null
            // result means the query failed and its error has already been shown.
            Welvevik.WinUI.Forms.stiDataSet.ProductSumTedadi_DataSet ds = GetGridDtos();
            SplashScreenManager.CloseForm(false);
            if (ds == null)
            {
                Enabled = true;
                return;
            }

            stiDataSet.ProductSumTedadi_DataSet myDataSet = ds;

            Enabled = false;

            // The chosen template name is read per machine. An empty name or the default-template
            // name selects the built-in report in the else branch.
            string myTemplateName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "ProductSumTedadi_RepDefaultName");
            StiDesigner.DontAskSaveReport = true;
            if (myTemplateName != "" && myTemplateName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Looks up the saved template under the same "ProductSumTedadi" key that
                // simpleButton_AdvancedForm_Click passes to the template form. A null result means
                // the template was removed.
                MODEL.DATA.StiUserReportDATA myStiU = m_StiUserReportDA.GetByReportName("ProductSumTedadi", myTemplateName);
                if (myStiU == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                try
                {
                // A fresh report is loaded from the stored stream on each run, so nothing carries
                // over between runs.
                StiReport myRep = new StiReport();
                myRep.ReportName = Text;
                myRep.Load(myStiU.StiReportFileStream);
                if (checkEdit_DirectPrint.Checked)
                {
                    myRep.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }

                // The order matters: the template is compiled first, then the myCondition variable
                // is set on the compiled report, then the data is registered under the name the
                // template's data source uses, and only then is the report rendered.
                myRep.Compile();
                myRep["myCondition"] = myCondition;
                myRep.RegData("جدول اطلاعات", myDataSet);
                myRep.Render();
                myRep.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    // Prints without showing a print dialog, to the printer set above, using the
                    // spin edit's copy count as a short.
                    myRep.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    myRep.Show();
                }
                }
                catch (Exception ex)
                {
                    // A failure in the template path shows the message and leaves the form open.
                    XtraMessageBox.Show(ex.Message);
                }
            }
            else
            {
                // The built-in report comes from the designer resource and is bound to a data
                // source of the same name that RegData replaces below. The same compile → variable
                // → data → render order applies.
                stiReport_ProductSumTedadi.ReportName = Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_ProductSumTedadi.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }


                    stiReport_ProductSumTedadi.Compile();
                    stiReport_ProductSumTedadi["myCondition"] = myCondition;
                    stiReport_ProductSumTedadi.RegData("جدول اطلاعات", myDataSet);
                    stiReport_ProductSumTedadi.Render();
                    stiReport_ProductSumTedadi.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_ProductSumTedadi.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_ProductSumTedadi.Show();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    // A failure in the built-in path shows the message and then closes this form.
                    Close();
                }
            }
            Enabled = true;
        }

        /// <summary>
        /// Runs the grouped query and returns a filled typed dataset, or null if the query failed.
        /// The WHERE clause follows the same branches as simpleButton_ShowListi_Click, but every
        /// value goes into a SqlParameter instead of being inlined.
        /// </summary>
        private stiDataSet.ProductSumTedadi_DataSet GetGridDtos()
        {
            stiDataSet.ProductSumTedadi_DataSet ds = new stiDataSet.ProductSumTedadi_DataSet();
            List<System.Data.SqlClient.SqlParameter> myParameters = new List<System.Data.SqlClient.SqlParameter>();
            myWhereStr = " Where (dbo.Product.Model <> '#*Not_Article*#') ";
            for (int i = 0; i < gridView_Where.DataRowCount; i++)
            {
                object mItemshart = gridView_Where.GetRowCellValue(i, "gridColumn_ItemShart");
                object mNoeshart = gridView_Where.GetRowCellValue(i, "gridColumn_NoeShart");
                object mMeghdareshart = gridView_Where.GetRowCellValue(i, "gridColumn_MeghdareShart");
                object mValue = gridView_Where.GetRowCellValue(i, "gridColumn_IdValue");
                // Parameter names come from the grid row index, so they stay unique even when rows
                // are skipped. For example, filled rows 0 and 2 produce @Param0 and @Param2 with
                // no @Param1.
                string myParamName = "@Param" + i;
                if (mItemshart != null && mNoeshart != null && mMeghdareshart != null && Convert.ToString(mItemshart) != "" && Convert.ToString(mNoeshart) != "" && Convert.ToString(mMeghdareshart) != "")
                {
                    if (Convert.ToString(mItemshart).IndexOf("Date", StringComparison.Ordinal) < 0)
                    {
                        if (Convert.ToString(mValue).Trim() == "")
                        {
                            myWhereStr = myWhereStr + " AND (" + Convert.ToString(mItemshart) + " " + Convert.ToString(mNoeshart) + " " + myParamName + ") ";
                            myParameters.Add(new System.Data.SqlClient.SqlParameter(myParamName, Convert.ToString(mMeghdareshart)));
                        }
                        else
                        {
                            if (Convert.ToString(mItemshart) == "dbo.Invoice.InvoiceType")
                            {
                                string myStrInvoiceType = "";
                                switch (Convert.ToInt32(mValue))
                                {
                                    case 0:
                                        {
                                            myStrInvoiceType = "K";
                                            break;
                                        }
                                    case 1:
                                        {
                                            myStrInvoiceType = "F";
                                            break;
                                        }
                                    case 2:
                                        {
                                            myStrInvoiceType = "X";
                                            break;
                                        }
                                    case 3:
                                        {
                                            myStrInvoiceType = "Y";
                                            break;
                                        }
                                }
                                myWhereStr = myWhereStr + " AND (" + Convert.ToString(mItemshart) + " " + Convert.ToString(mNoeshart) + " " + myParamName + ") ";
                                myParameters.Add(new System.Data.SqlClient.SqlParameter(myParamName, myStrInvoiceType));
                            }
                            else
                            {
                                myWhereStr = myWhereStr + " AND (" + Convert.ToString(mItemshart) + " " + Convert.ToString(mNoeshart) + " " + myParamName + ") ";
                                myParameters.Add(new System.Data.SqlClient.SqlParameter(myParamName, Convert.ToString(mValue)));
                            }
                        }
                    }
                    else
                    {
                        myWhereStr = myWhereStr + " AND (" + Convert.ToString(mItemshart) + " " + Convert.ToString(mNoeshart) + " " + myParamName + ") ";
                        // The converted date is bound as a yyyy/MM/dd string, not as a DateTime,
                        // so SQL Server converts it to the column's type when it compares.
                        myParameters.Add(new System.Data.SqlClient.SqlParameter(myParamName, m_CommonDA.ShamsiToMiladi(Convert.ToString(mMeghdareshart)).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture)));
                    }
                }
            }


            // The query opens its own connection instead of sharing one with the form.
            using (System.Data.SqlClient.SqlConnection myConn = new System.Data.SqlClient.SqlConnection(SplashForm.ConStr))
            {
                using (System.Data.SqlClient.SqlCommand myComm = new System.Data.SqlClient.SqlCommand())
                {
                    myComm.Connection = myConn;
                    myComm.CommandType = CommandType.Text;
                    // Sums InvoiceItem.Few per product, unit, unit price and customer name, and
                    // SumTotalPrice is that sum multiplied by the price. Because price is a
                    // grouping key, one product sold at two prices gives two rows. For example, 3
                    // units at 10 and 2 units at 12 give SumFew 3 with total 30 and SumFew 2 with
                    // total 24. The left join keeps invoices that have no customer, with a null
                    // FullName.
                    myComm.CommandText = "SELECT     TOP (100) PERCENT dbo.Product.ProductId, dbo.Product.ProductName,  dbo.Product.ProductCode, SUM(dbo.InvoiceItem.Few) AS SumFew,  dbo.UOM.UOMName, dbo.InvoiceItem.Price, SUM(dbo.InvoiceItem.Few) * dbo.InvoiceItem.Price AS SumTotalPrice, dbo.Customer.FullName ";
                    myComm.CommandText = myComm.CommandText + "   FROM         dbo.InvoiceItem INNER JOIN               dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN               dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN               dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId LEFT OUTER JOIN               dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId ";
                    // myWhereStr is appended between FROM and GROUP BY, and its placeholders rely
                    // on the parameters added below.
                    myComm.CommandText = myComm.CommandText + myWhereStr;
                    myComm.CommandText = myComm.CommandText + " GROUP BY dbo.Product.ProductId, dbo.Product.ProductName,     dbo.Product.ProductCode, dbo.UOM.UOMName , dbo.InvoiceItem.Price, dbo.Customer.FullName ";
                    myComm.CommandText = myComm.CommandText + " ORDER BY dbo.Product.ProductId, dbo.Product.ProductName,  dbo.Product.ProductCode, dbo.UOM.UOMName , dbo.InvoiceItem.Price, dbo.Customer.FullName ";
                    // The parameter list is emptied and then filled with exactly the parameters
                    // created for myWhereStr above.
                    myComm.Parameters.Clear();
                    myComm.Parameters.AddRange(myParameters.ToArray());
                    try
                    {
                        myConn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter myDataAdapter = new System.Data.SqlClient.SqlDataAdapter(myComm))
                        {
                            myDataAdapter.SelectCommand = myComm;
                            // A timeout of 0 lets the query run as long as it needs, without an
                            // ADO.NET time limit.
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            // Fills the typed dataset's "اطلاعات کالا" table. That table name has
                            // to match what the report bands read.
                            myDataAdapter.Fill(ds, "اطلاعات کالا");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        // On failure the error is shown here and null is returned, so DoWork
                        // re-enables the form and stops.
                        return null;
                    }
                }
            }

            return ds;
        }

        /// <summary>
        /// Saves the direct-print choice for this machine at once. It shows the printer panel only
        /// in print mode and switches the main button's caption between print and preview.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        /// <summary>
        /// The chosen printer is shown in the text box and saved under the report's own key, not
        /// the general DefaultPrinterName, so it overrides the fallback the constructor uses.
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

        /// <summary>
        /// Saves the copy count on every change. The mask "n0" in the designer limits input to
        /// whole numbers.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        /// <summary>
        /// Opens the template manager for this report modally. The key passed here must match the
        /// one DoWork uses to load the chosen template.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            using (Welvevik.WinUI.Forms.StiUserReport.ProductSumTedadi_stiUserReportForm frm =
                new Welvevik.WinUI.Forms.StiUserReport.ProductSumTedadi_stiUserReportForm("ProductSumTedadi"))
                frm.ShowDialog();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, which holds popupMenu1 and barManager1, and
        /// then runs the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires every handler above to its control. The button edit's text
        /// editor is hidden, so values come only from the dialogs. The IdValue column is not made
        /// visible, so it carries ids unseen. The built-in report is loaded from a resource and
        /// given a data source named "جدول اطلاعات", the same name RegData uses.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductSumTedadi_PreviewReport));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Where = new DevExpress.XtraGrid.GridControl();
            this.gridView_Where = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_ItemShart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_ItemShart = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn_NoeShart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_NoeShart = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn_MeghdareShart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit_MeghdareShart = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn_IdValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_IdValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem_DellOneRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DellAllRow = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.stiReport_ProductSumTedadi = new Stimulsoft.Report.StiReport();
            this.productSumTedadi_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.ProductSumTedadi_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول اطلاعات", this.productSumTedadi_DataSet1);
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Where)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Where)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_ItemShart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_NoeShart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit_MeghdareShart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_IdValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productSumTedadi_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 434);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(609, 81);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(402, 11);
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(16, 11);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(209, 11);
            this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(609, 515);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupControl1);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage1.Size = new System.Drawing.Size(603, 468);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.groupControl1, 0);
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
            // groupControl1
            // 
            this.groupControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.gridControl_Where);
            this.groupControl1.Location = new System.Drawing.Point(11, 117);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(585, 266);
            this.groupControl1.TabIndex = 20;
            this.groupControl1.Text = "شرط گذاری";
            // 
            // gridControl_Where
            // 
            this.gridControl_Where.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Where.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_Where.Location = new System.Drawing.Point(2, 20);
            this.gridControl_Where.MainView = this.gridView_Where;
            this.gridControl_Where.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl_Where.Name = "gridControl_Where";
            this.gridControl_Where.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit_ItemShart,
            this.repositoryItemLookUpEdit_NoeShart,
            this.repositoryItemButtonEdit_MeghdareShart,
            this.repositoryItemTextEdit_IdValue});
            this.gridControl_Where.Size = new System.Drawing.Size(581, 244);
            this.gridControl_Where.TabIndex = 0;
            this.gridControl_Where.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Where});
            // 
            // gridView_Where
            // 
            this.gridView_Where.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Where.Appearance.Row.Options.UseFont = true;
            this.gridView_Where.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Where.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView_Where.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Where.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_Where.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_ItemShart,
            this.gridColumn_NoeShart,
            this.gridColumn_MeghdareShart,
            this.gridColumn_IdValue});
            this.gridView_Where.DetailHeight = 284;
            this.gridView_Where.GridControl = this.gridControl_Where;
            this.gridView_Where.Name = "gridView_Where";
            this.gridView_Where.OptionsMenu.EnableColumnMenu = false;
            this.gridView_Where.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView_Where.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView_Where.OptionsView.RowAutoHeight = true;
            this.gridView_Where.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView_Where.OptionsView.ShowFooter = true;
            this.gridView_Where.OptionsView.ShowGroupPanel = false;
            this.gridView_Where.RowHeight = 30;
            this.gridView_Where.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_Where_PopupMenuShowing);
            this.gridView_Where.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView_Where_ShowingEditor);
            this.gridView_Where.ShownEditor += new System.EventHandler(this.gridView_Where_ShownEditor);
            this.gridView_Where.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView_Where_ValidateRow);
            // 
            // gridColumn_ItemShart
            // 
            this.gridColumn_ItemShart.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_ItemShart.AppearanceCell.Options.UseFont = true;
            this.gridColumn_ItemShart.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_ItemShart.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_ItemShart.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_ItemShart.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_ItemShart.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_ItemShart.Caption = "آیتم شرط";
            this.gridColumn_ItemShart.ColumnEdit = this.repositoryItemLookUpEdit_ItemShart;
            this.gridColumn_ItemShart.FieldName = "gridColumn_ItemShart";
            this.gridColumn_ItemShart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn_ItemShart.ImageOptions.Image")));
            this.gridColumn_ItemShart.MinWidth = 17;
            this.gridColumn_ItemShart.Name = "gridColumn_ItemShart";
            this.gridColumn_ItemShart.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ItemShart.OptionsColumn.AllowMove = false;
            this.gridColumn_ItemShart.OptionsColumn.AllowShowHide = false;
            this.gridColumn_ItemShart.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ItemShart.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ItemShart.OptionsFilter.AllowFilter = false;
            this.gridColumn_ItemShart.Visible = true;
            this.gridColumn_ItemShart.VisibleIndex = 0;
            this.gridColumn_ItemShart.Width = 64;
            // 
            // repositoryItemLookUpEdit_ItemShart
            // 
            this.repositoryItemLookUpEdit_ItemShart.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_ItemShart.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_ItemShart.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_ItemShart.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_ItemShart.AutoHeight = false;
            this.repositoryItemLookUpEdit_ItemShart.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_ItemShart.Name = "repositoryItemLookUpEdit_ItemShart";
            this.repositoryItemLookUpEdit_ItemShart.NullText = "اینجا کلیک کنید";
            this.repositoryItemLookUpEdit_ItemShart.ShowHeader = false;
            this.repositoryItemLookUpEdit_ItemShart.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repositoryItemLookUpEdit_ItemShart_QueryPopUp);
            this.repositoryItemLookUpEdit_ItemShart.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEdit_ItemShart_EditValueChanged);
            // 
            // gridColumn_NoeShart
            // 
            this.gridColumn_NoeShart.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_NoeShart.AppearanceCell.Options.UseFont = true;
            this.gridColumn_NoeShart.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_NoeShart.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_NoeShart.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_NoeShart.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_NoeShart.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_NoeShart.Caption = "نوع شرط";
            this.gridColumn_NoeShart.ColumnEdit = this.repositoryItemLookUpEdit_NoeShart;
            this.gridColumn_NoeShart.FieldName = "gridColumn_NoeShart";
            this.gridColumn_NoeShart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn_NoeShart.ImageOptions.Image")));
            this.gridColumn_NoeShart.MinWidth = 17;
            this.gridColumn_NoeShart.Name = "gridColumn_NoeShart";
            this.gridColumn_NoeShart.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_NoeShart.OptionsColumn.AllowMove = false;
            this.gridColumn_NoeShart.OptionsColumn.AllowShowHide = false;
            this.gridColumn_NoeShart.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_NoeShart.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_NoeShart.OptionsFilter.AllowFilter = false;
            this.gridColumn_NoeShart.Visible = true;
            this.gridColumn_NoeShart.VisibleIndex = 1;
            this.gridColumn_NoeShart.Width = 64;
            // 
            // repositoryItemLookUpEdit_NoeShart
            // 
            this.repositoryItemLookUpEdit_NoeShart.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_NoeShart.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_NoeShart.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_NoeShart.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_NoeShart.AutoHeight = false;
            this.repositoryItemLookUpEdit_NoeShart.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_NoeShart.Name = "repositoryItemLookUpEdit_NoeShart";
            this.repositoryItemLookUpEdit_NoeShart.NullText = "اینجا کلیک کنید";
            this.repositoryItemLookUpEdit_NoeShart.ShowHeader = false;
            this.repositoryItemLookUpEdit_NoeShart.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repositoryItemLookUpEdit_NoeShart_QueryPopUp);
            this.repositoryItemLookUpEdit_NoeShart.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEdit_NoeShart_EditValueChanged);
            // 
            // gridColumn_MeghdareShart
            // 
            this.gridColumn_MeghdareShart.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_MeghdareShart.AppearanceCell.Options.UseFont = true;
            this.gridColumn_MeghdareShart.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_MeghdareShart.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_MeghdareShart.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_MeghdareShart.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_MeghdareShart.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_MeghdareShart.Caption = "مقدار شرط";
            this.gridColumn_MeghdareShart.ColumnEdit = this.repositoryItemButtonEdit_MeghdareShart;
            this.gridColumn_MeghdareShart.FieldName = "gridColumn_MeghdareShart";
            this.gridColumn_MeghdareShart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn_MeghdareShart.ImageOptions.Image")));
            this.gridColumn_MeghdareShart.MinWidth = 17;
            this.gridColumn_MeghdareShart.Name = "gridColumn_MeghdareShart";
            this.gridColumn_MeghdareShart.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_MeghdareShart.OptionsColumn.AllowMove = false;
            this.gridColumn_MeghdareShart.OptionsColumn.AllowShowHide = false;
            this.gridColumn_MeghdareShart.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_MeghdareShart.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_MeghdareShart.OptionsFilter.AllowFilter = false;
            this.gridColumn_MeghdareShart.Visible = true;
            this.gridColumn_MeghdareShart.VisibleIndex = 2;
            this.gridColumn_MeghdareShart.Width = 64;
            // 
            // repositoryItemButtonEdit_MeghdareShart
            // 
            this.repositoryItemButtonEdit_MeghdareShart.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemButtonEdit_MeghdareShart.Appearance.Options.UseFont = true;
            this.repositoryItemButtonEdit_MeghdareShart.AutoHeight = false;
            this.repositoryItemButtonEdit_MeghdareShart.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit_MeghdareShart.Name = "repositoryItemButtonEdit_MeghdareShart";
            this.repositoryItemButtonEdit_MeghdareShart.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit_MeghdareShart.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit_MeghdareShart_ButtonClick);
            // 
            // gridColumn_IdValue
            // 
            this.gridColumn_IdValue.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_IdValue.AppearanceCell.Options.UseFont = true;
            this.gridColumn_IdValue.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_IdValue.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_IdValue.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_IdValue.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_IdValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_IdValue.Caption = "gridColumn4";
            this.gridColumn_IdValue.ColumnEdit = this.repositoryItemTextEdit_IdValue;
            this.gridColumn_IdValue.FieldName = "gridColumn_IdValue";
            this.gridColumn_IdValue.MinWidth = 17;
            this.gridColumn_IdValue.Name = "gridColumn_IdValue";
            this.gridColumn_IdValue.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_IdValue.OptionsColumn.AllowMove = false;
            this.gridColumn_IdValue.OptionsColumn.AllowShowHide = false;
            this.gridColumn_IdValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_IdValue.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_IdValue.OptionsFilter.AllowFilter = false;
            this.gridColumn_IdValue.Width = 64;
            // 
            // repositoryItemTextEdit_IdValue
            // 
            this.repositoryItemTextEdit_IdValue.AutoHeight = false;
            this.repositoryItemTextEdit_IdValue.Name = "repositoryItemTextEdit_IdValue";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DellOneRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DellAllRow)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItem_DellOneRow
            // 
            this.barButtonItem_DellOneRow.Caption = "حذف یک سطر";
            this.barButtonItem_DellOneRow.Id = 0;
            this.barButtonItem_DellOneRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.barButtonItem_DellOneRow.Name = "barButtonItem_DellOneRow";
            this.barButtonItem_DellOneRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DellOneRow_ItemClick);
            // 
            // barButtonItem_DellAllRow
            // 
            this.barButtonItem_DellAllRow.Caption = "حذف همه سطرها";
            this.barButtonItem_DellAllRow.Id = 1;
            this.barButtonItem_DellAllRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            this.barButtonItem_DellAllRow.Name = "barButtonItem_DellAllRow";
            this.barButtonItem_DellAllRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DellAllRow_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_DellOneRow,
            this.barButtonItem_DellAllRow});
            this.barManager1.MaxItemId = 2;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(609, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 515);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new System.Drawing.Size(609, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 515);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(609, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 515);
            // 
            // stiReport_ProductSumTedadi
            // 
            this.stiReport_ProductSumTedadi.CookieContainer = null;
            this.stiReport_ProductSumTedadi.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_ProductSumTedadi.Key = "d1f03e63e915406cb7a675b3358477e6";
            this.stiReport_ProductSumTedadi.ReferencedAssemblies = new string[] {
            "System.Dll",
            "System.Drawing.Dll",
            "System.Windows.Forms.Dll",
            "System.Data.Dll",
            "System.Xml.Dll",
            "Stimulsoft.Controls.Dll",
            "Stimulsoft.Base.Dll",
            "Stimulsoft.Report.Dll",
            "EllaLin.dll"};
            this.stiReport_ProductSumTedadi.ReportAlias = "Report";
            this.stiReport_ProductSumTedadi.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_ProductSumTedadi.ReportGuid = "20c3462832864ad7a4138d2e981c8685";
            this.stiReport_ProductSumTedadi.ReportName = "Report";
            this.stiReport_ProductSumTedadi.ReportSource = resources.GetString("stiReport_ProductSumTedadi.ReportSource");
            this.stiReport_ProductSumTedadi.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_ProductSumTedadi.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_ProductSumTedadi.StoreImagesInResources = true;
            this.stiReport_ProductSumTedadi.UseProgressInThread = false;
            // 
            // productSumTedadi_DataSet1
            // 
            this.productSumTedadi_DataSet1.DataSetName = "جدول اطلاعات";
            this.productSumTedadi_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.productSumTedadi_DataSet1;
            this.stiReportDataSource1.Name = "جدول اطلاعات";
            // 
            // ProductSumTedadi_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 515);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ProductSumTedadi_PreviewReport";
            this.Text = "ProductSumTedadi_PreviewReport";
            this.Load += new System.EventHandler(this.ProductSumTedadi_PreviewReport_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.xtraTabControl_Setting, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Where)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Where)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_ItemShart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_NoeShart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit_MeghdareShart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_IdValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productSumTedadi_DataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl_Where;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Where;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ItemShart;
        /// <summary>
        /// The item column's editor. Its value member is FieldName, so the cell stores the SQL
        /// column name while it shows the caption.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_ItemShart;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_NoeShart;
        /// <summary>
        /// The operator column's editor. It stays bound to the constructor's full operator table
        /// even after gridView_Where_ShownEditor has narrowed the active editor's list.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_NoeShart;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MeghdareShart;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit_MeghdareShart;
        /// <summary>
        /// Hidden column holding the picked customer id or invoice-type index. It is empty for
        /// dates and for values that have no id.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_IdValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_IdValue;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DellOneRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DellAllRow;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Built-in report used when no user template is selected for this machine.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport_ProductSumTedadi;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        /// <summary>
        /// Design-time instance behind stiReportDataSource1. At run time DoWork registers a freshly
        /// filled dataset under the same name instead.
        /// </summary>
        private Welvevik.WinUI.Forms.stiDataSet.ProductSumTedadi_DataSet productSumTedadi_DataSet1;
    }
}
