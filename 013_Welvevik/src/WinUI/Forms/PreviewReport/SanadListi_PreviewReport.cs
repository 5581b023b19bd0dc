/*
 * Builds a filter-and-sort screen for a list report of accounting documents, then renders a
 * Stimulsoft report from the query result. The constructor fills two grids: a fixed list of
 * sortable fields, and an empty condition grid whose field and operator lookups come from small
 * in-memory tables. Editor events keep each condition row consistent, and the value dialogs put
 * either a typed value or a looked-up id into the row. On confirm, DoWork asks GetData for a WHERE
 * and ORDER BY built from the grids, loads the chosen design, then prints or previews. Print mode,
 * printer, copy count and chosen design are saved per machine through the settings data-access
 * objects.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.StiUserReport;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class SanadListi_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Loads the saved report designs for the lookup, and fetches the one DoWork uses when a
        /// non-default design is chosen.
        /// </summary>
        private StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Per-machine settings store; every call here is keyed by the host name, trimmed and
        /// lowercased, so each computer keeps its own print mode, printer and design choice.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Holds the copy count under myFewPrintKey; this setting is not keyed by host name.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Runs the document query in GetData with the WHERE and ORDER BY text built from the
        /// grids.
        /// </summary>
        private SanadDA m_SanadDA;
        /// <summary>
        /// Supplies the account-heading tables shown by the lookup dialogs in the condition value
        /// editor.
        /// </summary>
        private SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Used only to convert a Shamsi date string to a DateTime when a date condition is written
        /// into the WHERE clause.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Lookup source for the condition field column; FieldName holds the SQL column expression
        /// that goes into the WHERE clause, and ItemShart holds the label shown to the user.
        /// </summary>
        private DataSet gridColumn_ItemShartDataSet;
        /// <summary>
        /// Lookup source for the operator column; FieldName holds the operator token.
        /// gridView_Where_ShownEditor replaces this object for each edit, and fillNoeShartLookUp
        /// always writes into whichever table it holds at that moment.
        /// </summary>
        private DataSet gridColumn_NoeShartDataSet;

        /// <summary>
        /// Settings keys, given their values in the constructor before the first read or write.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        /// <summary>
        /// Key for this report family; it picks the stored designs and forms the setting name
        /// reportKey + "_RepDefaultName", which DoWork reads by its literal value.
        /// </summary>
        private string reportKey = "SanadListi";

        public SanadListi_PreviewReport()
        {
            // InitializeComponent must run first: it creates the controls and wires their change
            // handlers, so the assignments below can fire those handlers.
            InitializeComponent();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SanadDA = new SanadDA();
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();

            // This caption also becomes the ReportName of the rendered report in DoWork.
            Text = "گزارش اسناد بصورت لیستی";

            myDirectPrintKey = "SanadListiDirectPrint";
            // Setting Checked here can raise checkEdit_DirectPrint_CheckedChanged, which writes
            // the same value back and updates the panel and button text; the lines below set them
            // explicitly as well.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            // The printer panel is shown only in direct-print mode, because only that path uses
            // the printer name.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if (checkEdit_DirectPrint.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }

            mydefaultPrinterName = "DefaultSanadListiPrinterName";
            // Falls back to the machine-wide "DefaultPrinterName" setting when no printer is
            // stored for this report; if both are empty, the text box stays empty.
            var curPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (curPrinterName == "")
                curPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textEdit_PrinterName.EditValue = curPrinterName;

            myFewPrintKey = "SanadListiFewPrint";
            // Assigning EditValue can raise spinEdit_FewPrint_EditValueChanged, which stores the
            // value again through UpdateId.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            // A stored count of 0 (or no stored value) becomes 1. Because of the handler above,
            // the 1 is then also written back.
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }

            // Fills the design lookup and selects the saved or default design before the grids are
            // built.
            RefreshlookUpEdit_ActiveReport();

            #region DataSource Sort

            // جدول مرتب سازی
            DataTable gridColumn_SortDT = new DataTable();
            // FieldName holds the SQL column used in ORDER BY, Onvan the caption, and Entekhab
            // whether the row takes part. SortType holds the direction label that GetOrderBy
            // compares against the ascending label.
            gridColumn_SortDT.Columns.Add(new DataColumn("FieldName", typeof(string)));
            gridColumn_SortDT.Columns.Add(new DataColumn("Onvan", typeof(string)));
            gridColumn_SortDT.Columns.Add(new DataColumn("Entekhab", typeof(bool)));
            gridColumn_SortDT.Columns.Add(new DataColumn("Perioty", typeof(string)));
            gridColumn_SortDT.Columns.Add(new DataColumn("SortType", typeof(string)));
            gridControl_Sort.DataSource = gridColumn_SortDT;

            // Counter for priority labels; after the twelve FillListSort calls it ends at 13. The
            // loop below then adds exactly the labels 1 to 12 that the rows already hold.
            int i = 1;

            FillListSort("SanadId", "شماره ثابت سند", false, i++, "صعودی");
            FillListSort("SanadNumber", "شماره سند", false, i++, "صعودی");
            FillListSort("SanadDate", "تاریخ سند", false, i++, "صعودی");
            FillListSort("Comment", "شرح کلی سند", false, i++, "صعودی");
            FillListSort("CommentLine", "شرح سطری سند", false, i++, "صعودی");
            FillListSort("Bed", "مبلغ بدهکاری", false, i++, "صعودی");
            FillListSort("Bes", "مبلغ بستانکاری", false, i++, "صعودی");
            FillListSort("HesabColName", "نام حساب کل", false, i++, "صعودی");
            FillListSort("HesabMoienName", "نام حساب معین", false, i++, "صعودی");
            FillListSort("SarfaslCode", "کد سرفصل", false, i++, "صعودی");
            FillListSort("SarfaslName", "نام سرفصل", false, i++, "صعودی");
            FillListSort("UserName", "نام کاربر", false, i++, "صعودی");

            // The first item is the text GetOrderBy maps to ASC; every other value in SortType
            // yields DESC.
            repositoryItemComboBox_SortType.Items.Add("صعودی");
            repositoryItemComboBox_SortType.Items.Add("نزولی");
            for (int k = 1; k < i; k++)
            {
                repositoryItemComboBox_Perioty.Items.Add("اولویت " + k);
            }

            #endregion DataSource Sort

            #region DataSource Where

            // جدول شروط
            DataTable gridColumn_WhereDT = new DataTable();
            // These column names match the grid column FieldNames set in the designer.
            // GetWhereStr, ValidateRow and the editor handlers read cells by these names, and
            // barButtonItem_DellAllRow_ItemClick rebuilds the same four.
            gridColumn_WhereDT.Columns.Add(new DataColumn("gridColumn_ItemShart", typeof(string)));
            gridColumn_WhereDT.Columns.Add(new DataColumn("gridColumn_NoeShart", typeof(string)));
            gridColumn_WhereDT.Columns.Add(new DataColumn("gridColumn_MeghdareShart", typeof(string)));
            gridColumn_WhereDT.Columns.Add(new DataColumn("gridColumn_IdValue", typeof(string)));
            gridControl_Where.DataSource = gridColumn_WhereDT;

            // The table name "ItemShartDT" is reused below to look the table up when rows are
            // added and when it is bound.
            gridColumn_ItemShartDataSet = new DataSet("ItemShartDataSet");
            var TableItemShart = new DataTable("ItemShartDT");
            var DataColumn_FieldName = new DataColumn("FieldName", typeof(string));
            var DataColumn_ItemShart = new DataColumn("ItemShart", typeof(string));
            TableItemShart.Columns.Add(DataColumn_FieldName);
            TableItemShart.Columns.Add(DataColumn_ItemShart);
            gridColumn_ItemShartDataSet.Tables.Add(TableItemShart);

            // Each value is a column reference in the query behind
            // SearchSanadByCommentLineDatasetDTO. The three account entries hold id columns, which
            // GetWhereStr swaps for name columns under Like operators.
            fillItemShartLookUp("derivedtbl_2.SanadId", "شماره ثابت سند");
            fillItemShartLookUp("derivedtbl_2.SanadDate", "تاریخ سند");
            fillItemShartLookUp("derivedtbl_2.CommentLine", "شرح سطری سند");
            fillItemShartLookUp("derivedtbl_2.Comment", "شرح کلی سند");
            fillItemShartLookUp("derivedtbl_2.Bed", "مبلغ بدهکاری");
            fillItemShartLookUp("derivedtbl_2.Bes", "مبلغ بستانکاری");
            fillItemShartLookUp("derivedtbl_2.HesabColSarfaslId", "نام حساب کل");
            fillItemShartLookUp("HesabMoien.SarfaslId", "نام حساب معین");
            fillItemShartLookUp("derivedtbl_2.SarfaslId", "نام سرفصل");

            // The cell stores the ValueMember (the SQL column) and shows the DisplayMember, so
            // GetWhereStr receives the column expression, not the label.
            repositoryItemLookUpEdit_ItemShart.DataSource = gridColumn_ItemShartDataSet.Tables["ItemShartDT"];
            repositoryItemLookUpEdit_ItemShart.DisplayMember = "ItemShart";
            repositoryItemLookUpEdit_ItemShart.ValueMember = "FieldName";
            #endregion DataSource Where

            #region DataSource NoeShart

            // Starting operator list for all fields. gridView_Where_ShownEditor swaps in a
            // narrower list, chosen by the row's field, each time the operator editor opens.
            gridColumn_NoeShartDataSet = new DataSet("NoeShartDataSet");
            var TableNoeShart = new DataTable("NoeShartDT");
            DataColumn_FieldName = new DataColumn("FieldName", typeof(string));
            DataColumn DataColumn_NoeShart = new DataColumn("NoeShart", typeof(string));
            TableNoeShart.Columns.Add(DataColumn_FieldName);
            TableNoeShart.Columns.Add(DataColumn_NoeShart);
            gridColumn_NoeShartDataSet.Tables.Add(TableNoeShart);

            // The tokens "=", ">=", "<=", "<>" are pasted directly into SQL by GetWhereStr. "Like"
            // and "NotLike" are recognised by name and turned into LIKE / NOT LIKE patterns.
            fillNoeShartLookUp("=", "مساوی");
            fillNoeShartLookUp(">=", "بزرگتر مساوی");
            fillNoeShartLookUp("<=", "کوچکتر مساوی");
            fillNoeShartLookUp("<>", "مخالف");
            fillNoeShartLookUp("Like", "شامل باشد");
            fillNoeShartLookUp("NotLike", "شامل نباشد");

            repositoryItemLookUpEdit_NoeShart.DataSource = gridColumn_NoeShartDataSet.Tables["NoeShartDT"];
            repositoryItemLookUpEdit_NoeShart.DisplayMember = "NoeShart";
            repositoryItemLookUpEdit_NoeShart.ValueMember = "FieldName";

            #endregion DataSource NoeShart
        }

        #region Sort

        /// <summary>
        /// Adds one sort row through the view rather than the DataTable: AddNewRow opens the
        /// new-item row, the values are set on NewItemRowHandle, and UpdateCurrentRow commits it.
        /// Setting cells without the commit would leave the row uncommitted. The priority is stored
        /// as a label such as "اولویت 3", matching the combo items.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Perioty, string _SortType)
        {
            gridView_Sort.AddNewRow();
            var rowHandle = GridControl.NewItemRowHandle;
            gridView_Sort.SetRowCellValue(rowHandle, "FieldName", _FieldName);
            gridView_Sort.SetRowCellValue(rowHandle, "Onvan", _Onvan);
            gridView_Sort.SetRowCellValue(rowHandle, "Entekhab", _Entekhab);
            gridView_Sort.SetRowCellValue(rowHandle, "Perioty", "اولویت " + _Perioty);
            gridView_Sort.SetRowCellValue(rowHandle, "SortType", _SortType);
            gridView_Sort.UpdateCurrentRow();
        }
        #endregion Sort

        #region Where

        /// <summary>
        /// Appends one selectable field to the condition field lookup table created in the
        /// constructor; the table must exist before this runs.
        /// </summary>
        private void fillItemShartLookUp(string _FieldName, string _ItemShart)
        {
            var newRow = gridColumn_ItemShartDataSet.Tables["ItemShartDT"].NewRow();
            newRow["FieldName"] = _FieldName;
            newRow["ItemShart"] = _ItemShart;
            gridColumn_ItemShartDataSet.Tables["ItemShartDT"].Rows.Add(newRow);
        }

        /// <summary>
        /// Appends one operator to the table currently held in gridColumn_NoeShartDataSet, so
        /// callers must create that table first.
        /// </summary>
        private void fillNoeShartLookUp(string _FieldName, string _NoeShart)
        {
            var newRow = gridColumn_NoeShartDataSet.Tables["NoeShartDT"].NewRow();
            newRow["FieldName"] = _FieldName;
            newRow["NoeShart"] = _NoeShart;
            gridColumn_NoeShartDataSet.Tables["NoeShartDT"].Rows.Add(newRow);
        }

        #endregion Where

        #region Buttons

        /// <summary>
        /// Rebuilds the design lookup from the stored designs for reportKey and puts a built-in
        /// default entry at position 0. DoWork treats that entry, or an empty setting, as a request
        /// for the design embedded in the form.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            var TableStiUserReport = new DataSet();
            // The returned DataSet replaces the empty one made above; it must contain a table
            // named "stiUserReportDT" with ReportKey and ReportName columns, since the new row
            // writes them.
            TableStiUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            var newRow = TableStiUserReport.Tables["stiUserReportDT"].NewRow();
            newRow["ReportKey"] = reportKey;
            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            TableStiUserReport.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = TableStiUserReport.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Name is both the value and the display text, so EditValue and the saved setting are
            // report names, and DoWork looks the design up by that name.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // Reads the same key that lookUpEdit_ActiveReport_EditValueChanged writes. Setting
            // EditValue below can raise that handler and store the value again.
            var defaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (defaultReportName != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultReportName);
            }
            else
            {
                // No saved choice: selects row 0, which is always the default entry inserted
                // above.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(TableStiUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// Saves the mode for this machine, then switches the panel and the confirm button caption
        /// between print and preview so they match what DoWork will do.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            // Uses the classic dialog with network printers listed. Only OK stores the choice,
            // both in the text box and under this report's printer key for this machine.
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
            // Stores every change immediately, including those made from code in the constructor.
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Saves the chosen design name for this machine; DoWork reads it back by the literal
            // key "SanadListi_RepDefaultName", which equals reportKey + "_RepDefaultName".
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// PopulateColumns recreates a column for every field of the bound table each time the list
        /// opens, so the extra columns must be hidden again on each popup, leaving only the report
        /// name visible.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit lookUp)
            {
                lookUp.Properties.PopulateColumns();
                lookUp.Properties.Columns["ReportKey"].Visible = false;
                lookUp.Properties.Columns["StiReportFileStream"].Visible = false;
                lookUp.Properties.Columns["CreateDate"].Visible = false;
                lookUp.Properties.Columns["CreateTime"].Visible = false;
                lookUp.Properties.Columns["Description"].Visible = false;
                lookUp.Properties.Columns["UserName"].Visible = false;
                lookUp.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Opens the separate list form modally and shows any exception from creating or showing it
        /// as a message instead of letting it escape the click handler.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            try
            {
                using (SanadListiForm _form = new SanadListiForm())
                    _form.ShowDialog();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            DoWork();
        }
        /// <summary>
        /// Builds the query, then compiles, fills and renders the chosen report
        /// design and either prints it or opens the preview.
        /// </summary>
        async void DoWork()
        {
            // The form stays disabled while the query runs and the report is built. Every exit
            // path below, including the missing-design early return, sets Enabled back to true.
            Enabled = false;
            try
            {
            // GetData reads grid cells and runs the query on the UI thread; the controls are only
            // read there, never changed.
            var dataSet = GetData();

            // Reads the design chosen in lookUpEdit_ActiveReport, as last saved for this machine.
            var defaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "SanadListi_RepDefaultName");
            // Stops the Stimulsoft designer from asking whether to save changes to these reports.
            StiDesigner.DontAskSaveReport = true;

            // An empty setting or the default label uses the embedded stiReport_SanadListi; any
            // other name loads a stored design.
            if (defaultReportName != "" && defaultReportName != SafeFarsiStr("طرح پیش فرض"))
            {
                // Returns null when no stored design has this name, for example after another user
                // deleted it; the user is told and the method ends without building a report.
                StiUserReportDATA stiReportDATA = m_StiUserReportDA.GetByReportName("SanadListi", defaultReportName);
                if (stiReportDATA == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                var _report = new StiReport();
                // Loads the stored design from StiReportFileStream into a new StiReport for this
                // run only, so the embedded report is not touched.
                _report.Load(stiReportDATA.StiReportFileStream);
                _report.ReportName = this.Text;
                if (checkEdit_DirectPrint.Checked)
                {
                    _report.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                // Order matters: compile the design, register the data under the data source name
                // the designs use, render, then print or show. The name given to RegData must
                // match the data source name set in the designer.
                _report.Compile();
                _report.RegData("اطلاعات لیستی سند", dataSet);
                _report.Render();
                _report.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                {
                    // Prints without a dialog to the printer set above; the copy count comes from
                    // the spin edit.
                    _report.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    _report.Show();
                }
            }
            else
            {
                // The embedded report is one instance kept by the form, so its printer name and
                // registered data come from the latest run.
                stiReport_SanadListi.ReportName = this.Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_SanadListi.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_SanadListi.Compile();
                    stiReport_SanadListi.RegData("اطلاعات لیستی سند", dataSet);
                    stiReport_SanadListi.Render();
                    stiReport_SanadListi.Dictionary.Synchronize();

                    if (checkEdit_DirectPrint.Checked)
                    {
                        stiReport_SanadListi.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_SanadListi.Show();
                    }
                }
                catch (Exception exp)
                {
                    // A failure on the embedded design shows the message and then closes this
                    // form. Failures on a stored design go to the outer handler, which keeps the
                    // form open.
                    XtraMessageBox.Show(exp.Message);
                    Close();
                }
            }
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
            Enabled = true;
        }

        /// <summary>
        /// Runs from DoWork; both clauses are built from the current grid
        /// contents and passed to the data layer as text.
        /// </summary>
        private stiDataSet.SanadListi_DataSet GetData()
        {
            // Both strings include their keywords. The WHERE part starts with " Where (1=1)", and
            // the ORDER BY part is " " when no sort row is selected.
            var stringWhere = GetWhereStr();
            var stringOrder = GetOrderBy();

            return m_SanadDA.SearchSanadByCommentLineDatasetDTO(stringWhere, stringOrder);
        }

        /// <summary>
        /// Builds the WHERE clause from the condition grid, one AND term per usable row, in grid
        /// row order. Example: field derivedtbl_2.Bed, operator "&gt;=", value "1500" and no id
        /// gives " Where (1=1) AND (derivedtbl_2.Bed &gt;= 1500) ".
        /// </summary>
        private string GetWhereStr()
        {
            // The always-true seed lets every condition be appended with " AND (...)" no matter
            // how many rows qualify; with no usable rows the clause matches everything.
            string stringWhere = " Where (1=1)";

            // DataRowCount covers committed data rows only, so the empty new-item row at the
            // bottom is not read.
            for (int i = 0; i < gridView_Where.DataRowCount; i++)
            {
                var itemShart = gridView_Where.GetRowCellValue(i, "gridColumn_ItemShart");
                var noeShart = gridView_Where.GetRowCellValue(i, "gridColumn_NoeShart");
                var meghdareShart = gridView_Where.GetRowCellValue(i, "gridColumn_MeghdareShart");
                var idValue = gridView_Where.GetRowCellValue(i, "gridColumn_IdValue");
                // Rows missing a field, an operator or a value text are skipped without notice.
                // ValidateRow keeps such rows from being committed when a field is set.
                if (itemShart != null && noeShart != null && meghdareShart != null && Convert.ToString(itemShart) != "" && Convert.ToString(noeShart) != "" && Convert.ToString(meghdareShart) != "")
                {
                    if (Convert.ToString(itemShart) == "HesabMoien.SarfaslName")
                        continue;

                    // Ordinal search for "Like" routes both Like and NotLike to pattern matching;
                    // every other operator token is written into the SQL as it is.
                    if (Convert.ToString(noeShart).IndexOf("Like", StringComparison.Ordinal) >= 0)
                    {
                        // Account conditions store id columns, but text matching needs the name
                        // column. Example: derivedtbl_2.HesabColSarfaslId with Like and "ab'c"
                        // becomes " AND (derivedtbl_2.HesabColName LIKE N'%ab''c%') ".
                        if (Convert.ToString(itemShart) == "derivedtbl_2.HesabColSarfaslId")
                            itemShart = "derivedtbl_2.HesabColName";

                        else if (Convert.ToString(itemShart) == "HesabMoien.SarfaslId")
                            itemShart = "HesabMoien.SarfaslName";

                        else if (Convert.ToString(itemShart) == "derivedtbl_2.SarfaslId")
                            itemShart = "derivedtbl_2.SarfaslName";

                        switch (Convert.ToString(noeShart))
                        {
                            case "Like":
                                // Single quotes in the value are doubled so the text stays inside
                                // the N'...' literal; the % wildcards on both sides make it a
                                // "contains" match.
                                stringWhere += " AND (" + Convert.ToString(itemShart) + " LIKE N'%" + Convert.ToString(meghdareShart).Replace("'", "''") + "%') ";
                                break;

                            case "NotLike":
                                stringWhere += " AND (" + Convert.ToString(itemShart) + " NOT LIKE N'%" + Convert.ToString(meghdareShart).Replace("'", "''") + "%') ";
                                break;

                            case "StartLike":
                                stringWhere += " AND (" + Convert.ToString(itemShart) + " LIKE N'" + Convert.ToString(meghdareShart).Replace("'", "''") + "%') ";
                                break;

                            case "EndLike":
                                stringWhere += " AND (" + Convert.ToString(itemShart) + " LIKE N'%" + Convert.ToString(meghdareShart).Replace("'", "''") + "') ";
                                break;

                            default:
                                break;
                        }
                    }
                    else
                    {
                        // Among the offered fields, only derivedtbl_2.SanadDate contains "Date",
                        // so every other comparison goes through ToSqlNumber.
                        if (Convert.ToString(itemShart).IndexOf("Date", StringComparison.Ordinal) < 0)
                        {
                            // For account fields the lookup dialogs put the id in
                            // gridColumn_IdValue and the name in the value cell, so a non-blank id
                            // is compared instead of the visible text. For typed values the id is
                            // empty and the value cell is used.
                            if (Convert.ToString(idValue).Trim() == "")
                                stringWhere += " AND (" + Convert.ToString(itemShart) + " " + Convert.ToString(noeShart) + " " + ToSqlNumber(meghdareShart) + ") ";
                            else
                                stringWhere += " AND (" + Convert.ToString(itemShart) + " " + Convert.ToString(noeShart) + " " + ToSqlNumber(idValue) + ") ";
                        }
                        else
                        {
                            // The stored value is a Shamsi date. It is converted through CommonDA
                            // and written as a quoted 'yyyy/MM/dd' literal, using the invariant
                            // culture so the digits and separator do not depend on the machine's
                            // culture.
                            stringWhere += " AND (" + Convert.ToString(itemShart) + " " + Convert.ToString(noeShart) + " '" + m_CommonDA.ShamsiToMiladi(Convert.ToString(meghdareShart)).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + "') ";
                        }
                    }
                }
            }

            return stringWhere;
        }

        /// <summary>
        /// Produces a SQL literal. Example: "1500.5" parses in the invariant culture (thousands
        /// separators not allowed) and returns "1500.5". If that fails, the current culture is
        /// tried with separators allowed. Text that parses in neither, such as "abc", returns
        /// N'abc' with quotes doubled.
        /// </summary>
        private static string ToSqlNumber(object value)
        {
            var text = Convert.ToString(value).Trim();
            decimal number;
            if (decimal.TryParse(text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out number) ||
                decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            return "N'" + text.Replace("'", "''") + "'";
        }

        private string GetOrderBy()
        {
            // Collects "Field ASC ," or "Field DESC ," for each ticked row, in the order the rows
            // appear in the grid.
            string stringOrderBy = " Order By ";
            for (int i = 0; i < gridView_Sort.DataRowCount; i++)
            {
                var sray = Convert.ToString(gridView_Sort.GetRowCellValue(i, "Entekhab"));

                // An empty Entekhab cell (DBNull) converts to an empty string and is skipped;
                // Convert.ToBoolean below would throw on it.
                if (sray == "")
                    continue;

                if (Convert.ToBoolean(gridView_Sort.GetRowCellValue(i, "Entekhab")) == true)
                {
                    var fieldName = Convert.ToString(gridView_Sort.GetRowCellValue(i, "FieldName"));
                    // Only the exact ascending label gives ASC; any other SortType text, including
                    // an empty one, gives DESC.
                    if (Convert.ToString(gridView_Sort.GetRowCellValue(i, "SortType")) == "صعودی")
                    {
                        stringOrderBy += fieldName + " ASC ,";
                    }
                    else
                    {
                        stringOrderBy += fieldName + " DESC ,";
                    }
                }
            }

            // If at least one term was added, the trailing " ," is cut. Example: SanadDate
            // ascending then Bed descending gives " Order By SanadDate ASC ,Bed DESC ," and then "
            // Order By SanadDate ASC ,Bed DESC". With nothing ticked, the bare keyword is replaced
            // by " " so no empty ORDER BY reaches the query.
            if (stringOrderBy.IndexOf("ASC") > 0 || stringOrderBy.IndexOf("DESC") > 0)
            {
                stringOrderBy = stringOrderBy.Substring(0, stringOrderBy.Length - 2);
            }
            else
            {
                stringOrderBy = " ";
            }

            return stringOrderBy;
        }

        /// <summary>
        /// Runs each time a cell editor opens. For the operator column it limits the choices to
        /// those that fit the row's field before the user picks one.
        /// </summary>
        private void gridView_Where_ShownEditor(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;

            if (view.ActiveEditor is LookUpEdit && view.FocusedColumn.FieldName == "gridColumn_NoeShart")
            {
                var gridColumn_ItemShart = gridView_Where.GetFocusedRowCellValue("gridColumn_ItemShart");
                var ActiveLookupEdit = view.ActiveEditor as LookUpEdit;

                // With no field chosen, the operator list is cleared, so the user must pick a
                // field first.
                if (gridColumn_ItemShart == null)
                {
                    ActiveLookupEdit.Properties.DataSource = null;
                    return;
                }

                // اعمال تغییرات در جدول نوع شرط
                gridColumn_NoeShartDataSet = new DataSet("NoeShartDataSet");
                var TableNoeShart = new DataTable("NoeShartDT");
                var DataColumn_FieldName = new DataColumn("FieldName", typeof(string));
                var DataColumn_NoeShart = new DataColumn("NoeShart", typeof(string));
                TableNoeShart.Columns.Add(DataColumn_FieldName);
                TableNoeShart.Columns.Add(DataColumn_NoeShart);
                gridColumn_NoeShartDataSet.Tables.Add(TableNoeShart);

                switch (gridColumn_ItemShart.ToString())
                {
                    // Numbers and the date get only comparison operators, which GetWhereStr writes
                    // as-is.
                    case "derivedtbl_2.SanadId":
                    case "derivedtbl_2.SanadDate":
                    case "derivedtbl_2.Bed":
                    case "derivedtbl_2.Bes":
                        fillNoeShartLookUp("=", "مساوی");
                        fillNoeShartLookUp("<>", "مخالف");
                        fillNoeShartLookUp(">=", "بزرگتر مساوی");
                        fillNoeShartLookUp("<=", "کوچکتر مساوی");
                        break;

                    case "derivedtbl_2.CommentLine":
                    case "derivedtbl_2.Comment":
                        fillNoeShartLookUp("Like", "شامل باشد");
                        fillNoeShartLookUp("NotLike", "شامل نباشد");
                        break;

                    // Account fields allow equality on the id picked from a lookup, or text
                    // matching on the account name (see the column swap in GetWhereStr).
                    case "derivedtbl_2.HesabColSarfaslId":
                    case "HesabMoien.SarfaslId":
                    case "derivedtbl_2.SarfaslId":
                        fillNoeShartLookUp("=", "مساوی");
                        fillNoeShartLookUp("<>", "مخالف");
                        fillNoeShartLookUp("Like", "شامل باشد");
                        fillNoeShartLookUp("NotLike", "شامل نباشد");
                        break;
                }

                ((LookUpEdit)ActiveLookupEdit).Properties.DataSource = gridColumn_NoeShartDataSet.Tables["NoeShartDT"];
                ((LookUpEdit)ActiveLookupEdit).Properties.DisplayMember = "NoeShart";
                ((LookUpEdit)ActiveLookupEdit).Properties.ValueMember = "FieldName";
            }
        }

        /// <summary>
        /// Rejects a row that has a field but lacks an operator or a value, so incomplete
        /// conditions are not committed. A row with no field is accepted.
        /// </summary>
        private void gridView_Where_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            if (Convert.ToString(gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_ItemShart"])) != "")
            {
                object gridColumn_NoeShart = gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);
                object gridColumn_MeghdareShart = gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_MeghdareShart"]);

                if (gridColumn_NoeShart == null || Convert.ToString(gridColumn_NoeShart) == "" || gridColumn_MeghdareShart == null || Convert.ToString(gridColumn_MeghdareShart) == "")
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

        private void barButtonItem_DellOneRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Deletes the focused row after confirmation. gridView_Where_PopupMenuShowing sets
            // that focus to the row that was right-clicked.
            if (gridView_Where != null && gridView_Where.DataRowCount != 0)
            {
                if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    gridView_Where.DeleteRow(gridView_Where.FocusedRowHandle);
                }
            }
        }
        private void gridView_Where_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The menu is offered only over a row. Focusing the clicked row first makes the
            // delete-one command act on that row rather than on an earlier focused one.
            if (e.HitInfo.InRow)
            {
                if (sender is DevExpress.XtraGrid.Views.Grid.GridView view)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl_Where.PointToScreen(e.Point));
                }
            }
        }

        private void barButtonItem_DellAllRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView_Where != null && gridView_Where.DataRowCount != 0)
            {
                if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    // Clears all conditions by binding a new empty table with the same four
                    // columns. The column names must stay in step with the constructor,
                    // GetWhereStr and the editor handlers.
                    DataTable gridColumn_WhereDT = new DataTable();
                    gridColumn_WhereDT.Columns.Add(new DataColumn("gridColumn_ItemShart", typeof(string)));
                    gridColumn_WhereDT.Columns.Add(new DataColumn("gridColumn_NoeShart", typeof(string)));
                    gridColumn_WhereDT.Columns.Add(new DataColumn("gridColumn_MeghdareShart", typeof(string)));
                    gridColumn_WhereDT.Columns.Add(new DataColumn("gridColumn_IdValue", typeof(string)));
                    gridControl_Where.DataSource = gridColumn_WhereDT;
                }
            }
        }

        /// <summary>
        /// Runs each time the field list opens: PopulateColumns rebuilds the columns from the data
        /// source, so the SQL column is hidden again and only the label shows. The Count check
        /// avoids indexing columns when there is no data source.
        /// </summary>
        private void repositoryItemLookUpEdit_ItemShart_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit lookUp)
            {
                lookUp.Properties.PopulateColumns();
                if (lookUp.Properties.Columns.Count > 0)
                {
                    lookUp.Properties.Columns["FieldName"].Visible = false;
                    lookUp.Properties.Columns["ItemShart"].Caption = "آیتم شرط";
                }
            }
        }

        /// <summary>
        /// Same rebuild for the operator list. When gridView_Where_ShownEditor has set the data
        /// source to null, no columns exist and nothing is changed.
        /// </summary>
        private void repositoryItemLookUpEdit_NoeShart_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit lookUp)
            {
                lookUp.Properties.PopulateColumns();
                if (lookUp.Properties.Columns.Count > 0)
                {
                    lookUp.Properties.Columns["FieldName"].Visible = false;
                    lookUp.Properties.Columns["NoeShart"].Caption = "نوع شرط";
                }
            }
        }

        /// <summary>
        /// Changing the field clears the operator, value and id in the focused row, because they
        /// were chosen for the previous field. For example, an account id would otherwise be
        /// compared against Bed.
        /// </summary>
        private void repositoryItemLookUpEdit_ItemShart_EditValueChanged(object sender, EventArgs e)
        {
            if (sender is LookUpEdit lookUp)
            {
                var evalue = lookUp.EditValue;

                var dr = gridView_Where.GetFocusedDataRow();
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
        /// Changing the operator clears the value and id, since the value dialog and the way
        /// GetWhereStr reads the value depend on the operator.
        /// </summary>
        private void repositoryItemLookUpEdit_NoeShart_EditValueChanged(object sender, EventArgs e)
        {
            if (sender is LookUpEdit lookUp)
            {
                var evalue = lookUp.EditValue;
                var dr = gridView_Where.GetFocusedDataRow();
                if (dr == null)
                {
                    return;
                }

                dr["gridColumn_MeghdareShart"] = null;
                dr["gridColumn_IdValue"] = null;
            }
        }

        /// <summary>
        /// Opens a value dialog that fits the row's field and operator and writes the result into
        /// the editor. For account equality conditions it also stores the chosen id in
        /// gridColumn_IdValue, which GetWhereStr prefers over the displayed name.
        /// </summary>
        private void repositoryItemButtonEdit_MeghdareShart_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (!(sender is ButtonEdit btnEdit))
                return;

            var dr = gridView_Where.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }

            var ItemShart = gridView_Where.GetRowCellValue(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_ItemShart"]);
            var NoeShart = gridView_Where.GetRowCellValue(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);

            string ItemShartDisplayText = gridView_Where.GetRowCellDisplayText(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_ItemShart"]);
            string NoeShartDisplayText = gridView_Where.GetRowCellDisplayText(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);

            // Needs both a field and an operator, checked by value and by display text. Otherwise
            // the click does nothing, because the dialog kind and its prompt depend on both.
            if (ItemShart != null && NoeShart != null && ItemShartDisplayText != "" && NoeShartDisplayText != "")
            {
                string strValueEdit = Convert.ToString(ItemShart);
                switch (strValueEdit)
                {
                    case "derivedtbl_2.SanadId":
                        // An empty editor starts the integer dialog at 0; any other value is
                        // converted with Convert.ToInt32, which throws on text that is not an
                        // integer.
                        var dblValue_SanadId = btnEdit.EditValue == null || Convert.ToString(btnEdit.EditValue) == "" ? 0 : Convert.ToInt32(btnEdit.EditValue);
                        GetIntValueForm _GetIntValueForm = new GetIntValueForm(ItemShartDisplayText + " " + NoeShartDisplayText + " :", "SanadId", dblValue_SanadId);
                        if (_GetIntValueForm.ShowDialog() == DialogResult.OK)
                        {
                            btnEdit.EditValue = _GetIntValueForm.myValue;
                        }
                        _GetIntValueForm.Dispose();
                        break;

                    case "derivedtbl_2.SanadDate":
                        GetDateValueForm GetDateValueForm = new GetDateValueForm(ItemShartDisplayText + " " + NoeShartDisplayText + " :");
                        if (GetDateValueForm.ShowDialog() == DialogResult.OK)
                        {
                            btnEdit.EditValue = GetDateValueForm.myValue;
                        }
                        GetDateValueForm.Dispose();
                        break;

                    case "derivedtbl_2.CommentLine":
                    case "derivedtbl_2.Comment":
                    case "derivedtbl_2.HesabColName":
                    case "HesabMoien.SarfaslName":
                    case "derivedtbl_2.SarfaslName":
                        GetStringValueForm GetStringValueForm = new GetStringValueForm(ItemShartDisplayText + " " + NoeShartDisplayText + " :");
                        if (GetStringValueForm.ShowDialog() == DialogResult.OK)
                        {
                            btnEdit.EditValue = GetStringValueForm.myValue;
                        }
                        GetStringValueForm.Dispose();
                        break;

                    case "derivedtbl_2.Bed":
                    case "derivedtbl_2.Bes":
                        GetDecimalValueForm GetDecimalValueForm = new GetDecimalValueForm(ItemShartDisplayText + " " + NoeShartDisplayText + " :", Convert.ToString(ItemShart));
                        if (GetDecimalValueForm.ShowDialog() == DialogResult.OK)
                        {
                            btnEdit.EditValue = GetDecimalValueForm.myValue;
                        }
                        GetDecimalValueForm.Dispose();
                        break;

                    case "derivedtbl_2.HesabColSarfaslId":
                        switch (NoeShart.ToString())
                        {
                            case "=":
                            case "<>":
                                // Lists only top-level headings: Col_Code set while Moien_Code and
                                // Tafzili_Code are empty. The dialog returns the id (myValue) for
                                // the id cell and the name (myValueSTR) for display.
                                var TableCond = m_SarfaslDA.FindDataSetDTO(" WHERE  Col_Code<>'' and Moien_Code='' and Tafzili_Code='' ");
                                GetLookUpValueForm GetLookUpValueForm = new GetLookUpValueForm(ItemShartDisplayText + " " + NoeShartDisplayText + " :", TableCond, "SarfaslDT", "SarfaslName", "SarfaslId");
                                if (GetLookUpValueForm.ShowDialog() == DialogResult.OK)
                                {
                                    dr["gridColumn_IdValue"] = GetLookUpValueForm.myValue;
                                    btnEdit.EditValue = GetLookUpValueForm.myValueSTR;
                                }
                                GetLookUpValueForm.Dispose();
                                break;

                            case "Like":
                            case "NotLike":
                                // For Like/NotLike the user types free text, and GetWhereStr
                                // matches it against the name column; no id is stored, so the id
                                // cell stays cleared from the operator change.
                                GetStringValueForm _GetStringValueForm = new GetStringValueForm(ItemShartDisplayText + " " + NoeShartDisplayText + " :");
                                if (_GetStringValueForm.ShowDialog() == DialogResult.OK)
                                {
                                    btnEdit.EditValue = _GetStringValueForm.myValue;
                                }
                                _GetStringValueForm.Dispose();
                                break;

                            default:
                                break;
                        }
                        break;

                    case "HesabMoien.SarfaslId":
                        switch (NoeShart.ToString())
                        {
                            case "=":
                            case "<>":
                                // Second-level headings: both Col_Code and Moien_Code set, with
                                // Tafzili_Code empty.
                                var TableCond = m_SarfaslDA.FindDataSetDTO(" WHERE  Col_Code<>'' and Moien_Code<>'' and Tafzili_Code='' ");
                                GetLookUpValueForm GetLookUpValueForm = new GetLookUpValueForm(ItemShartDisplayText + " " + NoeShartDisplayText + " :", TableCond, "SarfaslDT", "SarfaslName", "SarfaslId");
                                if (GetLookUpValueForm.ShowDialog() == DialogResult.OK)
                                {
                                    dr["gridColumn_IdValue"] = GetLookUpValueForm.myValue;
                                    btnEdit.EditValue = GetLookUpValueForm.myValueSTR;
                                }
                                GetLookUpValueForm.Dispose();
                                break;

                            case "Like":
                            case "NotLike":
                                GetStringValueForm _GetStringValueForm = new GetStringValueForm(ItemShartDisplayText + " " + NoeShartDisplayText + " :");
                                if (_GetStringValueForm.ShowDialog() == DialogResult.OK)
                                {
                                    btnEdit.EditValue = _GetStringValueForm.myValue;
                                }
                                _GetStringValueForm.Dispose();
                                break;

                            default:
                                break;
                        }
                        break;

                    case "derivedtbl_2.SarfaslId":
                        switch (NoeShart.ToString())
                        {
                            case "=":
                            case "<>":
                                // A blank condition: all headings are offered.
                                var Table = m_SarfaslDA.FindDataSetDTO(" ");
                                GetLookUpValueForm _GetLookUpValueForm = new GetLookUpValueForm(ItemShartDisplayText + " " + NoeShartDisplayText + " :", Table, "SarfaslDT", "SarfaslName", "SarfaslId");
                                if (_GetLookUpValueForm.ShowDialog() == DialogResult.OK)
                                {
                                    dr["gridColumn_IdValue"] = _GetLookUpValueForm.myValue;
                                    btnEdit.EditValue = _GetLookUpValueForm.myValueSTR;
                                }
                                _GetLookUpValueForm.Dispose();
                                break;

                            case "Like":
                            case "NotLike":
                                GetStringValueForm _GetStringValueForm = new GetStringValueForm(ItemShartDisplayText + " " + NoeShartDisplayText + " :");
                                if (_GetStringValueForm.ShowDialog() == DialogResult.OK)
                                {
                                    btnEdit.EditValue = _GetStringValueForm.myValue;
                                }
                                _GetStringValueForm.Dispose();
                                break;

                            default:
                                break;
                        }
                        break;
                }
            }
        }

        #endregion Gridview_Where

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // Opens the design manager for this report key modally, then reloads the lookup so
            // designs added or deleted there appear and the saved choice is selected again.
            using (SanadListi_stiUserReportForm _form = new SanadListi_stiUserReportForm("SanadListi"))
                _form.ShowDialog();
            RefreshlookUpEdit_ActiveReport();
        }
        #region Functions
        private void SanadListi_PreviewReport_Load(object sender, EventArgs e)
        {
            // Opens on the conditions tab rather than the sort tab selected in the designer.
            xtraTabControl1.SelectedTabPage = xtraTabPage_Condition;

            // Ordinal search; a match at position 0 is not counted because the test is greater
            // than 0, not greater than or equal.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
        #endregion
    }
}
