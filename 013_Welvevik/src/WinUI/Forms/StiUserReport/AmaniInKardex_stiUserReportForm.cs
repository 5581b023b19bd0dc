/*
 * Keeps several Stimulsoft report designs for one report key as byte arrays in a database table
 * through StiUserReportDA, and lets the user pick which design is active on this machine. The grid
 * lists the stored designs, and the group's custom buttons create a design from an empty report or
 * from a template, edit, delete, import an .mrt file, preview the list, or reset the layout. Each
 * save passes through a temporary .mrt under the startup Report folder: its bytes are stored, the
 * file is deleted, the grid reloads in the background and the lookup is rebuilt with a fixed
 * placeholder row first. The lookup's value is a report name, written to MyPcDefaultDA under the
 * lower-cased host name on every change. Grid layout and window bounds are saved per user on close
 * and read back on load.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking2010;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report.Design;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class AmaniInKardex_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Data-access helpers made once in the constructor and shared by every handler: CommonDA
        /// supplies date and time values, StiUserReportDA reads and writes the stored designs, and
        /// MyPcDefaultDA keeps per-machine string settings.
        /// </summary>
        CommonDA m_CommonDA;
        StiUserReportDA m_StiUserReportDA;
        MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Report key passed to the constructor; it scopes every query, insert and template path in
        /// this form and forms the prefix of the per-machine setting name reportKey +
        /// "_RepDefaultName".
        /// </summary>
        private string reportKey;
        private bool _RestoreFormClick = false; // Set when the saved layout was reset, so the layout is not saved again on close
        /// <summary>
        /// Field initializers run before the constructor body, so SplashForm.mySaveLayoutPath and
        /// HomePageForm.CurrentUser_Data must already be set when the form is created. The user id
        /// in the name gives each user a separate grid-layout file, for example a UserId of 7 ends
        /// the name in "GridView7.xml".
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\AmaniInKardex_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Window-bounds file, also per user; CreateToXML writes it on close and ReadFromXML reads
        /// it in Load, both in the order left, top, height, width.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\AmaniInKardex_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// The constructor loads the grid and fills the active-design lookup; ReportKey selects
        /// which stored designs belong to this form.
        /// </summary>
        public AmaniInKardex_stiUserReportForm(string ReportKey)
        {

            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            this.Text = "طراحی گزارش توسط کاربر - گزارش کاردکس امانی دریافتی";
            // The loading panel is shown here and hidden by RefreshGrid once its background read
            // returns; every caller of RefreshGrid in this file shows it first so the pair stays
            // balanced.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void and is not awaited, so the constructor carries on while
            // the grid data is still loading.
            RefreshGrid();
            DataSet m_DataSet = new DataSet();
            // A second, synchronous read of the same designs feeds the lookup, so the grid and the
            // lookup are bound to separate DataTables.
            m_DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // Without the table the method returns early, leaving the lookup with no data source
            // and no selection.
            if (m_DataSet.Tables["stiUserReportDT"] == null) return;

            // A placeholder row holding only ReportKey and the SafeFarsiStr form of a fixed label
            // is put at index 0, so Rows[0] always names the placeholder; the file-bytes and date
            // columns stay null in that row.
            DataRow row = m_DataSet.Tables["stiUserReportDT"].NewRow();
            row["ReportKey"] = reportKey;
            row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            m_DataSet.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = m_DataSet.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Value and display are both the report name, so EditValue is a name string and a
            // saved default is matched against names.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The saved default is looked up by host name, trimmed and lower-cased, so each
            // machine keeps its own choice per report key; an empty result means none is saved
            // yet.
            string myStr = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (myStr != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myStr);
            }
            else
            {
                // With no saved default the placeholder row is selected. Setting EditValue here
                // also raises EditValueChanged, which writes the name back to the per-machine
                // setting.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// Reads the designs on a worker thread, then binds them to the grid and sets up its
        /// columns. After the await the method continues on the UI thread, so the controls can be
        /// touched; the form must not be closed in between.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            DataSet myDataSet = await Task.Run(() => { return GetData(); });
            // The panel is hidden before the null check, so it disappears even when the read
            // failed.
            gridView1.HideLoadingPanel();
            // A failed read has already shown its message and leaves no table.
            if (myDataSet.Tables["stiUserReportDT"] == null)
                return;
            // ForceInitialize makes the view create its columns from the new table, so the Columns
            // lookups below find them.
            gridControl1.DataSource = myDataSet.Tables["stiUserReportDT"];
            gridControl1.ForceInitialize();
            // The key and the raw file bytes are hidden and can't be re-shown from the column
            // chooser or filtered; only the name, date, time, description and user columns are
            // meant to be seen.
            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";

            try
            {
                // The saved layout is applied last, so a stored layout overrides the visibility
                // and captions set above; a failure to read it is shown as a message and the grid
                // keeps the defaults.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception E1) { XtraMessageBox.Show(this, E1.Message); }
        }
        /// <summary>
        /// Runs on the thread-pool thread started by RefreshGrid, so it must not touch any control.
        /// </summary>
        private DataSet GetData() { return m_StiUserReportDA.FindAllstiUserReport(reportKey); }

        /// <summary>
        /// Restores the window position and size saved at the last close.
        /// </summary>
        private void AmaniInKardex_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int listLeft = 0;
            int listTop = 0;
            int listHeight = 0;
            int listWidth = 0;
            // ReadFromXML fills the four values from the bounds file; when no usable size comes
            // back the designer size stays.
            ReadFromXML(mListLayout, out listLeft, out listTop, out listHeight, out listWidth);
            // Bounds are used only when both height and width are positive, so a zero or missing
            // size keeps the defaults.
            if (listHeight > 0 && listWidth > 0)
            {
                // Negative coordinates are clamped to zero, for example a saved left of -8 becomes
                // 0 while top 120 stays 120.
                Left = (listLeft < 0) ? 0 : listLeft;
                Top = (listTop < 0) ? 0 : listTop;
                Height = listHeight;
                Width = listWidth;
            }
            // When the _Kit text contains "TopMost" at any index above zero, the form is kept
            // above other windows.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }

        }

        /// <summary>
        /// Dispatches the group's custom buttons by their integer Tag: 0 new, 1 edit, 2 delete, 3
        /// import, 4 create from template, 5 preview, 6 reset layout; any other value does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Convert.ToInt32 turns a null Tag into 0, so a button without a Tag acts as New; a
            // Tag that isn't numeric throws here.
            int btnTag = Convert.ToInt32(e.Button.Properties.Tag);

            switch (btnTag)
            {
                case 0:
                    #region New
                    // The name dialog is disposed when the using block ends; only OK proceeds, and
                    // its myReportFileName becomes both the stored ReportName and the temporary
                    // file name.
                    using (RequsetStiReportFileNameForm myRequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                    if (myRequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                    {
                        // With this flag set the designer does not ask to save the report on
                        // close; the design is saved explicitly below.
                        StiDesigner.DontAskSaveReport = true;
                        StiReport myStiReport = new StiReport();
                        // Assemblies the report references when it is compiled; the same list is
                        // assigned again wherever a design is loaded for editing here.
                        myStiReport.ReferencedAssemblies = new[] {"System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll"};

                        // A new instance of the typed dataset supplies only the schema the
                        // designer shows; its DataSetName and table name are the names the
                        // report's data sources will carry.
                        AmaniInKardex_DataSet myAmaniInKardex_DataSet = new AmaniInKardex_DataSet();
                        myAmaniInKardex_DataSet.DataSetName = "جدول کاردکس امانی دریافتی";
                        // These three columns are removed, so they do not appear in the report
                        // dictionary and the table name must match exactly or the lookup fails.
                        myAmaniInKardex_DataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Columns.Remove("PreInvoiceItemId");
                        myAmaniInKardex_DataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Columns.Remove("PreInvoiceType");
                        myAmaniInKardex_DataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Columns.Remove("Radif");

                        myStiReport.RegData(myAmaniInKardex_DataSet);
                        myStiReport.Compile();
                        myStiReport.Render();
                        // Synchronize builds the dictionary's data sources from the dataset
                        // registered above, so RegData must come first.
                        myStiReport.Dictionary.Synchronize();
                        // Design(true, this) opens the designer modally owned by this form, so the
                        // code below runs only after the designer closes.
                        myStiReport.Design(true, this);

                        StiUserReportDATA myStiUserReportDATA = new StiUserReportDATA();
                        myStiUserReportDATA.ReportKey = reportKey;
                        myStiUserReportDATA.ReportName = myRequsetStiReportFileNameForm.myReportFileName;
                        myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // The current date goes through MiladiToShamsi and then back through
                        // ShamsiToMiladi, and the result of the second call is what is stored as
                        // CreateDate.
                        string today = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        myStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(today);
                        myStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        myStiUserReportDATA.Description = this.Text;
                        try
                        {
                            // The temporary path is StartupPath\Report\ plus the chosen name, and
                            // CreateDirectory makes the Report folder if it is missing.
                            string myFileName = Application.StartupPath + "\\Report\\" + myRequsetStiReportFileNameForm.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(myFileName));
                            myStiReport.Save(myFileName);
                            // The design's bytes are read back and the file deleted at once, so
                            // the database row is the only copy kept.
                            myStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(myFileName);
                            File.Delete(myFileName);

                            // The grid and lookup are rebuilt only when Insert reports true; an
                            // exception anywhere in the try block shows its message and leaves
                            // both as they were.
                            if (m_StiUserReportDA.Insert(myStiUserReportDATA) == true)
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                // The data source is cleared before the new table is bound, so the
                                // editor lets go of the old table; the steps that follow repeat
                                // the constructor's lookup setup.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet m_DataSet = new DataSet();
                                m_DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                DataRow row = m_DataSet.Tables["stiUserReportDT"].NewRow();
                                row["ReportKey"] = reportKey;
                                row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                m_DataSet.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = m_DataSet.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                // The saved default name is reapplied; when none exists the
                                // placeholder at index 0 is selected again.
                                string myStr = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (myStr != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myStr);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }

                        }
                        catch (Exception E2) { XtraMessageBox.Show(E2.Message); }
                    }
                    #endregion
                    break;
                case 1:
                    #region Edit
                    // Int32.MinValue is the grid's invalid handle, meaning no row is focused; the
                    // auto-filter row is also excluded.
                    int rowHandle = gridView1.FocusedRowHandle;
                    if (rowHandle != System.Int32.MinValue && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    {
                        // IsDataRow rules out group rows, so only a real design row is edited.
                        if (gridView1.IsDataRow(rowHandle))
                        {
                            // Key and name are read from the focused row's displayed text and
                            // together identify the stored design.
                            string ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                            // The design is fetched fresh from the database; null means it was
                            // removed after the grid loaded, so a message is shown and the grid
                            // reloads.
                            StiUserReportDATA UserReport = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);

                            if (UserReport == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            StiDesigner.DontAskSaveReport = true;
                            StiReport myStiReport = new StiReport();

                            try
                            {
                                // The stored bytes are loaded straight into the report, and
                                // assemblies and data are registered afterwards, with no Compile
                                // or Render before the designer opens.
                                myStiReport.Load(UserReport.StiReportFileStream);
                                myStiReport.ReferencedAssemblies = new[] {"System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll"};

                                AmaniInKardex_DataSet myAmaniInKardex_DataSet = new AmaniInKardex_DataSet();
                                myAmaniInKardex_DataSet.DataSetName = "جدول کاردکس امانی دریافتی";
                                myAmaniInKardex_DataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Columns.Remove("PreInvoiceItemId");
                                myAmaniInKardex_DataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Columns.Remove("PreInvoiceType");
                                myAmaniInKardex_DataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Columns.Remove("Radif");

                                myStiReport.RegData(myAmaniInKardex_DataSet);

                                myStiReport.Dictionary.Synchronize();
                                myStiReport.Design(true, this);

                                // The user chooses whether to keep the edits; answering No drops
                                // them and leaves the grid as it is.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    try
                                    {
                                        string myFileName = Application.StartupPath + "\\Report\\" + ReportName;
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(myFileName));
                                        myStiReport.Save(myFileName);
                                        UserReport.StiReportFileStream = File.ReadAllBytes(myFileName);
                                        File.Delete(myFileName);

                                        // Update reports an affected-row count; zero is treated as
                                        // success and any other value shows the message that
                                        // another user changed the file.
                                        int AffectedRowsCount = 0;
                                        m_StiUserReportDA.Update(UserReport, out AffectedRowsCount);

                                        switch (AffectedRowsCount)
                                        {
                                            case 0:
                                                // عمليات با موفقيت انجام شده است
                                                break;
                                            default:
                                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                                break;
                                        }
                                    }
                                    catch (Exception E2) { XtraMessageBox.Show(E2.Message); }
                                    // The grid reloads after any Yes answer, whether the update
                                    // succeeded or threw.
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                }

                            }
                            catch (Exception E1) { XtraMessageBox.Show(E1.Message); }
                        }

                    }
                    #endregion
                    break;
                case 2:
                    #region Delete
                    // Reuses the rowHandle declared in the Edit case; the checks match Edit, so
                    // only a focused data row is deleted.
                    rowHandle = gridView1.FocusedRowHandle;
                    if (rowHandle != System.Int32.MinValue && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    {
                        if (gridView1.IsDataRow(rowHandle))
                        {
                            string ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                            // The first lookup turns away a design already removed before
                            // confirmation is asked.
                            StiUserReportDATA UserReport = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);

                            if (UserReport == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                // The lookup is repeated after the confirmation, since another
                                // user may delete the row while the question is open.
                                if (m_StiUserReportDA.GetByReportName(ReportKey, ReportName) == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }
                                // Rows are deleted by key and name; the grid and lookup are
                                // rebuilt afterwards as in New.
                                m_StiUserReportDA.Delete(ReportKey, ReportName);

                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet m_DataSet = new DataSet();
                                m_DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow row = m_DataSet.Tables["stiUserReportDT"].NewRow();
                                row["ReportKey"] = reportKey;
                                row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                m_DataSet.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = m_DataSet.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string myStr = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                // When the saved default is the design just deleted, the
                                // placeholder row is chosen instead. For example, with default "A"
                                // and "A" deleted, Rows[0] is selected, and EditValueChanged then
                                // saves the placeholder's name as the new default.
                                if (myStr != "" && SafeFarsiStr(myStr) != SafeFarsiStr(ReportName))
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myStr);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                    }
                    #endregion
                    break;
                case 3:
                    #region Import
                    // The file dialog opens in the Report folder under the startup path, which is
                    // created first if it is missing; a failure there is shown as a message and
                    // the dialog opens anyway.
                    string myApplicationPath = System.Windows.Forms.Application.StartupPath + "\\Report";
                    if (!Directory.Exists(myApplicationPath))// Check Directory
                    {
                        try { Directory.CreateDirectory(myApplicationPath); } catch (Exception E2) { XtraMessageBox.Show(this, E2.Message); }
                    }
                    // Dialog settings are reapplied on each import: .mrt only, an existing file, a
                    // single choice, and FileName emptied so no earlier choice is preselected.
                    xtraOpenFileDialog1.InitialDirectory = myApplicationPath;
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;
                    if (xtraOpenFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        // SafeFileName is the chosen name without its folder and becomes the
                        // stored ReportName.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }
                        // Names longer than 50 characters are refused, and nothing is imported; the
                        // form stays open.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }

                        // The new record is filled the same way as in New, except that its name
                        // comes from the file and not from the name dialog.
                        StiUserReportDATA UserReport = new StiUserReportDATA();
                        UserReport.ReportKey = reportKey;
                        UserReport.ReportName = xtraOpenFileDialog1.SafeFileName;
                        UserReport.UserId = HomePageForm.CurrentUser_Data.UserId;

                        string today = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        UserReport.CreateDate = m_CommonDA.ShamsiToMiladi(today);
                        UserReport.CreateTime = m_CommonDA.CurrentTimeLong();
                        UserReport.Description = this.Text;

                        string myFileName = xtraOpenFileDialog1.FileName;
                        // The file's bytes are stored exactly as chosen. The designer then opens
                        // on the same file from disk, without the dataset registered, and what is
                        // edited there replaces the stored bytes once it closes.
                        try
                        {
                            UserReport.StiReportFileStream = File.ReadAllBytes(myFileName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        // Only after a successful insert is the design opened; if Insert returns
                        // false, the chosen file's bytes are not stored and the designer is not
                        // shown.
                        if (m_StiUserReportDA.Insert(UserReport) == true)
                        {
                            #region Edit
                            try
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport myStiReport = new StiReport();
                                myStiReport.Load(xtraOpenFileDialog1.FileName);
                                myStiReport.Design(true, this);
                                // The inserted row is fetched back by key and name, and its bytes
                                // are replaced with the designer's result held in memory, with no
                                // temporary file.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, UserReport.ReportName);
                                importedData.StiReportFileStream = myStiReport.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);

                                // The grid and lookup are rebuilt the same way as after New.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet m_DataSet = new DataSet();
                                m_DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                DataRow row = m_DataSet.Tables["stiUserReportDT"].NewRow();
                                row["ReportKey"] = reportKey;
                                row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                m_DataSet.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = m_DataSet.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string myStr = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (myStr != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myStr);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }

                            }
                            catch (Exception E1) { XtraMessageBox.Show(E1.Message); }
                            #endregion
                        }
                    }
                    #endregion
                    break;
                case 4:
                    #region CreateFromDefault
                    // The template is read from StartupPath\ReportNULL\ and copied to
                    // StartupPath\Report\, both named after the report key, for example a key K
                    // uses ReportNULL\K.mrt and Report\K.mrt.
                    string DefaultFileName = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    string myFileName2 = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    string myApplicationPath2 = System.Windows.Forms.Application.StartupPath + "\\Report";
                    // When the template is missing the user is told and nothing else happens.
                    if (File.Exists(DefaultFileName))
                    {
                        try
                        {
                            if (!Directory.Exists(myApplicationPath2))// Check Directory
                            {
                                Directory.CreateDirectory(myApplicationPath2);
                                // When the Report folder has to be created, the built-in Users
                                // group is granted full control, inherited by files and
                                // subfolders, before the template is copied in.
                                System.Security.Principal.SecurityIdentifier everyone = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                System.Security.AccessControl.DirectorySecurity dirSecurity = Directory.GetAccessControl(myApplicationPath2);
                                System.Security.AccessControl.FileSystemAccessRule rule = new System.Security.AccessControl.FileSystemAccessRule(everyone, System.Security.AccessControl.FileSystemRights.FullControl,
                                    System.Security.AccessControl.InheritanceFlags.ObjectInherit | System.Security.AccessControl.InheritanceFlags.ContainerInherit, System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
                                dirSecurity.AddAccessRule(rule);
                                Directory.SetAccessControl(myApplicationPath2, dirSecurity);
                            }
                            // The copy overwrites any file of the same name already in the Report
                            // folder.
                            File.Copy(DefaultFileName, myFileName2, true);

                            // The name dialog is shown only after the copy succeeds, and the
                            // template is edited under its copied name.
                            using (RequsetStiReportFileNameForm myDefaultRequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                            if (myDefaultRequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport myStiReport = new StiReport();
                                // The template copy is loaded from disk, then gets the same
                                // assemblies and trimmed dataset as a new design, followed by
                                // Synchronize.
                                myStiReport.Load(myFileName2);
                                myStiReport.ReferencedAssemblies = new[] {"System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll"};

                                AmaniInKardex_DataSet myAmaniInKardex_DataSet = new AmaniInKardex_DataSet();
                                myAmaniInKardex_DataSet.DataSetName = "جدول کاردکس امانی دریافتی";
                                myAmaniInKardex_DataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Columns.Remove("PreInvoiceItemId");
                                myAmaniInKardex_DataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Columns.Remove("PreInvoiceType");
                                myAmaniInKardex_DataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Columns.Remove("Radif");

                                myStiReport.RegData(myAmaniInKardex_DataSet);
                                myStiReport.Dictionary.Synchronize();
                                myStiReport.Design(true, this);

                                // Answering Yes stores the design under the name from the dialog;
                                // answering No skips the storing below.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // The copy named after the key is deleted before the design is
                                    // saved under the chosen name, so two temporary files never
                                    // exist at once.
                                    File.Delete(myFileName2);
                                    StiUserReportDATA myStiUserReportDATA = new StiUserReportDATA();
                                    myStiUserReportDATA.ReportKey = reportKey;
                                    myStiUserReportDATA.ReportName = myDefaultRequsetStiReportFileNameForm.myReportFileName;
                                    myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string today = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                    myStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(today);
                                    myStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    myStiUserReportDATA.Description = this.Text;
                                    // The variable is reused for the chosen name's temporary path,
                                    // and that file is deleted as soon as its bytes are read.
                                    myFileName2 = Application.StartupPath + "\\Report\\" + myDefaultRequsetStiReportFileNameForm.myReportFileName;
                                    myStiReport.Save(myFileName2);
                                    myStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(myFileName2);
                                    File.Delete(myFileName2);

                                    // On a successful insert the grid and lookup are rebuilt as in
                                    // New.
                                    if (m_StiUserReportDA.Insert(myStiUserReportDATA) == true)
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet m_DataSet = new DataSet();
                                        m_DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                        DataRow row = m_DataSet.Tables["stiUserReportDT"].NewRow();
                                        row["ReportKey"] = reportKey;
                                        row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        m_DataSet.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);

                                        lookUpEdit_ActiveReport.Properties.DataSource = m_DataSet.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                        string myStr = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (myStr != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myStr);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception E1) { XtraMessageBox.Show(E1.Message); }
                    }
                    else
                    {
                        // Returns straight away; the user is only told that the template file is
                        // missing.
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                    #endregion
                    break;
                case 5:
                    #region View
                    // Previews the grid of stored designs, not a report.
                    gridView1.ShowRibbonPrintPreview();
                    #endregion
                    break;
                case 6:
                    #region Restore default form size
                    // The confirmed reset removes both saved layout files and closes the form; the
                    // next opening starts from the designer layout.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // File.Delete does not throw when the file is already absent, so a
                            // missing layout file does not stop the reset.
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            // The flag must be set before Close, because FormClosed runs during
                            // Close and checks it to skip saving the layout again.
                            _RestoreFormClick = true;
                            Close();
                        }
                        catch (Exception E1) { XtraMessageBox.Show(E1.Message); }
                    }
                    #endregion
                    break;
            }
        }

        /// <summary>
        /// Saves the grid layout and window bounds for the current user unless the reset set the
        /// flag.
        /// </summary>
        private void AmaniInKardex_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) { return; }
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When the form is maximized or minimized, RestoreBounds gives its normal-state
                // rectangle, so those normal bounds are what gets saved.
                System.Drawing.Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                // Values are written as X, Y, height, width, the order Load reads them back as
                // left, top, height, width.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception E1) { XtraMessageBox.Show(this, E1.Message); }
        }

        /// <summary>
        /// Rebuilds the drop-down columns each time it opens, so only the report name shows,
        /// whatever table is bound at that moment.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit editor = sender as DevExpress.XtraEditors.LookUpEdit;
            if (editor != null)
            {
                // PopulateColumns creates one column per field of the bound table, so the Columns
                // lookups below depend on the table having those fields.
                editor.Properties.PopulateColumns();
                editor.Properties.Columns["ReportKey"].Visible = false;
                editor.Properties.Columns["StiReportFileStream"].Visible = false;
                editor.Properties.Columns["CreateDate"].Visible = false;
                editor.Properties.Columns["CreateTime"].Visible = false;
                editor.Properties.Columns["Description"].Visible = false;
                editor.Properties.Columns["UserName"].Visible = false;
                editor.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Writes the selected report name as this machine's default for the report key each time
        /// the selection changes, including changes made in code.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // A null EditValue becomes an empty string through Convert.ToString, and an empty
            // saved value later makes the placeholder row the selection.
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
    }
} // namespace END
