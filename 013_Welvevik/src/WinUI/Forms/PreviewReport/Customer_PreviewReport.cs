/*
 * Lets the user filter customers through grid rows, each holding a field, an operator and a value,
 * and turns them into a SQL WHERE clause. It then loads customer rows with one joined query on a
 * worker thread and renders them through a Stimulsoft report. The report is either the built-in
 * stiReport_Customer or a user-saved design picked in lookUpEdit_ActiveReport. Both constructors
 * fill the lookups and restore per-host settings: the direct-print flag, the printer name, the
 * copy count and the active design. The change handlers write those settings back. DoWork calls
 * GetGridDtos, which calls GetWhereStr. When a customer id list is passed in, an IN clause
 * replaces the grid filter.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraDialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class Customer_PreviewReport : MyBase_PreviewReport
    {
        /// <summary>
        /// Data-access objects, one per lookup or setting source, created in each constructor.
        /// m_CommonDA supplies the conversions between the Shamsi date text and DateTime used by
        /// the filter and the balance date.
        /// </summary>
        private CommonDA m_CommonDA;
        private CustomerDA m_CustomerDA;
        private RegionDA m_RegionDA;
        private CustomerGroupDA m_CustomerGroupDA;
        private CustomerWorkTypeDA m_CustomerWorkTypeDA;
        private CustomerWorkDA m_CustomerWorkDA;
        private PakhshCenterDA m_PakhshCenterDA;
        private PakhshZoneDA m_PakhshZoneDA;
        private AndroidMasirDA m_AndroidMasirDA;
        private MalekGroupDA m_MalekGroupDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private StiUserReportDA m_StiUserReportDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private CityDA m_CityDA;
        private InvoiceDA m_InvoiceDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Rows of FieldName/ItemShart pairs. FieldName is a SQL column expression that GetWhereStr
        /// pastes verbatim into the WHERE clause, so it must use the aliases of the FROM clause in
        /// GetGridDtos (C, C1, CustomerDT, CustomerDT_1, dbo.Region, dbo.City,
        /// dbo.MalekGroupItems).
        /// </summary>
        private DataSet gridColumn_ItemShartDataSet;
        /// <summary>
        /// Replaced by a new DataSet each time gridView_Where_ShownEditor runs. fillNoeShartLookUp
        /// writes into whichever DataSet this field holds at call time.
        /// </summary>
        private DataSet gridColumn_NoeShartDataSet;
        /// <summary>
        /// Passed on to CustomersList only in the first-name branch of the value button.
        /// </summary>
        private bool viewInMdiParent = false;
        /// <summary>
        /// Null selects the grid filter built by GetWhereStr. Non-null comes from the second
        /// constructor and produces a fixed CustomerId IN list instead.
        /// </summary>
        private List<int> _CustomerIdList;
        /// <summary>
        /// The next three fields hold setting names, not values. The direct-print and printer keys
        /// are looked up per host name, and the copy-count key goes to InvoicePrintSettingDA.
        /// </summary>
        private string myDirectPrintKey = "";
        private string mydefaultPrinterName = "";
        private string myFewPrintKey = "";
        /// <summary>
        /// Selects the saved designs in m_StiUserReportDA and forms the per-host setting name
        /// reportKey + "_RepDefaultName".
        /// </summary>
        private string reportKey = "";

        /// <summary>
        /// Builds the filter grid and its two lookups, then restores the print settings.
        /// _CustomerIdList stays null, so every run goes through GetWhereStr.
        /// </summary>
        public Customer_PreviewReport(bool _viewInMdiParent)
        {
            // Must run first, because every following line reads or sets controls that it creates.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            m_RegionDA = new RegionDA();
            m_CustomerGroupDA = new CustomerGroupDA();
            m_CustomerWorkTypeDA = new CustomerWorkTypeDA();
            m_CustomerWorkDA = new CustomerWorkDA();
            m_PakhshCenterDA = new PakhshCenterDA();
            m_PakhshZoneDA = new PakhshZoneDA();
            m_AndroidMasirDA = new AndroidMasirDA();
            m_MalekGroupDA = new MalekGroupDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CityDA = new CityDA();
            m_InvoiceDA = new InvoiceDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            viewInMdiParent = _viewInMdiParent;
            Text = "گزارش طرف حساب";
            reportKey = "Customer";

            // The balance date stays hidden until checkEdit_MandehDate is checked, and it starts
            // at the current date.
            labelControl_MandehDate.Visible = false;
            dateEdit_MandehDate.Visible = false;
            dateEdit_MandehDate.EditValue = DateTime.Now;

            //gridView_Where  
            DataTable Tableaaa1 = new DataTable();
            // These names equal the FieldName of the four grid columns, so each column binds to
            // its own cell. Handlers and GetWhereStr read cells by these names.
            Tableaaa1.Columns.Add(new DataColumn("gridColumn_ItemShart", typeof(string)));
            Tableaaa1.Columns.Add(new DataColumn("gridColumn_NoeShart", typeof(string)));
            Tableaaa1.Columns.Add(new DataColumn("gridColumn_MeghdareShart", typeof(string)));
            Tableaaa1.Columns.Add(new DataColumn("gridColumn_IdValue", typeof(string)));
            // Binding a DataTable lets GetFocusedDataRow return a DataRow. The value button and
            // the EditValueChanged handlers write into that row.
            gridControl_Where.DataSource = Tableaaa1;

            //repositoryItemLookUpEdit_ItemShart
            this.gridColumn_ItemShartDataSet = new System.Data.DataSet("ItemShartDataSet");
            // FieldName is the ValueMember stored in the grid cell, and ItemShart is the caption
            // shown to the user.
            DataTable itemDt = new System.Data.DataTable("ItemShartDT");
            DataColumn idItem = new System.Data.DataColumn("FieldName", typeof(string));
            DataColumn nmItem = new System.Data.DataColumn("ItemShart", typeof(string));
            itemDt.Columns.Add(idItem);
            itemDt.Columns.Add(nmItem);
            this.gridColumn_ItemShartDataSet.Tables.Add(itemDt);
            // The drop-down lists fields in the order of these calls. No duplicate check is done,
            // so calling twice with one FieldName adds two entries.
            this.fillItemShartLookUp("c.FirstName", "نام");
            this.fillItemShartLookUp("c.LastName", "نام خانوادگی");
            // IndexOf returns -1 when "borj" is absent and 0 when it starts the string. Both pass
            // the <= 0 test, so only a match after position 0 gives c.CustomerCode the second
            // caption.
            if (SplashForm._Kit.IndexOf("borj") <= 0)
            {
                this.fillItemShartLookUp("c.CustomerCode", "کد طرف حساب");
            }
            else
            {
                this.fillItemShartLookUp("c.CustomerCode", "واحد");
            }
            this.fillItemShartLookUp("c.AliasName", "نام مستعار");
            this.fillItemShartLookUp("c.OfficeTel", "تلفن");
            this.fillItemShartLookUp("c.FaxNo", "نمابر");
            this.fillItemShartLookUp("c.OfficeMobile", "تلفن همراه");
            this.fillItemShartLookUp("c.Address", "آدرس");
            this.fillItemShartLookUp("c.EconomicCode", "کد اقتصادی");
            this.fillItemShartLookUp("c.Description", "توضیح");
            this.fillItemShartLookUp("c.TakhfifPersent", "درصد تخفیف");
            this.fillItemShartLookUp("c.FirstBedBes", "مانده اول دوره");
            // sum_mandeh comes from the left join on dbo.CustomerDT. The report shows it as
            // CustomerMandeh, with 0 for customers that have no CustomerDT row.
            this.fillItemShartLookUp("dbo.CustomerDT.sum_mandeh", "مانده طرف حساب");
            this.fillItemShartLookUp("c.SarfaslCode_Bed", "کد سرفصل بدهکاری");
            this.fillItemShartLookUp("c.SarfaslCode_Bes", "کد سرفصل بستانکاری");
            this.fillItemShartLookUp("c.NoeTarafHesab", "نوع طرف حساب");
            this.fillItemShartLookUp("c.ConnectCustName", "نام طرف تماس");
            this.fillItemShartLookUp("c.ContactDate", "تاریخ تماس");
            this.fillItemShartLookUp("c.ConnectCustTel", "تلف طرف تماس");
            this.fillItemShartLookUp("c.ConnectCustMobile", "تلفن همراه طرف تماس");
            // c1 is the second Customer alias, the row named by C.VasetehCode. Its CustomerId is
            // filled with an id from GetLookUpValueForm rather than typed text.
            this.fillItemShartLookUp("c1.CustomerId", "نام واسطه");
            this.fillItemShartLookUp("c1.CustomerCode", "کد واسطه");
            this.fillItemShartLookUp("c1.OfficeTel", "تلفن واسطه");
            this.fillItemShartLookUp("c1.Description", "توضیح واسطه");
            this.fillItemShartLookUp("CustomerDT_1.sum_mandeh", "مانده واسطه");
            this.fillItemShartLookUp("dbo.Region.RegionId", "نام منطقه");
            this.fillItemShartLookUp("dbo.City.StateName", "نام استان");
            this.fillItemShartLookUp("dbo.City.CityName", "نام شهر");
            // With "PakhsheSard" found after position 0, six id-based fields are added. Without
            // it, "PakhsheGarm" adds only C.MasirId. gridView_Where_ShownEditor and the value
            // button handle every one of these fields whatever the kit string holds.
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0)
            {
                this.fillItemShartLookUp("C.CustomerGroupId", "گروه مشتری");
                this.fillItemShartLookUp("C.CustomerWorkTypeId", "نوع فعالیت");
                this.fillItemShartLookUp("C.CustomerWorkId", "نام فعالیت");
                this.fillItemShartLookUp("C.PakhshCenterId", "مرکز پخش");
                this.fillItemShartLookUp("C.PakhshZoneId", "نام ناحیه");
                this.fillItemShartLookUp("C.MasirId", "نام مسیر");
            }
            else
            {
                if (SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                    this.fillItemShartLookUp("C.MasirId", "نام مسیر");
            }

            // The same position rule as above decides whether dbo.MalekGroupItems can be filtered.
            // The query joins that table on MalekId in either case.
            if (SplashForm._Kit.IndexOf("borj") > 0)
                this.fillItemShartLookUp("dbo.MalekGroupItems.MalekGroupId", "نام گروه مالکین");


            // The table is fully filled before binding, so the drop-down shows every entry from
            // its first open.
            repositoryItemLookUpEdit_ItemShart.DataSource = gridColumn_ItemShartDataSet.Tables["ItemShartDT"];
            repositoryItemLookUpEdit_ItemShart.DisplayMember = "ItemShart";
            repositoryItemLookUpEdit_ItemShart.ValueMember = "FieldName";


            //repositoryItemLookUpEdit_NoeShart
            this.gridColumn_NoeShartDataSet = new System.Data.DataSet("NoeShartDataSet");
            // The same FieldName/caption layout is used for operators. FieldName here is the SQL
            // operator text, or the markers Like and NotLike that GetWhereStr expands into LIKE
            // patterns.
            itemDt = new System.Data.DataTable("NoeShartDT");
            idItem = new System.Data.DataColumn("FieldName", typeof(string));
            nmItem = new System.Data.DataColumn("NoeShart", typeof(string));
            itemDt.Columns.Add(idItem);
            itemDt.Columns.Add(nmItem);
            this.gridColumn_NoeShartDataSet.Tables.Add(itemDt);
            // This six-entry table stays bound to the repository item. gridView_Where_ShownEditor
            // narrows the list on the open editor only, so cells not being edited still find a
            // caption for any chosen operator.
            this.fillNoeShartLookUp("=", "مساوی");
            this.fillNoeShartLookUp(">=", "بزرگتر مساوی");
            this.fillNoeShartLookUp("<=", "کوچکتر مساوی");
            this.fillNoeShartLookUp("<>", "مخالف");
            this.fillNoeShartLookUp("Like", "شامل باشد");
            this.fillNoeShartLookUp("NotLike", "شامل نباشد");


            repositoryItemLookUpEdit_NoeShart.DataSource = gridColumn_NoeShartDataSet.Tables["NoeShartDT"];
            repositoryItemLookUpEdit_NoeShart.DisplayMember = "NoeShart";
            repositoryItemLookUpEdit_NoeShart.ValueMember = "FieldName";

            // The host name is trimmed and lower-cased before every per-host read and write, so
            // all lookups for one machine use the same key.
            myDirectPrintKey = "CustomerDirectPrint";
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            // The printer panel is shown only in direct-print mode, where the printer name is
            // used.
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;


            if (checkEdit_DirectPrint.Checked)
                simpleButton_Taeed.Text = "چاپ  F3";
            else
                simpleButton_Taeed.Text = "پیش نمایش  F3";

            // A printer saved for this report comes first. An empty result falls back to the
            // machine-wide DefaultPrinterName setting.
            mydefaultPrinterName = "DefaultCustomerPrinterName";
            string defaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (defaultPrinterName == "")
                defaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");

            textEdit_PrinterName.EditValue = defaultPrinterName;

            myFewPrintKey = "CustomerFewPrint";
            // A stored copy count of 0 is treated as unset and becomes 1. For example, a fresh
            // install prints one copy.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
                spinEdit_FewPrint.EditValue = 1;

            // Runs last. Setting EditValue there goes through
            // lookUpEdit_ActiveReport_EditValueChanged, which writes the selected design name back
            // to the per-host setting.
            RefreshlookUpEdit_ActiveReport();
        }
        /// <summary>
        /// Opens the report for a fixed set of customers. The grid and lookups are left unbound and
        /// the condition group is hidden, so only the id list filters the query.
        /// </summary>
        public Customer_PreviewReport(bool _viewInMdiParent, List<int> CustomerIdList)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            m_RegionDA = new RegionDA();
            m_CustomerGroupDA = new CustomerGroupDA();
            m_CustomerWorkTypeDA = new CustomerWorkTypeDA();
            m_CustomerWorkDA = new CustomerWorkDA();
            m_PakhshCenterDA = new PakhshCenterDA();
            m_PakhshZoneDA = new PakhshZoneDA();
            m_AndroidMasirDA = new AndroidMasirDA();
            m_MalekGroupDA = new MalekGroupDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CityDA = new CityDA();
            m_InvoiceDA = new InvoiceDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            viewInMdiParent = _viewInMdiParent;
            Text = "گزارش طرف حساب";
            reportKey = "Customer";
            // The caller's list object is kept, not copied. Ids added to it later are included in
            // the next run.
            _CustomerIdList = CustomerIdList;
            // The balance-date controls start hidden, exactly as in the first constructor.
            labelControl_MandehDate.Visible = false;
            dateEdit_MandehDate.Visible = false;
            dateEdit_MandehDate.EditValue = DateTime.Now;

            // The form shrinks by the group's height (219 in the layout) so no empty band is left
            // where the grid was.
            groupControl_Condition.Visible = false;
            Height -= groupControl_Condition.Height;

            myDirectPrintKey = "CustomerDirectPrint";
            // From here on the print settings are restored the same way as in the first
            // constructor.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;


            if (checkEdit_DirectPrint.Checked)
                simpleButton_Taeed.Text = "چاپ  F3";
            else
                simpleButton_Taeed.Text = "پیش نمایش  F3";

            mydefaultPrinterName = "DefaultCustomerPrinterName";
            string defaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if (defaultPrinterName == "")
                defaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");

            textEdit_PrinterName.EditValue = defaultPrinterName;


            myFewPrintKey = "CustomerFewPrint";
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
                spinEdit_FewPrint.EditValue = 1;

            RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// Appends one field entry to ItemShartDT. The table must already exist in
        /// gridColumn_ItemShartDataSet.
        /// </summary>
        private void fillItemShartLookUp(string _FieldName, string _ItemShart)
        {
            DataRow drNew = gridColumn_ItemShartDataSet.Tables["ItemShartDT"].NewRow();
            drNew["FieldName"] = _FieldName;
            drNew["ItemShart"] = _ItemShart;
            gridColumn_ItemShartDataSet.Tables["ItemShartDT"].Rows.Add(drNew);
        }

        /// <summary>
        /// Appends one operator entry to the NoeShartDT table of the DataSet that
        /// gridColumn_NoeShartDataSet holds at call time.
        /// </summary>
        private void fillNoeShartLookUp(string _FieldName, string _NoeShart)
        {
            DataRow drNew = gridColumn_NoeShartDataSet.Tables["NoeShartDT"].NewRow();
            drNew["FieldName"] = _FieldName;
            drNew["NoeShart"] = _NoeShart;
            gridColumn_NoeShartDataSet.Tables["NoeShartDT"].Rows.Add(drNew);
        }

        /// <summary>
        /// Lists the saved designs for reportKey with an added default entry at index 0. It then
        /// selects the per-host saved choice, or the default when none is stored. Both
        /// DisplayMember and ValueMember are ReportName, so a design is identified by its name
        /// alone.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            DataSet _DtStiUserReport = new DataSet();
            _DtStiUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // FindAllstiUserReport must return a DataSet with a table named stiUserReportDT that
            // has ReportKey and ReportName columns.
            DataRow newDr = _DtStiUserReport.Tables["stiUserReportDT"].NewRow();
            newDr["ReportKey"] = reportKey;
            newDr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            // InsertAt(0) puts the default design first, so Rows[0] in the fallback below is
            // always that entry.
            _DtStiUserReport.Tables["stiUserReportDT"].Rows.InsertAt(newDr, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = _DtStiUserReport.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The same setting name is read by DoWork, so the selection shown here is the design
            // that runs.
            string myDefStiReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (myDefStiReportName != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDefStiReportName);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_DtStiUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }

        private void Customer_PreviewReport_Load(object sender, EventArgs e)
        {
            // The form stays above other windows only when "TopMost" occurs after position 0 of
            // the kit string, compared ordinally.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }
        /// <summary>
        /// Shows the delete menu only for a click inside a row. It focuses that row first, so the
        /// delete-one item removes the row under the mouse.
        /// </summary>
        private void gridView_Where_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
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
        /// <summary>
        /// Deletes the focused condition row after confirmation. It does nothing when the grid has
        /// no data rows.
        /// </summary>
        private void barButtonItem_DelOneRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView_Where == null || (this.gridView_Where.DataRowCount == 0))
                return;
            if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
            {
                // Deleting the DataRow also drops its stored IdValue, so nothing from that row
                // reaches GetWhereStr.
                gridView_Where.DeleteRow(gridView_Where.FocusedRowHandle);
            }
        }
        /// <summary>
        /// Clears all conditions by binding a new empty table with the same four columns, rather
        /// than deleting row by row.
        /// </summary>
        private void barButtonItem_DelAllRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView_Where == null || (this.gridView_Where.DataRowCount == 0))
                return;
            if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
            {
                // The column names must match the grid FieldNames, or the grid columns lose their
                // binding.
                DataTable Tableaaa1 = new DataTable();
                Tableaaa1.Columns.Add(new DataColumn("gridColumn_ItemShart", typeof(string)));
                Tableaaa1.Columns.Add(new DataColumn("gridColumn_NoeShart", typeof(string)));
                Tableaaa1.Columns.Add(new DataColumn("gridColumn_MeghdareShart", typeof(string)));
                Tableaaa1.Columns.Add(new DataColumn("gridColumn_IdValue", typeof(string)));
                gridControl_Where.DataSource = Tableaaa1;
            }
        }
        /// <summary>
        /// Builds the drop-down columns from the data source on each open, hiding the SQL
        /// expression and leaving only the caption column.
        /// </summary>
        private void repositoryItemLookUpEdit_ItemShart_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                // The check skips the column setup when no columns were produced, since indexing
                // an absent column name returns nothing to set.
                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["FieldName"].Visible = false;
                    lookUpEdit.Properties.Columns["ItemShart"].Caption = "آیتم شرط";
                }
            }
        }
        /// <summary>
        /// Same as the field lookup, applied to the operator list. Its data source may be null when
        /// no field is chosen yet.
        /// </summary>
        private void repositoryItemLookUpEdit_NoeShart_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["FieldName"].Visible = false;
                    lookUpEdit.Properties.Columns["NoeShart"].Caption = "نوع شرط";
                }
            }
        }
        /// <summary>
        /// When the operator editor opens, the list is rebuilt to hold only the operators that suit
        /// the row's field. A row with no field gets an empty list, so a field must be chosen
        /// first.
        /// </summary>
        private void gridView_Where_ShownEditor(object sender, EventArgs e)
        {
            ColumnView view = (ColumnView)sender;
            // Only the operator column is handled. Other editors open with their repository
            // settings unchanged.
            if (view.ActiveEditor is LookUpEdit && view.FocusedColumn.FieldName == "gridColumn_NoeShart")
            {
                object cocCaption;
                cocCaption = gridView_Where.GetFocusedRowCellValue("gridColumn_ItemShart");
                LookUpEdit edit = view.ActiveEditor as LookUpEdit;
                if (cocCaption == null)
                {
                    edit.Properties.DataSource = null;
                    return;
                }


                // A new DataSet is built on each open so the previous row's operator list does not
                // carry over.
                gridColumn_NoeShartDataSet = new System.Data.DataSet("NoeShartDataSet");
                DataTable itemDt = new System.Data.DataTable("NoeShartDT");
                DataColumn idItem = new System.Data.DataColumn("FieldName", typeof(string));
                DataColumn nmItem = new System.Data.DataColumn("NoeShart", typeof(string));
                itemDt.Columns.Add(idItem);
                itemDt.Columns.Add(nmItem);
                this.gridColumn_NoeShartDataSet.Tables.Add(itemDt);

                // Numeric and date fields get =, <>, >= and <=. Id fields get = and <>. Text
                // fields get =, <>, Like and NotLike. For example, c.ContactDate offers four
                // comparisons and no Like. A field missing from every case gets an empty list.
                switch (cocCaption.ToString())
                {
                    case "c.TakhfifPersent":
                    case "c.FirstBedBes":
                    case "c.ContactDate":
                    case "c1.FirstBedBes":
                    case "dbo.CustomerDT.sum_mandeh":
                    case "CustomerDT_1.sum_mandeh":
                        this.fillNoeShartLookUp("=", "مساوی");
                        this.fillNoeShartLookUp("<>", "مخالف");
                        this.fillNoeShartLookUp(">=", "بزرگتر مساوی");
                        this.fillNoeShartLookUp("<=", "کوچکتر مساوی");
                        break;

                    case "c1.CustomerId":
                    case "c.NoeTarafHesab":
                    case "dbo.Region.RegionId":
                    case "C.CustomerGroupId":
                    case "C.CustomerWorkTypeId":
                    case "C.CustomerWorkId":
                    case "C.PakhshCenterId":
                    case "C.PakhshZoneId":
                    case "C.MasirId":
                    case "dbo.MalekGroupItems.MalekGroupId":
                        this.fillNoeShartLookUp("=", "مساوی");
                        this.fillNoeShartLookUp("<>", "مخالف");
                        break;

                    case "c.FirstName":
                    case "c.LastName":
                    case "c.AliasName":
                    case "c.CustomerCode":
                    case "c.OfficeTel":
                    case "c.FaxNo":
                    case "c.OfficeMobile":
                    case "c.Address":
                    case "c.EconomicCode":
                    case "c.Description":
                    case "c.SarfaslCode_Bed":
                    case "c.SarfaslCode_Bes":
                    case "c.ConnectCustName":
                    case "c.ConnectCustTel":
                    case "c.ConnectCustMobile":
                    case "c1.CustomerCode":
                    case "c1.OfficeTel":
                    case "c1.Description":
                    case "dbo.City.StateName":
                    case "dbo.City.CityName":
                        this.fillNoeShartLookUp("=", "مساوی");
                        this.fillNoeShartLookUp("<>", "مخالف");
                        this.fillNoeShartLookUp("Like", "شامل باشد");
                        this.fillNoeShartLookUp("NotLike", "شامل نباشد");
                        break;


                }
                // Binds the active editor instance only. The repository item keeps the full list
                // from the constructor.
                edit.Properties.DataSource = gridColumn_NoeShartDataSet.Tables["NoeShartDT"];
                edit.Properties.DisplayMember = "NoeShart";
                edit.Properties.ValueMember = "FieldName";
            }
        }
        /// <summary>
        /// A row that has a field must also have a non-empty operator and value, or the grid
        /// rejects it and keeps the row in edit mode. Convert.ToString turns DBNull into an empty
        /// string, so empty cells fail the check.
        /// </summary>
        private void gridView_Where_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            if (gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_ItemShart"]) != null)
            {
                object NoeShart;
                NoeShart = gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);
                object MeghdareShart;
                MeghdareShart = gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_MeghdareShart"]);
                if (NoeShart == null || Convert.ToString(NoeShart) == "" || MeghdareShart == null || Convert.ToString(MeghdareShart) == "")
                    e.Valid = false;
            }
            else
                e.Valid = true;
        }
        /// <summary>
        /// Opens a value dialog chosen by the row's field and operator. It puts the result into the
        /// value cell and, for id-based fields, stores the id in gridColumn_IdValue. Because the
        /// value editor has its text editor disabled, this button is the only way to enter a value.
        /// </summary>
        private void repositoryItemButtonEdit_MeghdareShart_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonEdit bEdit = sender as ButtonEdit;
            if (bEdit == null)
                return;
            // No focused DataRow, as on the new-item row before it exists, means there is nowhere
            // to store an id, so nothing happens.
            DataRow row = gridView_Where.GetFocusedDataRow();
            if (row == null)
                return;
            object cocValue = gridView_Where.GetRowCellValue(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_ItemShart"]);
            object noeShartValue = gridView_Where.GetRowCellValue(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);
            // The display captions build the dialog prompt, in the form "field caption, operator
            // caption, colon".
            string cocCaption = gridView_Where.GetRowCellDisplayText(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_ItemShart"]);
            string noeShartCaption = gridView_Where.GetRowCellDisplayText(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);

            // Both field and operator must be chosen. Otherwise the click does nothing.
            if (cocValue != null && noeShartValue != null && cocCaption != "" && noeShartCaption != "")
            {
                switch (Convert.ToString(cocValue))
                {
                    case "c.FirstName":
                        switch (noeShartValue.ToString())
                        {
                            // For a partial match the user types free text, which GetWhereStr
                            // wraps in % signs.
                            case "Like":
                            case "NotLike":
                                {
                                    using (GetStringValueForm frmGetValue = new GetStringValueForm(cocCaption + " " + noeShartCaption + " :"))
                                    if (frmGetValue.ShowDialog() == DialogResult.OK)
                                        bEdit.EditValue = frmGetValue.myValue;
                                }
                                break;

                            case "=":
                            case "<>":
                                {
                                    // Picking one customer here fills in that customer's first
                                    // name. IdValue is cleared, because GetWhereStr uses IdValue
                                    // whenever it is set.
                                    using (CustomersList frmLstCust = new CustomersList(true, viewInMdiParent))
                                    if (frmLstCust.ShowDialog() == DialogResult.OK)
                                    {
                                        // A dialog that closes with OK but returns no customer
                                        // leaves the cell unchanged.
                                        if (frmLstCust.myCustomerData != null)
                                        {
                                            row["gridColumn_IdValue"] = DBNull.Value;
                                            bEdit.EditValue = frmLstCust.myCustomerData.FirstName;
                                        }
                                    }
                                }
                                break;
                        }
                        break;
                    // Handled the same way as the first name. The only difference is that the
                    // customer list opens with false as its second argument.
                    case "c.LastName":
                        switch (noeShartValue.ToString())
                        {
                            case "Like":
                            case "NotLike":
                                {
                                    using (GetStringValueForm frmGetValue = new GetStringValueForm(cocCaption + " " + noeShartCaption + " :"))
                                    if (frmGetValue.ShowDialog() == DialogResult.OK)
                                        bEdit.EditValue = frmGetValue.myValue;
                                }
                                break;

                            // As with the first name, picking a customer fills in the last name as
                            // text and clears IdValue.
                            case "=":
                            case "<>":
                                {
                                    using (CustomersList frmLstCust = new CustomersList(true, false))
                                    if (frmLstCust.ShowDialog() == DialogResult.OK)
                                    {
                                        if (frmLstCust.myCustomerData != null)
                                        {
                                            row["gridColumn_IdValue"] = DBNull.Value;
                                            bEdit.EditValue = frmLstCust.myCustomerData.LastName;
                                        }
                                    }
                                }
                                break;
                        }
                        break;
                    // The date dialog is used for every operator. GetWhereStr converts the text
                    // with ShamsiToMiladi because the field expression contains "Date".
                    case "c.ContactDate":
                        {
                            using (GetDateValueForm frmGetValue = new GetDateValueForm(cocCaption + " " + noeShartCaption + " :"))
                            if (frmGetValue.ShowDialog() == DialogResult.OK)
                                bEdit.EditValue = frmGetValue.myValue;
                        }
                        break;
                    // Plain text fields. IdValue is empty here because changing the field or
                    // operator cleared it, so GetWhereStr quotes the text.
                    case "c.CustomerCode":
                    case "c1.CustomerCode":
                    case "c.AliasName":
                    case "c.OfficeTel":
                    case "c.FaxNo":
                    case "c.OfficeMobile":
                    case "c1.OfficeTel":
                    case "c.Address":
                    case "c.EconomicCode":
                    case "c.Description":
                    case "c1.Description":
                    case "c.SarfaslCode_Bed":
                    case "c.SarfaslCode_Bes":
                    case "c.ConnectCustName":
                    case "c.ConnectCustTel":
                    case "c.ConnectCustMobile":
                    case "dbo.City.StateName":
                    case "dbo.City.CityName":
                        {
                            using (GetStringValueForm frmGetValue = new GetStringValueForm(cocCaption + " " + noeShartCaption + " :"))
                            if (frmGetValue.ShowDialog() == DialogResult.OK)
                                bEdit.EditValue = frmGetValue.myValue;
                        }
                        break;

                    // The field expression is passed as the second argument. The value ends up
                    // quoted as a string literal in the WHERE clause.
                    case "c.TakhfifPersent":
                        {
                            using (GetFloatValueForm frmGetValue = new GetFloatValueForm(cocCaption + " " + noeShartCaption + " :", Convert.ToString(cocValue)))
                            if (frmGetValue.ShowDialog() == DialogResult.OK)
                                bEdit.EditValue = frmGetValue.myValue;
                        }
                        break;
                    // Both balance fields and the opening balance share the decimal dialog. Only
                    // the selected field expression differs.
                    case "c.FirstBedBes":
                    case "dbo.CustomerDT.sum_mandeh":
                    case "CustomerDT_1.sum_mandeh":
                        {
                            using (GetDecimalValueForm frmGetValue = new GetDecimalValueForm(cocCaption + " " + noeShartCaption + " :", Convert.ToString(cocValue)))
                            if (frmGetValue.ShowDialog() == DialogResult.OK)
                                bEdit.EditValue = frmGetValue.myValue;
                        }
                        break;

                    // Only = and <> are offered for this field. GetWhereStr maps the chosen
                    // caption to a flag column compared with 1.
                    case "c.NoeTarafHesab":
                        switch (noeShartValue.ToString())
                        {
                            case "=":
                            case "<>":
                                {
                                    // The order matters: the dialog returns an index, which is
                                    // stored in IdValue and used to pick the caption. For example,
                                    // index 1 selects the second caption, which GetWhereStr maps
                                    // to c.Foroosh.
                                    IList<string> lstDataSource = new List<string>
                                    { "خریدار","فروشنده","واسطه","کارمند"};
                                    // Two more roles, mapped to c.IsMalek and c.IsSaken, are
                                    // offered only when "borj" occurs after position 0 of the kit
                                    // string.
                                    if (SplashForm._Kit.IndexOf("borj") > 0)
                                    {
                                        lstDataSource.Add("مالک");
                                        lstDataSource.Add("ساکن");
                                    }
                                    using (GetComboBoxValueForm frmComboBoxValue = new GetComboBoxValueForm(cocCaption + " " + noeShartCaption + " :", lstDataSource))
                                    if (frmComboBoxValue.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                    {
                                        row["gridColumn_IdValue"] = frmComboBoxValue.myValue;
                                        bEdit.EditValue = lstDataSource[frmComboBoxValue.myValue];
                                    }
                                }
                                break;
                        }  //switch (noeShartValue.ToString())
                        break;

                    // Only customers with Vaseteh=1 are offered. The selected id goes into
                    // IdValue, so GetWhereStr compares c1.CustomerId with the bare number.
                    case "c1.CustomerId":
                        {
                            List<CustomerSimpleDTO> lstData = m_CustomerDA.FindAllCustomerByDapper("  Where ( Vaseteh=1 ) ");
                            using (GetLookUpValueForm frmLookUpValue = new GetLookUpValueForm(cocCaption + " " + noeShartCaption + " :", lstData, "Customer", "CustomerName", "CustomerId"))
                            if (frmLookUpValue.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                row["gridColumn_IdValue"] = frmLookUpValue.myValue;
                                bEdit.EditValue = frmLookUpValue.myValueSTR;
                            }
                        }
                        break;

                    // Each lookup case loads its table with a blank filter and names the table,
                    // display member and value member. It then stores the id and its name. For
                    // example, region id 7 with = yields " AND (dbo.Region.RegionId = 7) ".
                    case "dbo.Region.RegionId":
                        {
                            DataSet _DtRegion = m_RegionDA.FindAllRegion(" ");
                            using (GetLookUpValueForm frmLookUpValue = new GetLookUpValueForm(cocCaption + " " + noeShartCaption + " :", _DtRegion, "Region", "RegionName", "RegionId"))
                            if (frmLookUpValue.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                row["gridColumn_IdValue"] = frmLookUpValue.myValue;
                                bEdit.EditValue = frmLookUpValue.myValueSTR;
                            }
                        }
                        break;

                    // Same pattern as the region case, applied to customer groups.
                    case "C.CustomerGroupId":
                        {
                            DataSet _DtCustomerGroup = m_CustomerGroupDA.FindAllCustomerGroup(" ");
                            using (GetLookUpValueForm frmLookUpValue = new GetLookUpValueForm(cocCaption + " " + noeShartCaption + " :", _DtCustomerGroup, "CustomerGroup", "CustomerGroupName", "CustomerGroupId"))
                            if (frmLookUpValue.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                row["gridColumn_IdValue"] = frmLookUpValue.myValue;
                                bEdit.EditValue = frmLookUpValue.myValueSTR;
                            }
                        }
                        break;
                    case "C.CustomerWorkTypeId":
                        {
                            DataSet _DtCustomerWorkType = m_CustomerWorkTypeDA.FindAllCustomerWorkType(" ");
                            using (GetLookUpValueForm frmLookUpValue = new GetLookUpValueForm(cocCaption + " " + noeShartCaption + " :", _DtCustomerWorkType, "CustomerWorkType", "CustomerWorkTypeName", "CustomerWorkTypeId"))
                            if (frmLookUpValue.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                row["gridColumn_IdValue"] = frmLookUpValue.myValue;
                                bEdit.EditValue = frmLookUpValue.myValueSTR;
                            }
                        }
                        break;
                    case "C.CustomerWorkId":
                        {
                            DataSet _DtCustomerWork = m_CustomerWorkDA.FindAllCustomerWork(" ");
                            using (GetLookUpValueForm frmLookUpValue = new GetLookUpValueForm(cocCaption + " " + noeShartCaption + " :", _DtCustomerWork, "CustomerWork", "CustomerWorkName", "CustomerWorkId"))
                            if (frmLookUpValue.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                row["gridColumn_IdValue"] = frmLookUpValue.myValue;
                                bEdit.EditValue = frmLookUpValue.myValueSTR;
                            }
                        }
                        break;
                    case "C.PakhshCenterId":
                        {
                            DataSet _DtPakhshCenter = m_PakhshCenterDA.FindAllPakhshCenter(" ");
                            using (GetLookUpValueForm frmLookUpValue = new GetLookUpValueForm(cocCaption + " " + noeShartCaption + " :", _DtPakhshCenter, "PakhshCenter", "PakhshCenterName", "PakhshCenterId"))
                            if (frmLookUpValue.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                row["gridColumn_IdValue"] = frmLookUpValue.myValue;
                                bEdit.EditValue = frmLookUpValue.myValueSTR;
                            }
                        }
                        break;
                    case "C.PakhshZoneId":
                        {
                            DataSet _DtPakhshZone = m_PakhshZoneDA.FindAllPakhshZone(" ");
                            using (GetLookUpValueForm frmLookUpValue = new GetLookUpValueForm(cocCaption + " " + noeShartCaption + " :", _DtPakhshZone, "PakhshZone", "PakhshZoneName", "PakhshZoneId"))
                            if (frmLookUpValue.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                row["gridColumn_IdValue"] = frmLookUpValue.myValue;
                                bEdit.EditValue = frmLookUpValue.myValueSTR;
                            }
                        }
                        break;
                    // The route list comes from the AndroidMasir table, while the filter compares
                    // C.MasirId.
                    case "C.MasirId":
                        {
                            DataSet _DtMasir = m_AndroidMasirDA.FindAllMasir(" ");
                            using (GetLookUpValueForm frmLookUpValue = new GetLookUpValueForm(cocCaption + " " + noeShartCaption + " :", _DtMasir, "AndroidMasir", "MasirName", "MasirId"))
                            if (frmLookUpValue.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                row["gridColumn_IdValue"] = frmLookUpValue.myValue;
                                bEdit.EditValue = frmLookUpValue.myValueSTR;
                            }
                        }
                        break;

                    // The group id is compared with dbo.MalekGroupItems.MalekGroupId, a column
                    // reachable only through the MalekGroupItems join.
                    case "dbo.MalekGroupItems.MalekGroupId":
                        {
                            DataSet _DtMalekGroup = m_MalekGroupDA.FindAllMalekGroup(" ");
                            using (GetLookUpValueForm frmLookUpValue = new GetLookUpValueForm(cocCaption + " " + noeShartCaption + " :", _DtMalekGroup, "MalekGroup", "MalekGroupName", "MalekGroupId"))
                            if (frmLookUpValue.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                row["gridColumn_IdValue"] = frmLookUpValue.myValue;
                                bEdit.EditValue = frmLookUpValue.myValueSTR;
                            }
                        }
                        break;

                }//switch (cocValue.ToString())
            }//if (cocValue != null && noeShartValue != null &&.........
        }
        /// <summary>
        /// Changing the field clears the operator, value and id of the focused row, because the
        /// allowed operators and the value type depend on the field.
        /// </summary>
        private void repositoryItemLookUpEdit_ItemShart_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit lkp = sender as LookUpEdit;
            if (lkp != null)
            {
                object val = lkp.EditValue;
                DataRow row = gridView_Where.GetFocusedDataRow();
                if (row == null)
                    return;
                row["gridColumn_NoeShart"] = null;
                row["gridColumn_MeghdareShart"] = null;
                row["gridColumn_IdValue"] = null;
            }
        }
        /// <summary>
        /// Changing the operator clears the value and id, because the value dialog depends on the
        /// operator. For example, first name with = picks a customer, while Like asks for text.
        /// </summary>
        private void repositoryItemLookUpEdit_NoeShart_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit lkp = sender as LookUpEdit;
            if (lkp != null)
            {
                object val = lkp.EditValue;
                DataRow row = gridView_Where.GetFocusedDataRow();
                if (row == null)
                    return;
                row["gridColumn_MeghdareShart"] = null;
                row["gridColumn_IdValue"] = null;
            }
        }
        /// <summary>
        /// The date picker and its label are shown only while the balance recalculation is
        /// requested.
        /// </summary>
        private void checkEdit_MandehDate_CheckedChanged(object sender, EventArgs e)
        {
            labelControl_MandehDate.Visible = checkEdit_MandehDate.Checked;
            dateEdit_MandehDate.Visible = checkEdit_MandehDate.Checked;
        }
        /// <summary>
        /// Opens the list view of the same selection. The WHERE text is built as in GetGridDtos and
        /// passed with the balance flag and the converted date.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            string strWhere = "";
            if (_CustomerIdList == null)
            {
                strWhere = GetWhereStr();
            }
            else
            {
                // Example: ids 5 and 9 give "WHERE (C.CustomerId IN (5,9,". Dropping the last
                // character and appending "))" yields "WHERE (C.CustomerId IN (5,9))".
                System.Text.StringBuilder str = new System.Text.StringBuilder("WHERE (C.CustomerId IN (");
                for (int i = 0; i < _CustomerIdList.Count; i++)
                {
                    str.Append(_CustomerIdList[i].ToString());
                    str.Append(",");
                }
                strWhere = str.ToString();
                strWhere = strWhere.Substring(0, strWhere.Length - 1);
                strWhere = strWhere + "))";
            }
            // ShamsiToMiladi is evaluated from the date text even when the balance box is
            // unchecked.
            using (Customer_previewReportResultForm frm = new Customer_previewReportResultForm(strWhere, checkEdit_MandehDate.Checked, m_CommonDA.ShamsiToMiladi(dateEdit_MandehDate.Text)))
                frm.ShowDialog();

        }
        /// <summary>
        /// Turns each complete grid row into " AND (...)" after a leading " Where (1=1)", so any
        /// number of rows can be appended. With no rows the result is just " Where (1=1)". It must
        /// run on the UI thread because it reads gridView_Where.
        /// </summary>
        private string GetWhereStr()
        {
            string strWhere = " Where (1=1)";

            // DataRowCount counts only data rows, so the new-item row at the bottom is skipped.
            for (int ndr = 0; ndr < this.gridView_Where.DataRowCount; ndr++)
            {
                object cocValue;
                cocValue = gridView_Where.GetRowCellValue(ndr, "gridColumn_ItemShart");
                object noeShartValue;
                noeShartValue = gridView_Where.GetRowCellValue(ndr, "gridColumn_NoeShart");
                object meghdarShart;
                meghdarShart = gridView_Where.GetRowCellValue(ndr, "gridColumn_MeghdareShart");
                object idValue;
                idValue = gridView_Where.GetRowCellValue(ndr, "gridColumn_IdValue");
                // A row missing its field, operator or value is silently left out of the filter
                // rather than rejected.
                if (cocValue != null && noeShartValue != null && meghdarShart != null && Convert.ToString(cocValue) != "" && Convert.ToString(noeShartValue) != "" && Convert.ToString(meghdarShart) != "")
                {
                    // Like and NotLike both contain "Like", so both take the pattern branch below.
                    // Every other operator is pasted in as it stands.
                    if (Convert.ToString(noeShartValue).IndexOf("Like", StringComparison.Ordinal) < 0)
                    {
                        // Only field expressions containing "Date" are treated as dates. Among the
                        // listed fields that is c.ContactDate alone.
                        if (Convert.ToString(cocValue).IndexOf("Date", StringComparison.Ordinal) < 0)
                        {
                            // Role captions map to flag columns. A caption not matched in the
                            // switch adds nothing.
                            if (Convert.ToString(cocValue) == "c.NoeTarafHesab")
                            {
                                switch (Convert.ToString(meghdarShart))
                                {
                                    case "خریدار":
                                        strWhere = strWhere + " AND ( c.Kharid " + Convert.ToString(noeShartValue) + " 1) ";
                                        break;
                                    case "فروشنده":
                                        strWhere = strWhere + " AND ( c.Foroosh " + Convert.ToString(noeShartValue) + " 1) ";
                                        break;
                                    case "واسطه":
                                        strWhere = strWhere + " AND ( c.Vaseteh " + Convert.ToString(noeShartValue) + " 1) ";
                                        break;
                                    case "کارمند":
                                        strWhere = strWhere + " AND ( c.Personel " + Convert.ToString(noeShartValue) + " 1) ";
                                        break;

                                    case "مالک":
                                        strWhere = strWhere + " AND ( c.IsMalek " + Convert.ToString(noeShartValue) + " 1) ";
                                        break;
                                    case "ساکن":
                                        strWhere = strWhere + " AND ( c.IsSaken " + Convert.ToString(noeShartValue) + " 1) ";
                                        break;

                                }//switch (Convert.ToString(meghdarShart))
                            }//if (Convert.ToString(cocValue) == "c.NoeTarafHesab")
                            else
                            {
                                // With no stored id the value is quoted, with each single quote
                                // doubled; for example a'b becomes 'a''b'. With an id, the bare id
                                // is inserted.
                                if (Convert.ToString(idValue).Trim() == "")
                                    strWhere = strWhere + " AND (" + Convert.ToString(cocValue) + " " + Convert.ToString(noeShartValue) + " '" + Convert.ToString(meghdarShart).Replace("'", "''") + "') ";
                                else
                                    strWhere = strWhere + " AND (" + Convert.ToString(cocValue) + " " + Convert.ToString(noeShartValue) + " " + Convert.ToString(idValue) + ") ";
                            }
                        }
                        else
                        {
                            // The Shamsi text is converted to DateTime and written as a yyyy/MM/dd
                            // literal using invariant culture, so the output does not depend on
                            // the machine's culture.
                            strWhere = strWhere + " AND (" + Convert.ToString(cocValue) + " " + Convert.ToString(noeShartValue) + " '" + m_CommonDA.ShamsiToMiladi(Convert.ToString(meghdarShart)).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
                        }
                    }//if (Convert.ToString(noeShartValue).IndexOf("Like") < 0)
                    else
                    {
                        // Like and NotLike match anywhere in the value. StartLike and EndLike give
                        // prefix and suffix patterns.
                        switch (Convert.ToString(noeShartValue))
                        {
                            case "Like":
                                strWhere = strWhere + " AND (" + Convert.ToString(cocValue) + " LIKE '%" + Convert.ToString(meghdarShart).Replace("'", "''") + "%') ";
                                break;
                            case "NotLike":
                                strWhere = strWhere + " AND (" + Convert.ToString(cocValue) + " NOT LIKE '%" + Convert.ToString(meghdarShart).Replace("'", "''") + "%') ";
                                break;
                            case "StartLike":
                                strWhere = strWhere + " AND (" + Convert.ToString(cocValue) + " LIKE '" + Convert.ToString(meghdarShart).Replace("'", "''") + "%') ";
                                break;
                            case "EndLike":
                                strWhere = strWhere + " AND (" + Convert.ToString(cocValue) + " LIKE '%" + Convert.ToString(meghdarShart).Replace("'", "''") + "') ";
                                break;
                        }
                    }
                }
            }//for (int ndr = 0; ndr < this.gridView_Where.DataRowCount; ndr++)

            return strWhere;
        }
        /// <summary>
        /// DoWork is async void, so this handler returns as soon as the data load starts.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            DoWork();
        }
        /// <summary>
        /// Draws one fixed caption vertically along the far edge of every rendered page. The font
        /// size follows the page zoom; for example, zoom 2 gives a 16 pt font.
        /// </summary>
        void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            var zoom = sender.Zoom;
            Font font = new Font("Tahoma", 8 * (float)zoom);

            var sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Far;
            sf.Alignment = StringAlignment.Near;
            // Right-to-left plus vertical flags make the text run down the page, and NoWrap keeps
            // it on one line.
            sf.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;

            e.Graphics.DrawString(" نرم افزار نمونه ", font, Brushes.Black, e.ClientRectangle, sf);
            // The font and StringFormat are created on every page paint, so they are disposed here.
            font.Dispose();
            sf.Dispose();

        }

        /// <summary>
        /// StiPage.PagePainting is static, so without this removal the event would keep a reference
        /// to the closed form.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Loads the data on a worker thread behind a wait form, then renders either the chosen
        /// saved design or the built-in report. It prints directly or shows a preview, depending on
        /// checkEdit_DirectPrint.
        /// </summary>
        private async void DoWork()
        {
            SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, false);
            // GetGridDtos reads controls through Invoke, which works while this UI thread awaits.
            Customer_DataSet DsCustomer = await Task.Run(() =>
            {
                return GetGridDtos();
            });
            SplashScreenManager.CloseForm(false);
            // Null means the query failed and GetGridDtos has already shown the error.
            if (DsCustomer == null)
            {
                return;
            }

            Customer_DataSet _DsCustomer = DsCustomer;
            // Without "PakhsheSard" in the kit string, the six distribution columns are removed,
            // so a design used in that mode must not depend on them.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                _DsCustomer.Tables["اطلاعات طرف حساب"].Columns.Remove("CustomerGroupName");
                _DsCustomer.Tables["اطلاعات طرف حساب"].Columns.Remove("CustomerWorkTypeName");
                _DsCustomer.Tables["اطلاعات طرف حساب"].Columns.Remove("CustomerWorkName");
                _DsCustomer.Tables["اطلاعات طرف حساب"].Columns.Remove("PakhshCenterName");
                _DsCustomer.Tables["اطلاعات طرف حساب"].Columns.Remove("PakhshZoneName");
                _DsCustomer.Tables["اطلاعات طرف حساب"].Columns.Remove("MasirName");
            }

            // PagePainting is a static event, so the handler is removed before it is added and
            // each page gets the vertical caption once however often the report runs.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);

            // Disabling the form blocks a second run while the report compiles and renders.
            Enabled = false;

            // The saved setting, not the lookup value, decides the design. The two agree because
            // the lookup's change handler writes this setting.
            string defaultRepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // Setting this flag stops the Stimulsoft designer from asking whether to save the
            // report.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (defaultRepName != "" && defaultRepName != SafeFarsiStr("طرح پیش فرض"))
            {
                Welvevik.MODEL.DATA.StiUserReportDATA reprtDataRecord = m_StiUserReportDA.GetByReportName(reportKey, defaultRepName);
                // A name that is stored but no longer in the table stops the run with a message,
                // and the form is re-enabled.
                if (reprtDataRecord == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                try
                {
                // The data name given to RegData matches the data-source name registered on the
                // built-in report, so saved designs bind to the same name.
                Stimulsoft.Report.StiReport newReport = new Stimulsoft.Report.StiReport();
                newReport.Load(reprtDataRecord.StiReportFileStream);
                newReport.ReportName = Text;
                if (checkEdit_DirectPrint.Checked)
                    newReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                // Each run compiles, registers the data, renders and synchronizes the dictionary,
                // in that order. Print(false, copies) prints to the set printer without a print
                // dialog, using the spin edit's copy count.
                newReport.Compile();
                newReport.RegData("جدول طرف حساب ها", _DsCustomer);
                newReport.Render();
                newReport.Dictionary.Synchronize();
                if (checkEdit_DirectPrint.Checked)
                    newReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                else
                    newReport.Show();
                }
                catch (Exception ex)
                {
                    // On any failure the message is shown and the form is closed instead of
                    // re-enabled.
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
            else
            {
                // Used when no design is saved or the default entry is selected. The same instance
                // is reused on every run.
                stiReport_Customer.ReportName = Text;

                try
                {
                    if (checkEdit_DirectPrint.Checked)
                        stiReport_Customer.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);

                    stiReport_Customer.Compile();
                    stiReport_Customer.RegData("جدول طرف حساب ها", _DsCustomer);
                    stiReport_Customer.Render();
                    stiReport_Customer.Dictionary.Synchronize();
                    if (checkEdit_DirectPrint.Checked)
                        stiReport_Customer.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    else
                        stiReport_Customer.Show();


                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
            // Reached after preview or print. Errors close the form before this point.
            Enabled = true;
        }
        /// <summary>
        /// Builds the report data set: one query with the grid filter or id list, then an optional
        /// per-customer balance recalculation up to the chosen date. It is called from Task.Run, so
        /// it reads control values through Invoke on the UI thread.
        /// </summary>
        private Customer_DataSet GetGridDtos()
        {
            // These locals carry UI values into the worker thread, so the query code touches no
            // controls directly.
            string strWhere = "";
            bool mandehDateChecked = false;
            string mandehDateText = "";
            // Control values are read on the UI thread.
            this.Invoke((MethodInvoker)(() =>
            {
                mandehDateChecked = checkEdit_MandehDate.Checked;
                mandehDateText = dateEdit_MandehDate.Text;
            }));
            // Only the list-free case needs the grid, and GetWhereStr is marshalled to the UI
            // thread for it.
            if (_CustomerIdList == null)
            {
                this.Invoke((MethodInvoker)(() => strWhere = GetWhereStr()));
            }
            else
            {
                // Same IN list construction as in simpleButton_ShowListi_Click.
                System.Text.StringBuilder str = new System.Text.StringBuilder("WHERE (C.CustomerId IN (");
                for (int i = 0; i < _CustomerIdList.Count; i++)
                {
                    str.Append(_CustomerIdList[i].ToString());
                    str.Append(",");
                }
                strWhere = str.ToString();
                strWhere = strWhere.Substring(0, strWhere.Length - 1);
                strWhere = strWhere + "))";
            }
            
            // The filled table name must be the one DoWork reads and trims.
            Customer_DataSet outDs = new Customer_DataSet();
            using (SqlConnection openCon = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand queryCommand = new SqlCommand())
                {
                    queryCommand.Connection = openCon;
                    queryCommand.CommandType = CommandType.Text;

                    // DISTINCT collapses rows that differ only through joins not in the select
                    // list, such as MalekGroupItems, which is joined only so the filter can use
                    // it.
                    queryCommand.CommandText = "SELECT    DISTINCT  TOP (100) PERCENT C.CustomerId, C.FirstName, C.LastName, C.FirstName + ' ' + C.LastName AS CustomerName, C.CustomerCode, C.AliasName, C.OfficeTel, ";
                    queryCommand.CommandText += "  C.FaxNo, C.OfficeMobile, C.NationCode, C.Email, C.WebSite, C.Address, C.EconomicCode, C.Etebar,  ";
                    // NoeTarafHesab concatenates one short marker per set flag among kharid,
                    // foroosh, vaseteh and personel. A customer with no flags set gets an empty
                    // string.
                    queryCommand.CommandText += "   CASE WHEN c.kharid = 1 THEN 'خ -' ELSE '' END + CASE WHEN c.foroosh = 1 THEN 'ف -' ELSE '' END + CASE WHEN c.vaseteh = 1 THEN 'و -' ELSE '' END  ";
                    queryCommand.CommandText += "   + CASE WHEN c.personel = 1 THEN 'ک -' ELSE '' END AS NoeTarafHesab, C.Description, C.TakhfifPersent, C.Porsant,  C.FirstBedBes,  ";
                    queryCommand.CommandText += "   C.Col_Code_Bed + C.Moien_Code_Bed + C.Tafzili_Code_Bed AS SarfaslCode_Bed,  ";
                    queryCommand.CommandText += "   C.Col_Code_Bes + C.Moien_Code_Bes + C.Tafzili_Code_Bes AS SarfaslCode_Bes, C.ConnectCustName, C.ContactDate, C.ConnectCustTel,  ";
                    queryCommand.CommandText += "   C.ConnectCustMobile, C1.FirstName + ' ' + C1.LastName AS VasetehName, C1.CustomerCode AS VasetehCodeN, C1.OfficeTel AS VasetehTel, ";
                    queryCommand.CommandText += "  C1.Porsant AS VasetehPorsant, C1.Description AS VasetehComment,  ";
                    // ISNULL turns a missing balance row into 0, for the customer and the Vaseteh
                    // alike.
                    queryCommand.CommandText += "   ISNULL(dbo.CustomerDT.sum_mandeh, 0) AS CustomerMandeh,  ";
                    queryCommand.CommandText += "   ISNULL(CustomerDT_1.sum_mandeh, 0) AS VasetehMandeh,ISNULL(dbo.Region.RegionName, '') AS RegionName , ";
                    queryCommand.CommandText += "  dbo.CustomerGroup.CustomerGroupName, dbo.CustomerWorkType.CustomerWorkTypeName, dbo.CustomerWork.CustomerWorkName,  ";
                    queryCommand.CommandText += "  dbo.PakhshCenter.PakhshCenterName, dbo.PakhshZone.PakhshZoneName, dbo.AndroidMasir.MasirName , ";
                    queryCommand.CommandText += " ISNULL(dbo.City.StateName, '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName ";
                    queryCommand.CommandText += "  FROM         dbo.Customer AS C LEFT OUTER JOIN ";
                    queryCommand.CommandText += "   dbo.City ON C.CityCode = dbo.City.CityCode LEFT OUTER JOIN ";
                    queryCommand.CommandText += "  dbo.CustomerGroup ON C.CustomerGroupId = dbo.CustomerGroup.CustomerGroupId LEFT OUTER JOIN ";
                    queryCommand.CommandText += "  dbo.CustomerWorkType ON C.CustomerWorkTypeId = dbo.CustomerWorkType.CustomerWorkTypeId LEFT OUTER JOIN ";
                    queryCommand.CommandText += "  dbo.CustomerWork ON C.CustomerWorkId = dbo.CustomerWork.CustomerWorkId LEFT OUTER JOIN ";
                    queryCommand.CommandText += "   dbo.PakhshCenter ON C.PakhshCenterId = dbo.PakhshCenter.PakhshCenterId LEFT OUTER JOIN ";
                    queryCommand.CommandText += "   dbo.PakhshZone ON C.PakhshZoneId = dbo.PakhshZone.PakhshZoneId LEFT OUTER JOIN ";
                    queryCommand.CommandText += "   dbo.AndroidMasir ON C.MasirId = dbo.AndroidMasir.MasirId LEFT OUTER JOIN ";
                    queryCommand.CommandText += "   dbo.Region ON C.RegionId = dbo.Region.RegionId LEFT OUTER JOIN  ";
                    // CustomerDT is joined twice, once for C and once (as CustomerDT_1) for the
                    // Vaseteh C1. The filter expressions rely on these exact aliases.
                    queryCommand.CommandText += "  dbo.CustomerDT  ON C.CustomerId = CustomerDT.CustomerId LEFT OUTER JOIN ";
                    queryCommand.CommandText += "  dbo.Customer AS C1 ON C.VasetehCode = C1.CustomerId LEFT OUTER JOIN ";
                    queryCommand.CommandText += "  dbo.CustomerDT AS CustomerDT_1 ON C1.CustomerId = CustomerDT_1.CustomerId LEFT OUTER JOIN ";
                    queryCommand.CommandText += "  dbo.MalekGroupItems ON C.CustomerId = dbo.MalekGroupItems.MalekId ";

                    // The WHERE text comes right after the last join. It is either " Where
                    // (1=1)..." from the grid or the CustomerId IN list.
                    queryCommand.CommandText += strWhere;
                    queryCommand.Parameters.Clear();
                    try
                    {
                        openCon.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(queryCommand))
                        {
                            da.SelectCommand = queryCommand;
                            // A timeout of 0 lets the command wait without limit, and the worker
                            // thread waits with it.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(outDs, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        // This runs on the worker thread started by Task.Run in DoWork, so the
                        // message box is shown on the UI thread and the run stops.
                        this.Invoke((MethodInvoker)(() => DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1)));
                        return null;
                    }
                }
            }
            // Balances are recalculated only for a chosen date before today. A date of today or
            // later keeps the CustomerMandeh value from the query.
            if (mandehDateChecked)
            {
                // Today is passed through MiladiToShamsi and back, so it is compared in the same
                // form as the converted user date.
                string strToday = m_CommonDA.MiladiToShamsi(DateTime.Now);
                DateTime dtToday = m_CommonDA.ShamsiToMiladi(strToday);
                DateTime dtMandehTa = m_CommonDA.ShamsiToMiladi(mandehDateText);
                if (dtMandehTa < dtToday)
                {
                    // One RetMandehHesabByEndDate call per row; for example, 200 customers make
                    // 200 calls. VasetehMandeh is left as queried.
                    for (int index = 0; index < outDs.Tables["اطلاعات طرف حساب"].Rows.Count; index++)
                    {
                        int custId = Convert.ToInt32(outDs.Tables["اطلاعات طرف حساب"].Rows[index]["CustomerId"]);
                        decimal MandehHesab = m_CustomerDA.RetMandehHesabByEndDate(custId, dtMandehTa);
                        outDs.Tables["اطلاعات طرف حساب"].Rows[index]["CustomerMandeh"] = MandehHesab;
                    }
                }
            }

            return outDs;
        }

        /// <summary>
        /// After the design manager closes, the lookup is reloaded so added, renamed or removed
        /// designs show up.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            using (Customer_stiUserReportForm frmStiUserReport = new Customer_stiUserReportForm(reportKey))
                frmStiUserReport.ShowDialog();
            RefreshlookUpEdit_ActiveReport();
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            // Saved as soon as the check changes; the button caption and printer panel follow it.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        /// <summary>
        /// Stores the chosen printer per host under this report's key. The machine-wide
        /// DefaultPrinterName fallback is left unchanged.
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
        /// Hides every data column except ReportName. Each listed column name must exist in
        /// stiUserReportDT.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["ReportKey"].Visible = false;
                lookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                lookUpEdit.Properties.Columns["CreateDate"].Visible = false;
                lookUpEdit.Properties.Columns["CreateTime"].Visible = false;
                lookUpEdit.Properties.Columns["Description"].Visible = false;
                lookUpEdit.Properties.Columns["UserName"].Visible = false;
                lookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Saves the selection per host. DoWork reads it back to choose the design.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// The copy count is saved under myFewPrintKey with no host argument, unlike the other
        /// settings, so it is shared rather than per machine.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

    }
}
