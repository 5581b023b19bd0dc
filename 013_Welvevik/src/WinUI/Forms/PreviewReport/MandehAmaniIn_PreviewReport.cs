/*
 * Builds a filter from the condition grid and runs the borrowed-goods query against PreInvoice and
 * PreInvoiceItem rows with PreInvoiceType 'B' and Few > 0, then previews, prints or lists the
 * result. Each grid row holds a field, an operator and a value; the field's stored value is a SQL
 * column expression and the operator's stored value is a SQL operator or one of four tokens
 * containing "Like". Editor events keep a row consistent: picking a field clears the later cells,
 * ShownEditor limits the operators to that field, and the value button opens a dialog suited to
 * the field. DoWork runs GetMandehAmaniInDtos on a worker thread, which reads the grid back on the
 * UI thread through Invoke, builds the WHERE text and fills the typed dataset. DoWork then renders
 * either a layout the user saved or the embedded report. simpleButton_ShowListi_Click builds the
 * same WHERE text and hands it to a list form, and the print settings are stored per machine under
 * the lower-cased host name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DapperDTO = Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.WinUI.Forms.StiUserReport;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using EllaLin;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class MandehAmaniIn_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Loads the customer list that the value button offers for the dbo.PreInvoice.CustomerId
        /// field.
        /// </summary>
        private CustomerDA m_CustomerDA;
        // ReSharper disable once NotAccessedField.Local
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Loads the user list for the dbo.PreInvoice.UserId field's value picker.
        /// </summary>
        private UserDA m_UserDA;
        /// <summary>
        /// Loads the unit list for the dbo.PreInvoiceItem.UOMId field's value picker.
        /// </summary>
        private UOMDA m_UOMDA;
        /// <summary>
        /// Loads the sub-group list, shown through its MainSub column, for the ProductSubGroupId
        /// field's value picker.
        /// </summary>
        private ProductSubGroupDA m_ProductSubGroupDA;
        /// <summary>
        /// Loads the main-group list for the ProductMainGroupId field's value picker.
        /// </summary>
        private ProductMainGroupDA m_ProductMainGroupDA;
        /// <summary>
        /// Loads the product list that FindAllProductInMainAnbar returns, for the ProductId field's
        /// value picker.
        /// </summary>
        private ProductDA m_ProductDA;
        // ReSharper disable once NotAccessedField.Local
        private CityDA m_CityDA;
        /// <summary>
        /// Its ShamsiToMiladi turns the date text in a value cell into a value that the WHERE
        /// builders format as yyyy/MM/dd.
        /// </summary>
        private CommonDA m_CommonDA;
        private InvoiceDA m_InvoiceDA;
        /// <summary>
        /// Reads and writes the print copy count under myFewPrintKey.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Per-machine settings store. Every call passes the lower-cased, trimmed host name as the
        /// machine key.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Finds a layout the user saved under the report key "MandehAmaniIn" and a layout name,
        /// for DoWork.
        /// </summary>
        private StiUserReportDA m_stiUserReportDA;
        #region Fill Datasets

        /// <summary>
        /// Holds the ItemShartDT table that the field lookup binds to. FillItemShartLookUp appends
        /// its rows.
        /// </summary>
        private DataSet gridColumn_ItemShartDataSet;
        /// <summary>
        /// Holds the current operator table. ShownEditor replaces it each time the operator cell
        /// opens, and FillNoeShartLookUp always writes into whichever DataSet this field holds at
        /// that moment.
        /// </summary>
        private DataSet gridColumn_NoeShartDataSet;
        #endregion

        /// <summary>
        /// Settings key for the direct-print flag. It must be set before the checkbox is first
        /// assigned, because CheckedChanged writes the flag back under this key.
        /// </summary>
        private string myDirectPrintKey = "";
        /// <summary>
        /// Settings key for this report's printer name. simpleButton_SelectPrinter_Click saves the
        /// chosen printer under it.
        /// </summary>
        private string mydefaultPrinterName = "";
        /// <summary>
        /// Settings key for the copy count. spinEdit_FewPrint_EditValueChanged stores every change
        /// under it.
        /// </summary>
        private string myFewPrintKey = "";

        public MandehAmaniIn_PreviewReport()
        {
            // Must run first: the grid, repository items, checkbox and spin edit used below are
            // created here, and the handlers that react to the assignments below are wired here.
            InitializeComponent();
            // Each data-access object is created once per form and reused by the value pickers,
            // DoWork and the settings handlers.
            m_CustomerDA = new CustomerDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_UserDA = new UserDA();
            m_UOMDA = new UOMDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductDA = new ProductDA();
            m_CityDA = new CityDA();
            m_CommonDA = new CommonDA();
            m_InvoiceDA = new InvoiceDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_stiUserReportDA = new StiUserReportDA();
            // Caption of the form. DoWork also assigns it as the ReportName of whichever report it
            // renders.
            this.Text = "گزارش کالای امانت گرفته شده";

            // Backing table for the condition grid. The column names equal the grid columns'
            // FieldName values, so each grid column binds to one of them. gridColumn_MeghdareShart
            // holds the text shown to the user, and the hidden gridColumn_IdValue holds an id
            // chosen from a lookup.
            DataTable myDataTableWhere = new DataTable();
            myDataTableWhere.Columns.Add(new DataColumn("gridColumn_ItemShart", typeof(string)));
            myDataTableWhere.Columns.Add(new DataColumn("gridColumn_NoeShart", typeof(string)));
            myDataTableWhere.Columns.Add(new DataColumn("gridColumn_MeghdareShart", typeof(string)));
            myDataTableWhere.Columns.Add(new DataColumn("gridColumn_IdValue", typeof(string)));
            // The grid edits rows of this table directly. barButtonItem_DellAllRow_ItemClick later
            // swaps in a fresh table with the same four columns.
            gridControl_Where.DataSource = myDataTableWhere;

            #region ItemShartLookUp

            // Each lookup row pairs FieldName, the value stored in the cell, with ItemShart, the
            // caption shown. FieldName is pasted unchanged into the WHERE text, so it must name a
            // column that the query in GetMandehAmaniInDtos can resolve.
            gridColumn_ItemShartDataSet = new DataSet("ItemShartDataSet");
            DataTable myItemShartDT = new DataTable("ItemShartDT");

            DataColumn myItemSharFieldName = new DataColumn("FieldName", typeof(string));
            DataColumn myItemShar = new DataColumn("ItemShart", typeof(string));

            myItemShartDT.Columns.Add(myItemSharFieldName);
            myItemShartDT.Columns.Add(myItemShar);
            gridColumn_ItemShartDataSet.Tables.Add(myItemShartDT);

            // These FieldName strings are matched exactly in ShownEditor, the value button
            // handler, ToSqlLiteral and both WHERE builders, so renaming one here needs the same
            // change there. Any field containing "Date", here only PreInvoiceDate, takes the date
            // path of the builders.
            FillItemShartLookUp("PreInvoiceNumber", "شماره فاکتور");
            FillItemShartLookUp("PreInvoiceDate", "تاریخ فاکتور");
            FillItemShartLookUp("dbo.PreInvoice.Description", "شرح فاکتور");
            FillItemShartLookUp("dbo.PreInvoice.CustomerId", "نام طرف حساب");
            FillItemShartLookUp("dbo.PreInvoiceItem.ProductId", "نام کالا");
            FillItemShartLookUp("dbo.PreInvoiceItem.ProductCode", "کد کالا");
            FillItemShartLookUp("dbo.ProductMainGroup.ProductMainGroupId", "گروه اصلی");
            FillItemShartLookUp("dbo.ProductSubGroup.ProductSubGroupId", "گروه فرعی");
            FillItemShartLookUp("Model", "مدل");
            FillItemShartLookUp("dbo.PreInvoiceItem.UOMId", "واحد");
            FillItemShartLookUp("Price", "قیمت");
            FillItemShartLookUp("FirstFew", "موجودی اولیه");
            FillItemShartLookUp("Few", "باقیمانده");
            FillItemShartLookUp("dbo.PreInvoiceItem.Description", "شرح سطری");
            FillItemShartLookUp("dbo.PreInvoice.UserId", "نام کاربر");
            // The cell stores FieldName and shows ItemShart, so later code reads SQL expressions
            // from the cell, not captions.
            repositoryItemLookUpEdit_ItemShart.DataSource = gridColumn_ItemShartDataSet.Tables["ItemShartDT"];
            repositoryItemLookUpEdit_ItemShart.DisplayMember = "ItemShart";
            repositoryItemLookUpEdit_ItemShart.ValueMember = "FieldName";
            #endregion
            #region NoeShartLookUp

            // Initial operator list with all eight entries. When the operator cell opens,
            // ShownEditor gives its editor a list narrowed to the row's field.
            gridColumn_NoeShartDataSet = new DataSet("NoeShartDataSet");
            // Reuses the local variables from the field lookup. They now refer to new objects, so
            // the ItemShartDT table bound above is not touched.
            myItemShartDT = new DataTable("NoeShartDT");

            myItemSharFieldName = new DataColumn("FieldName", typeof(string));
            myItemShar = new DataColumn("NoeShart", typeof(string));

            myItemShartDT.Columns.Add(myItemSharFieldName);
            myItemShartDT.Columns.Add(myItemShar);
            gridColumn_NoeShartDataSet.Tables.Add(myItemShartDT);

            // Plain comparison operators are pasted as written. The builders send any value
            // containing "Like" to the LIKE branch instead, so "Like", "NotLike", "FirstLike" and
            // "EndLike" are tokens, not SQL.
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
            #endregion
            // Assigned before the next line on purpose: setting Checked to true raises
            // checkEdit_DirectPrint_CheckedChanged, which writes the flag back under this key.
            myDirectPrintKey = "MandehAmaniInDirectPrint";
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            // The printer panel is only shown in direct-print mode.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            // When the stored flag is false, Checked does not change and no event fires, so this
            // block sets the caption itself. When the flag is true, the handler has already set
            // the same caption.
            if (checkEdit_DirectPrint.Checked == true)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }

            mydefaultPrinterName = "DefaultMandehAmaniInPrinterName";
            // Looks up a printer saved for this report. When that is empty, it falls back to the
            // machine's general DefaultPrinterName entry.
            string myPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (myPrinterName == "")
            {
                myPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = myPrinterName;

            // Assigned before the spin edit is set, because spinEdit_FewPrint_EditValueChanged
            // persists each new value under this key.
            myFewPrintKey = "MandehAmaniInFewPrint";
            // A stored count of 0 becomes 1. That assignment raises EditValueChanged, which writes
            // 1 back. Convert.ToInt16 throws OverflowException for a stored count above 32767.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }




        }
        /// <summary>
        /// Appends one field/caption pair to ItemShartDT. Duplicates are not checked, so adding the
        /// same FieldName twice gives two list entries.
        /// </summary>
        private void FillItemShartLookUp(string fieldName, string itemShart)
        {
            DataRow myRow = gridColumn_ItemShartDataSet.Tables["ItemShartDT"].NewRow();
            myRow["FieldName"] = fieldName;
            myRow["ItemShart"] = itemShart;
            gridColumn_ItemShartDataSet.Tables["ItemShartDT"].Rows.Add(myRow);
        }

        /// <summary>
        /// Decides how a value is written into the WHERE text. The four text fields are always
        /// quoted as N'…' with single quotes doubled, so a Model of 123 stays a string comparison.
        /// Any other value that parses as an invariant-culture decimal is written as a bare number:
        /// "1,250.50" becomes 1250.50. Text that does not parse is quoted: O'Neil becomes
        /// N'O''Neil'. Only the parse uses the trimmed text, and an empty value yields N''.
        /// </summary>
        private static string ToSqlLiteral(string fieldName, string value)
        {
            switch (fieldName)
            {
                case "Model":
                case "dbo.PreInvoiceItem.ProductCode":
                case "dbo.PreInvoice.Description":
                case "dbo.PreInvoiceItem.Description":
                    return "N'" + value.Replace("'", "''") + "'";
            }
            decimal number;
            if (decimal.TryParse(value.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return "N'" + value.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Appends one operator pair to whichever DataSet gridColumn_NoeShartDataSet refers to at
        /// the time of the call.
        /// </summary>
        private void FillNoeShartLookUp(string fieldName, string noeShart)
        {
            DataRow myRow = gridColumn_NoeShartDataSet.Tables["NoeShartDT"].NewRow();
            myRow["FieldName"] = fieldName;
            myRow["NoeShart"] = noeShart;
            gridColumn_NoeShartDataSet.Tables["NoeShartDT"].Rows.Add(myRow);
        }

        private void MandehAmaniIn_PreviewReport_Load(object sender, EventArgs e)
        {
            // Makes the form TopMost when IndexOf finds "TopMost" in SplashForm._Kit at a position
            // greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                    this.TopMost = true;
                }
        }

        /// <summary>
        /// Runs before the field dropdown opens. PopulateColumns rebuilds the columns from the data
        /// source each time, so FieldName is hidden again and the caption column renamed. The count
        /// check skips this when there are no columns.
        /// </summary>
        private void repositoryItemLookUpEdit_ItemShart_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit myEdit = sender as LookUpEdit;
            if (myEdit == null) return;
            myEdit.Properties.PopulateColumns();
            if (myEdit.Properties.Columns.Count > 0)
            {
                myEdit.Properties.Columns["FieldName"].Visible = false;
                myEdit.Properties.Columns["ItemShart"].Caption = "آیتم شرط";
            }
        }

        /// <summary>
        /// Same as the field popup. When ShownEditor has set the data source to null because no
        /// field is chosen, no columns exist and the guard skips the renaming.
        /// </summary>
        private void repositoryItemLookUpEdit_NoeShart_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit myEdit = sender as LookUpEdit;
            if (myEdit == null) return;
            myEdit.Properties.PopulateColumns();
            if (myEdit.Properties.Columns.Count > 0)
            {
                myEdit.Properties.Columns["FieldName"].Visible = false;
                myEdit.Properties.Columns["NoeShart"].Caption = "نوع شرط";
            }
        }

        /// <summary>
        /// When the operator cell's editor opens, this rebuilds its list from the field in the same
        /// row. Numeric and date fields get =, &lt;&gt;, &gt;= and &lt;=; text fields get = and
        /// &lt;&gt; plus the four Like tokens; id fields get only = and &lt;&gt;. A field outside
        /// these lists gets an empty list. For example, dbo.PreInvoice.CustomerId offers exactly
        /// two operators.
        /// </summary>
        private void gridView_Where_ShownEditor(object sender, EventArgs e)
        {
            ColumnView view = (ColumnView)sender;
            if (view.ActiveEditor is LookUpEdit && view.FocusedColumn.FieldName == "gridColumn_NoeShart")
            {
                // The handler is wired only to gridView_Where, so reading the field from it gives
                // the same row as the sender view.
                var focusedCellValue = gridView_Where.GetFocusedRowCellValue("gridColumn_ItemShart");
                LookUpEdit edit = view.ActiveEditor as LookUpEdit;
                // With no field chosen, the editor gets no list, so an operator cannot be picked
                // before a field.
                if (focusedCellValue == null)
                {
                    edit.Properties.DataSource = null;
                    return;
                }
                // A fresh DataSet each time keeps operators from piling up across openings. It
                // must be assigned before the fill calls, since FillNoeShartLookUp writes into
                // this field.
                gridColumn_NoeShartDataSet = new DataSet("NoeShartDataSet");
                DataTable myItemShartDT = new DataTable("NoeShartDT");

                DataColumn myItemSharFieldName = new DataColumn("FieldName", typeof(string));
                DataColumn myItemShar = new DataColumn("NoeShart", typeof(string));

                myItemShartDT.Columns.Add(myItemSharFieldName);
                myItemShartDT.Columns.Add(myItemShar);
                gridColumn_NoeShartDataSet.Tables.Add(myItemShartDT);

                // amare tedadi
                switch (focusedCellValue.ToString())
                {
                    // Number and date fields. Their value dialogs return one value, so only
                    // comparison operators fit them.
                    case ("PreInvoiceNumber"):
                    case ("PreInvoiceDate"):
                    case ("Price"):
                    case ("FirstFew"):
                    case ("Few"):
                        FillNoeShartLookUp("=", "مساوی");
                        FillNoeShartLookUp("<>", "مخالف");
                        FillNoeShartLookUp(">=", "بزرگتر مساوی");
                        FillNoeShartLookUp("<=", "کوچکتر مساوی");
                        break;
                    // Text fields. These are the only fields offered the Like tokens that the
                    // builders turn into LIKE patterns.
                    case ("Model"):
                    case ("dbo.PreInvoiceItem.ProductCode"):
                    case ("dbo.PreInvoice.Description"):
                    case ("dbo.PreInvoiceItem.Description"):
                        FillNoeShartLookUp("=", "مساوی");
                        FillNoeShartLookUp("<>", "مخالف");
                        FillNoeShartLookUp("Like", "شامل باشد");
                        FillNoeShartLookUp("NotLike", "شامل نباشد");
                        FillNoeShartLookUp("FirstLike", "از ابتدا شامل");
                        FillNoeShartLookUp("EndLike", "از انتها شامل");
                        break;
                    default:
                        {
                            // Id fields get only = and <> because the value button offers its
                            // lookup only for these two operators.
                            if (focusedCellValue.ToString() == "dbo.ProductMainGroup.ProductMainGroupId"
                                || focusedCellValue.ToString() == "dbo.ProductSubGroup.ProductSubGroupId"
                                || focusedCellValue.ToString() == "dbo.PreInvoiceItem.ProductId"
                                || focusedCellValue.ToString() == "dbo.PreInvoice.CustomerId"
                                || focusedCellValue.ToString() == "dbo.PreInvoice.UserId"
                                || focusedCellValue.ToString() == "dbo.PreInvoiceItem.UOMId"
                            )
                            {
                                FillNoeShartLookUp("=", "مساوی");
                                FillNoeShartLookUp("<>", "مخالف");
                            }
                            break;
                        }
                }
                // Sets the list on the open editor so the choice is limited to operators valid for
                // this row's field.
                edit.Properties.DataSource = gridColumn_NoeShartDataSet.Tables["NoeShartDT"];
                edit.Properties.DisplayMember = "NoeShart";
                edit.Properties.ValueMember = "FieldName";
            }
        }

        private void gridView_Where_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // A row that has a field is invalid until both operator and value are non-empty.
            // Setting Valid false keeps the row from being committed. Convert.ToString turns
            // DBNull into "", so cells holding DBNull also fail the check. The hidden id cell is
            // not checked.
            if (gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_ItemShart"]) != null)
            {
                object noeShart = gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);
                object meghdare = gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_MeghdareShart"]);
                if (noeShart == null
                    || Convert.ToString(noeShart) == ""
                    || meghdare == null
                    || Convert.ToString(meghdare) == "")
                {
                    e.Valid = false;
                }
            }
            else e.Valid = true;
        }

        /// <summary>
        /// Opens an input dialog suited to the row's field, titled with the field caption, the
        /// operator caption and a colon. Number, date and text fields put the dialog's result into
        /// the value cell. Id fields use a lookup dialog and only when the operator is = or
        /// &lt;&gt;: the chosen id goes into the hidden id cell, its display text into the value
        /// cell. Any other combination does nothing.
        /// </summary>
        private void repositoryItemButtonEdit_MeghdareShart_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ButtonEdit myButtonEdit = sender as ButtonEdit;
            if (myButtonEdit == null) return;
            DataRow drMain = gridView_Where.GetFocusedDataRow();
            // Returns when the grid gives no focused DataRow, since the lookup branches write the
            // id straight into that row.
            if (drMain == null) return;
            var itemShart = gridView_Where.GetRowCellValue(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_ItemShart"]);
            var noeShart = gridView_Where.GetRowCellValue(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);
            var itemTitle = gridView_Where.GetRowCellDisplayText(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_ItemShart"]);
            var noeTitle = gridView_Where.GetRowCellDisplayText(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);

            // Both a field and an operator must be chosen, checked through their stored values and
            // their display captions.
            if (itemShart != null
                && noeShart != null
                && itemTitle != ""
                && noeTitle != "")
            {
                switch (Convert.ToString(itemShart))
                {
                    case "PreInvoiceNumber":
                    case "Price":
                    case "FirstFew":
                    case "Few":
                        {
                            // The decimal dialog also receives the field name itself. Its result
                            // goes to the button editor's EditValue, which the grid writes back to
                            // the value cell.
                            using (GetDecimalValueForm myGetDecimalValueForm = new GetDecimalValueForm(itemTitle
                                + " " + noeTitle + " :",
                                Convert.ToString(itemShart)))
                            if (myGetDecimalValueForm.ShowDialog() == DialogResult.OK)
                            {
                                myButtonEdit.EditValue = myGetDecimalValueForm.myValue;
                            }
                            break;
                        }
                    case "PreInvoiceDate":
                        {
                            // The date dialog's text is later converted by ShamsiToMiladi in the
                            // builders, so it must be in a form that method accepts.
                            using (GetDateValueForm myGetDateValueForm = new GetDateValueForm(itemTitle
                                + " " + noeTitle + " :"))
                            if (myGetDateValueForm.ShowDialog() == DialogResult.OK)
                            {
                                myButtonEdit.EditValue = myGetDateValueForm.myValue;
                            }
                            break;
                        }
                    case "Model":
                    case "dbo.PreInvoiceItem.ProductCode":
                    case "dbo.PreInvoice.Description":
                    case "dbo.PreInvoiceItem.Description":
                        {
                            using (GetStringValueForm myGetStringValueForm = new GetStringValueForm(itemTitle
                                + " " + noeTitle + " :"))
                            if (myGetStringValueForm.ShowDialog() == DialogResult.OK)
                            {
                                myButtonEdit.EditValue = myGetStringValueForm.myValue;
                            }
                            break;
                        }
                    case "dbo.PreInvoice.CustomerId":
                        {
                            // The lookup is offered only for = and <>, which are the only
                            // operators ShownEditor lists for this field.
                            if (noeShart.ToString() == "=" || noeShart.ToString() == "<>")
                            {
                                // Passing "" to FindAllCustomerByDapper loads the customer list
                                // shown in the lookup dialog.
                                List<DapperDTO.CustomerSimpleDTO> ds = m_CustomerDA.FindAllCustomerByDapper("");
                                using (GetLookUpValueForm myGetLookUpValueForm = new GetLookUpValueForm(itemTitle
                                    + " " + noeTitle + " :", ds, "Customer", "CustomerName", "CustomerId"))
                                if (myGetLookUpValueForm.ShowDialog() == DialogResult.OK)
                                {
                                    // The id is written straight to the DataRow, while the value
                                    // cell gets the display text. The builders prefer a non-blank
                                    // id, so a customer picked as 17 yields " AND
                                    // (dbo.PreInvoice.CustomerId = 17) ".
                                    drMain["gridColumn_IdValue"] = myGetLookUpValueForm.myValue;
                                    myButtonEdit.EditValue = myGetLookUpValueForm.myValueSTR;
                                }
                            }
                            break;
                        }
                    case "dbo.PreInvoiceItem.ProductId":
                        {
                            if (noeShart.ToString() == "=" || noeShart.ToString() == "<>")
                            {
                                // Products come back as a DataSet. The dialog reads its "Product"
                                // table, showing ProductName and returning ProductId.
                                DataSet ds = m_ProductDA.FindAllProductInMainAnbar("");
                                using (GetLookUpValueForm myGetLookUpValueForm = new GetLookUpValueForm(itemTitle + " " +
                                                                                                 noeTitle + " :",
                                    ds, "Product", "ProductName", "ProductId"))
                                if (myGetLookUpValueForm.ShowDialog() == DialogResult.OK)
                                {
                                    drMain["gridColumn_IdValue"] = myGetLookUpValueForm.myValue;
                                    myButtonEdit.EditValue = myGetLookUpValueForm.myValueSTR;
                                }
                            }
                            break;
                        }
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                        {
                            if (noeShart.ToString() == "=" || noeShart.ToString() == "<>")
                            {
                                // The dialog reads the "ProductMainGroup" table, showing
                                // ProductMainGroupName and returning ProductMainGroupId.
                                DataSet ds = m_ProductMainGroupDA.FindAllMain();
                                using (GetLookUpValueForm myGetLookUpValueForm = new GetLookUpValueForm(itemTitle + " " +
                                                                                                 noeTitle + " :",
                                    ds, "ProductMainGroup", "ProductMainGroupName", "ProductMainGroupId"))
                                if (myGetLookUpValueForm.ShowDialog() == DialogResult.OK)
                                {
                                    drMain["gridColumn_IdValue"] = myGetLookUpValueForm.myValue;
                                    myButtonEdit.EditValue = myGetLookUpValueForm.myValueSTR;
                                }
                            }
                            break;
                        }
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                        {
                            if (noeShart.ToString() == "=" || noeShart.ToString() == "<>")
                            {
                                // Sub-groups are shown through the MainSub column, and
                                // ProductSubGroupId is returned as the id.
                                List<DapperDTO.AllSubMainDTO> ds = m_ProductSubGroupDA.FindAllSubMainByDapper("");
                                using (GetLookUpValueForm myGetLookUpValueForm = new GetLookUpValueForm(itemTitle + " " +
                                                                                                 noeTitle + " :",
                                    ds, "ProductSubGroup", "MainSub", "ProductSubGroupId"))
                                if (myGetLookUpValueForm.ShowDialog() == DialogResult.OK)
                                {
                                    drMain["gridColumn_IdValue"] = myGetLookUpValueForm.myValue;
                                    myButtonEdit.EditValue = myGetLookUpValueForm.myValueSTR;
                                }
                            }
                            break;
                        }
                    case "dbo.PreInvoiceItem.UOMId":
                        {
                            if (noeShart.ToString() == "=" || noeShart.ToString() == "<>")
                            {
                                // The dialog reads the "UOM" table, showing UOMName and returning
                                // UOMId.
                                DataSet ds = m_UOMDA.FindUOM();
                                using (GetLookUpValueForm myGetLookUpValueForm = new GetLookUpValueForm(itemTitle + " " +
                                                                                                 noeTitle + " :",
                                    ds, "UOM", "UOMName", "UOMId"))
                                if (myGetLookUpValueForm.ShowDialog() == DialogResult.OK)
                                {
                                    drMain["gridColumn_IdValue"] = myGetLookUpValueForm.myValue;
                                    myButtonEdit.EditValue = myGetLookUpValueForm.myValueSTR;
                                }
                            }
                            break;
                        }
                    case "dbo.PreInvoice.UserId":
                        {
                            if (noeShart.ToString() == "=" || noeShart.ToString() == "<>")
                            {
                                // The dialog reads the "Users" table, showing UserName and
                                // returning UserId.
                                DataSet ds = m_UserDA.FindAllUser(" ");
                                using (GetLookUpValueForm myGetLookUpValueForm = new GetLookUpValueForm(itemTitle + " " +
                                                                                                 noeTitle + " :",
                                    ds, "Users", "UserName", "UserId"))
                                if (myGetLookUpValueForm.ShowDialog() == DialogResult.OK)
                                {
                                    drMain["gridColumn_IdValue"] = myGetLookUpValueForm.myValue;
                                    myButtonEdit.EditValue = myGetLookUpValueForm.myValueSTR;
                                }
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// A new field makes the old operator, value and id meaningless, so all three are cleared.
        /// Without this, a row could keep an operator or id picked for a different column.
        /// </summary>
        private void repositoryItemLookUpEdit_ItemShart_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit myEdit = sender as LookUpEdit;
            if (myEdit != null)
            {
                // ReSharper disable once NotAccessedVariable
                object myValue = myEdit.EditValue;
                // Does nothing when the grid gives no focused DataRow.
                DataRow drMain = gridView_Where.GetFocusedDataRow();
                if (drMain == null) return;
                drMain["gridColumn_NoeShart"] = null;
                drMain["gridColumn_MeghdareShart"] = null;
                drMain["gridColumn_IdValue"] = null;
            }
        }

        /// <summary>
        /// A new operator clears the value and the id, since an id picked under = or &lt;&gt; does
        /// not fit a Like token or a different comparison.
        /// </summary>
        private void repositoryItemLookUpEdit_NoeShart_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit myEdit = sender as LookUpEdit;
            if (myEdit != null)
            {
                // ReSharper disable once NotAccessedVariable
                object myValue = myEdit.EditValue;
                DataRow drMain = gridView_Where.GetFocusedDataRow();
                if (drMain == null) return;
                drMain["gridColumn_MeghdareShart"] = null;
                drMain["gridColumn_IdValue"] = null;
            }
        }

        /// <summary>
        /// DoWork is async void and not awaited, so the click returns at once while the form stays
        /// disabled.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            DoWork();
        }

        /// <summary>
        /// The query runs on a worker thread while the wait form is shown. Everything after the
        /// await runs back on the UI thread. The form stays disabled while the query runs and the
        /// report is prepared and shown, and it is re-enabled on every path that leaves normally.
        /// </summary>
        private async void DoWork()
        {
            // Shows the wait form and disables this form, so the grid cannot be edited and the
            // button cannot be pressed again while the worker thread reads the conditions and runs
            // the query.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, false);
            this.Enabled = false;

            // The worker reads the grid through Invoke. That works because the UI thread is free
            // while this await is pending. A null result means the query failed and its message
            // was already shown.
            stiDataSet.MandehAmaniIn_DataSet myDataSet = await Task.Run(() => { return GetMandehAmaniInDtos(); });

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            if (myDataSet == null)
            {
                this.Enabled = true;
                return;
            }

            stiDataSet.MandehAmaniIn_DataSet dt_item = myDataSet;
            // Per-machine choice of layout. An empty name, or the default-design name passed
            // through SafeFarsiStr, uses the embedded report. Any other name loads that saved
            // layout.
            string myReportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "MandehAmaniIn_RepDefaultName");
            // Sets the static StiDesigner.DontAskSaveReport flag before any report window opens.
            StiDesigner.DontAskSaveReport = true;
            if (myReportName != "" &&
                myReportName != this.SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA myStiUserReportDATA = m_stiUserReportDA.GetByReportName("MandehAmaniIn", myReportName);
                // The named layout is no longer in the store, so this shows a message, re-enables
                // the form and stops.
                if (myStiUserReportDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this,
                        "فایل مورد نظر توسط کاربر دیگری حذف شده است ",
                        "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }

                // A new StiReport per run, so loading a saved layout never changes the embedded
                // stiReport_MandehAmaniIn.
                Stimulsoft.Report.StiReport myReport = new StiReport();
                try
                {
                myReport.Load(myStiUserReportDATA.StiReportFileStream);
                myReport.ReportName = this.Text;
                // The printer is chosen only in direct-print mode and before Compile; preview mode
                // keeps the layout's own printer setting.
                if (checkEdit_DirectPrint.Checked == true)
                {
                    myReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                // Order matters: Compile, then RegData under the same data source name the
                // designer gives stiReportDataSource1, then Render, then Dictionary.Synchronize.
                // The layout must use that name for its data.
                myReport.Compile();
                myReport.RegData("جدول اطلاعات امانی دریافتی", dt_item);
                myReport.Render();
                myReport.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked == true)
                {
                    // The first argument false prints without a print dialog. The copy count comes
                    // from the spin edit as a short.
                    myReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    myReport.Show();
                }
                }
                catch (Exception ex)
                {
                    // Any failure while loading, compiling, rendering or printing shows its
                    // message and closes this form.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
            else
            {
                // The embedded report is reused on every run, so it is compiled and given the new
                // dataset each time.
                stiReport_MandehAmaniIn.ReportName = this.Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        stiReport_MandehAmaniIn.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_MandehAmaniIn.Compile();
                    stiReport_MandehAmaniIn.RegData("جدول اطلاعات امانی دریافتی", dt_item);
                    stiReport_MandehAmaniIn.Render();
                    stiReport_MandehAmaniIn.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        stiReport_MandehAmaniIn.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_MandehAmaniIn.Show();
                    }
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
            // Reached after a normal print or preview and after the catch blocks, re-enabling the
            // form.
            this.Enabled = true;
        }
        //------------------------------------------------------------------
        private stiDataSet.MandehAmaniIn_DataSet GetMandehAmaniInDtos()
        {
            // Runs on a worker thread. It returns a filled typed dataset, or null after showing
            // the error message on the UI thread. The base filter keeps only PreInvoiceType 'B'
            // rows whose item Few is above zero, and the grid's conditions are ANDed after it.
            stiDataSet.MandehAmaniIn_DataSet myStiDataSet = new stiDataSet.MandehAmaniIn_DataSet();
            //++++++++++++++++++++++++++++++++++++
            #region Where
            //  where -----------------------
            string myWhere = " Where (dbo.PreInvoice.PreInvoiceType = 'B') AND (dbo.PreInvoiceItem.Few > 0)  ";

            // The conditions are read from the grid on the UI thread.
            this.Invoke((MethodInvoker)(() =>
            {
            // Data rows only: the index runs from 0 to DataRowCount - 1, so the new-item row is
            // not read. Sorting and grouping are disabled on every column, so these handles follow
            // the table's row order.
            for (int k = 0; k < gridView_Where.DataRowCount; k++)
            {
                object whereShart = gridView_Where.GetRowCellValue(k, "gridColumn_ItemShart");
                object noeShart = gridView_Where.GetRowCellValue(k, "gridColumn_NoeShart");
                object meghdareShart = gridView_Where.GetRowCellValue(k, "gridColumn_MeghdareShart");
                object IdValue = gridView_Where.GetRowCellValue(k, "gridColumn_IdValue");

                // Incomplete rows are skipped silently. A cell holding DBNull passes the null test
                // but becomes "" through Convert.ToString and is rejected there.
                if (whereShart != null
                    && noeShart != null
                    && meghdareShart != null
                    && Convert.ToString(whereShart) != ""
                    && Convert.ToString(noeShart) != ""
                    && Convert.ToString(meghdareShart) != ""
                    )
                {
                    // Operators without "Like" become comparisons. A non-date field uses the id
                    // when one was picked, otherwise the value text, both through ToSqlLiteral.
                    // For example, Price >= "1,000" yields " AND (Price >= 1000) ".
                    if (Convert.ToString(noeShart).IndexOf("Like", StringComparison.Ordinal) < 0)
                    {
                        if (Convert.ToString(whereShart).IndexOf("Date", StringComparison.Ordinal) < 0)
                        {
                            // Convert.ToString of a null or DBNull id gives "", so rows without a
                            // picked id use the value text.
                            if (Convert.ToString(IdValue).Trim() == "")
                            {
                                myWhere = myWhere + " AND (" + Convert.ToString(whereShart) + " "
                                          + Convert.ToString(noeShart) + " "
                                          + ToSqlLiteral(Convert.ToString(whereShart), Convert.ToString(meghdareShart)) + ") ";
                            }
                            else
                            {
                                myWhere = myWhere + " AND (" + Convert.ToString(whereShart) + " "
                                          + Convert.ToString(noeShart) + " "
                                          + ToSqlLiteral(Convert.ToString(whereShart), Convert.ToString(IdValue)) + ") ";

                            }

                        }
                        else
                        {
                            // A date field converts the value with ShamsiToMiladi and writes it as
                            // a quoted yyyy/MM/dd string using the invariant culture, so the
                            // separator does not depend on the machine's culture.
                            myWhere = myWhere + " AND (" + Convert.ToString(whereShart) + " "
                                              + Convert.ToString(noeShart) + " '"
                                              + m_CommonDA.ShamsiToMiladi(Convert.ToString(meghdareShart)).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "') ";

                        }
                    }
                    else
                    {
                        // Like tokens become patterns with single quotes doubled: Like gives
                        // '%v%', NotLike gives NOT LIKE '%v%', FirstLike and StartLike give 'v%',
                        // EndLike gives '%v'. For example, Model Like ab yields " AND (Model LIKE
                        // '%ab%') ". A token not listed here adds nothing.
                        switch (Convert.ToString(noeShart))
                        {
                            case ("Like"):
                                myWhere = myWhere + " AND (" + Convert.ToString(whereShart) + " LIKE '%"
                                          +
                                          Convert.ToString(meghdareShart).Replace("'", "''")
                                          + "%') ";
                                break;
                            case ("NotLike"):
                                myWhere = myWhere + " AND (" + Convert.ToString(whereShart) + " NOT LIKE '%"
                                          +
                                          Convert.ToString(meghdareShart).Replace("'", "''")
                                          + "%') ";
                                break;
                            // StartLike is in neither operator list but shares the FirstLike
                            // branch.
                            case ("StartLike"):
                            case ("FirstLike"):
                                myWhere = myWhere + " AND (" + Convert.ToString(whereShart) + " LIKE '"
                                          +
                                          Convert.ToString(meghdareShart).Replace("'", "''")
                                          + "%') ";
                                break;
                            case ("EndLike"):
                                myWhere = myWhere + " AND (" + Convert.ToString(whereShart) + " LIKE '%"
                                          +
                                          Convert.ToString(meghdareShart).Replace("'", "''")
                                          + "') ";
                                break;
                        }
                    }
                }

            }
            }));
            #endregion
            //++++++++++++++++++++++++++++++++++++
            //---------------------------------------------
            using (SqlConnection myConnection = new SqlConnection(SplashForm.ConStr))
            {
                // Joins invoices to items, customers, product stock per warehouse, products,
                // groups, users and units. Every column expression in the field lookup must
                // resolve in this join.
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;

                    myCommand.CommandType = CommandType.Text;
                    // The CASE replaces a marker Model value and an empty Model with fixed
                    // captions. FewPrice and FewPurchasePrice multiply the remaining Few by the
                    // item price and by the product's purchase price.
                    myCommand.CommandText = "SELECT     dbo.PreInvoice.PreInvoiceNumber, dbo.PreInvoice.PreInvoiceDate, dbo.PreInvoice.TimeUser, dbo.PreInvoice.Description, "
                        + "   dbo.Customer.CustomerCode, dbo.Customer.FullName  AS CustomerName, dbo.Product.ProductName, "
                        + "   dbo.PreInvoiceItem.ProductCode, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, "
                        + "   CASE WHEN dbo.Product.Model = '#*Not_Article*#' THEN 'کار خدماتی' WHEN dbo.Product.Model = '' THEN 'کالا' ELSE dbo. Product .Model END AS Model, "
                        + "    dbo.PreInvoiceItem.Price, dbo.PreInvoiceItem.FirstFew, dbo.PreInvoiceItem.Few, dbo.PreInvoiceItem.Description AS PreInvoiceItemDescription, "
                        + "    dbo.PreInvoiceItem.Few * dbo.PreInvoiceItem.Price AS FewPrice, dbo.PreInvoiceItem.Few * dbo.Product.PurchasePrice AS FewPurchasePrice, "
                        + "   dbo.Users.UserName, dbo.UOM.UOMName "
                        + " FROM         dbo.PreInvoice INNER JOIN "
                        + "   dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId INNER JOIN "
                        + "   dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN "
                        + "   dbo.Product_Anbar ON dbo.Product_Anbar.ProductId = dbo.PreInvoiceItem.ProductId AND "
                        + "   dbo.Product_Anbar.AnbarId = dbo.PreInvoiceItem.AnbarId INNER JOIN "
                        + "   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                        + "   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN "
                        + "   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                        + "   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN "
                        + "   dbo.Users ON dbo.PreInvoice.UserId = dbo.Users.UserId INNER JOIN "
                        + "   dbo.UOM ON dbo.PreInvoiceItem.UOMId = dbo.UOM.UOMId "
                        + " ";

                    // The WHERE text follows the FROM clause directly, so it always starts with "
                    // Where".
                    myCommand.CommandText = myCommand.CommandText + myWhere;
                    // No parameters are used; every condition is already part of the command text.
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            // Fills the typed dataset under the table name the report layouts
                            // read.
                            myDataAdapter.Fill(myStiDataSet, "اطلاعات مانده امانی دریافتی");
                        }
                    }
                    catch (Exception ex)
                    {
                        // The message box must be shown on the UI thread, so it goes through
                        // Invoke. Returning null makes DoWork re-enable the form and stop.
                        this.Invoke((MethodInvoker)(() => DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, @"خطا  ",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1)));
                        return null;
                    }
                }
            }
            //--
            return myStiDataSet;
        }
        //-------------------------------------------------------------
        #region User Advanced Form
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // Opens the advanced layout form with the report key "MandehAmaniIn", the same key
            // DoWork uses to load saved layouts.
            using (MandehAmaniIn_stiUserReportForm _stiUserReportForm = new MandehAmaniIn_stiUserReportForm("MandehAmaniIn"))
                _stiUserReportForm.ShowDialog();
        }
        #endregion
        //------------------------------------------
        #region ShowList
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            string myFormText = this.Text;
                //-------------------------------------
                string myWhere = " Where (dbo.PreInvoice.PreInvoiceType = 'B') AND (dbo.PreInvoiceItem.Few > 0)  ";

                // Builds the same WHERE text as GetMandehAmaniInDtos, but directly on the UI
                // thread. The two loops must stay identical so the list and the report filter the
                // same rows.
                for (int k = 0; k < gridView_Where.DataRowCount; k++)
                {
                    object whereShart = gridView_Where.GetRowCellValue(k, "gridColumn_ItemShart");
                    object noeShart = gridView_Where.GetRowCellValue(k, "gridColumn_NoeShart");
                    object meghdareShart = gridView_Where.GetRowCellValue(k, "gridColumn_MeghdareShart");
                    object IdValue = gridView_Where.GetRowCellValue(k, "gridColumn_IdValue");
                    if (whereShart != null
                        && noeShart != null
                        && meghdareShart != null
                        && Convert.ToString(whereShart) != ""
                        && Convert.ToString(noeShart) != ""
                        && Convert.ToString(meghdareShart) != ""
                        )
                    {
                        if (Convert.ToString(noeShart).IndexOf("Like", StringComparison.Ordinal) < 0)
                        {
                            if (Convert.ToString(whereShart).IndexOf("Date", StringComparison.Ordinal) < 0)
                            {


                                if (Convert.ToString(IdValue).Trim() == "")
                                {
                                    myWhere = myWhere + " AND (" + Convert.ToString(whereShart) + " "
                                              + Convert.ToString(noeShart) + " "
                                              + ToSqlLiteral(Convert.ToString(whereShart), Convert.ToString(meghdareShart)) + ") ";
                                }
                                else
                                {
                                    myWhere = myWhere + " AND (" + Convert.ToString(whereShart) + " "
                                              + Convert.ToString(noeShart) + " "
                                              + ToSqlLiteral(Convert.ToString(whereShart), Convert.ToString(IdValue)) + ") ";
                                }



                            }
                            else
                            {
                                myWhere = myWhere + " AND (" + Convert.ToString(whereShart) + " "
                                                  + Convert.ToString(noeShart) + " '"
                                                  + m_CommonDA.ShamsiToMiladi(Convert.ToString(meghdareShart)).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "') ";

                            }
                        }
                        else
                        {
                            switch (Convert.ToString(noeShart))
                            {
                                case ("Like"):
                                    myWhere = myWhere + " AND (" + Convert.ToString(whereShart) + " LIKE '%"
                                              +
                                              Convert.ToString(meghdareShart).Replace("'", "''")
                                              + "%') ";
                                    break;
                                case ("NotLike"):
                                    myWhere = myWhere + " AND (" + Convert.ToString(whereShart) + " NOT LIKE '%"
                                              +
                                              Convert.ToString(meghdareShart).Replace("'", "''")
                                              + "%') ";
                                    break;
                                case ("StartLike"):
                                case ("FirstLike"):
                                    myWhere = myWhere + " AND (" + Convert.ToString(whereShart) + " LIKE '"
                                              +
                                              Convert.ToString(meghdareShart).Replace("'", "''")
                                              + "%') ";
                                    break;
                                case ("EndLike"):
                                    myWhere = myWhere + " AND (" + Convert.ToString(whereShart) + " LIKE '%"
                                              +
                                              Convert.ToString(meghdareShart).Replace("'", "''")
                                              + "') ";
                                    break;
                            }
                        }
                    }

                }

                // Hands the finished WHERE text to the list form and shows it modally.
                using (MandehAmaniIn_previewReportResultForm frm =
                    new MandehAmaniIn_previewReportResultForm(myWhere))
                    frm.ShowDialog();
        }
        #endregion

        #region Right Button

        private void gridView_Where_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Right-clicking a data row focuses it first, so "delete one row" removes the clicked
            // row. The popup opens at the click point converted to screen coordinates.
            if (e.HitInfo.InRow)
            {
                GridView view = sender as GridView;
                if (view != null)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl_Where.PointToScreen(e.Point));
                }
            }
        }

        private void barButtonItem_DellOneRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Bound to F4. It does nothing when the grid has no data rows and deletes the focused
            // row only after the user confirms.
            if (gridView_Where == null || gridView_Where.DataRowCount == 0) return;
            var n = XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ",
                            System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1);
            if (n == System.Windows.Forms.DialogResult.OK)
            {
                gridView_Where.DeleteRow(gridView_Where.FocusedRowHandle);
            }
        }

        private void barButtonItem_DellAllRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Bound to F8. After confirmation it binds a new empty table instead of deleting row
            // by row. Its four columns must match the table built in the constructor.
            if (gridView_Where == null || gridView_Where.DataRowCount == 0) return;
            var n = XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ",
                           System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation,
                           System.Windows.Forms.MessageBoxDefaultButton.Button1);
            if (n == System.Windows.Forms.DialogResult.OK)
            {
                DataTable myDataTableWhere = new DataTable();
                myDataTableWhere.Columns.Add(new DataColumn("gridColumn_ItemShart", typeof(string)));
                myDataTableWhere.Columns.Add(new DataColumn("gridColumn_NoeShart", typeof(string)));
                myDataTableWhere.Columns.Add(new DataColumn("gridColumn_MeghdareShart", typeof(string)));
                myDataTableWhere.Columns.Add(new DataColumn("gridColumn_IdValue", typeof(string)));
                gridControl_Where.DataSource = myDataTableWhere;
            }
        }

        #endregion

        #region Kala Sak Moshahede
        /// <summary>
        /// Writes 1-based row numbers into the row indicator, so handle 99 shows 100. The new-item
        /// row and other negative handles are skipped. The indicator is widened to the measured
        /// text width rounded up plus 20 pixels, so it grows as numbers gain digits.
        /// </summary>
        private void gridView_Where_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
            if (gridControl_Where.InvokeRequired)
            {
                gridControl_Where.Invoke(new MethodInvoker(() =>
                {
                    view.IndicatorWidth = (int)System.Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                }));
            }
            else
            {
                view.IndicatorWidth = (int)System.Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
            }
        }
        #endregion

        #region Tanzimate Taeed

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Persists the flag immediately for this machine; this also runs when the constructor
            // loads the stored flag. The printer panel and the button caption follow the new
            // state.
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }



        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // With UseEXDialog false, the classic print dialog is shown. On OK, the chosen printer
            // is shown and saved for this machine under this report's key.
            this.printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (this.printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        // ReSharper disable once InconsistentNaming
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            // Every change, including the value set while loading, is stored at once under
            // myFewPrintKey.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        #endregion
    }
}
