/*
 * Lists the saved Stimulsoft report designs stored in the database for one report key. It lets the
 * user add, edit, delete or import a design, or start one from a template file, and choose which
 * design is active. The grid is filled by RefreshGrid, which runs its query on a worker thread.
 * The active-design lookup is rebuilt after each change from a fresh query with a placeholder row
 * placed first. The chosen name is written back under a setting keyed by this machine's host name
 * and reportKey. The grid layout and window bounds are kept in per-user XML files: they are read
 * on load and refresh and written on close, unless the restore-to-default button deleted them.
 */
using System.Data;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Net;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using System.IO;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System.Security.AccessControl;
using System.Security.Principal;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.Repository;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// The grid, lookup, group and panel controls, xtraOpenFileDialog1 and the helpers ReadFromXML,
    /// CreateToXML and SafeFarsiStr are not declared in this class, so they come from the base
    /// form; this class only configures them and handles their events.
    /// </summary>
    public class KardexGroupTedadi_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        #region " Global Variables "

        /// <summary>
        /// Data-access helpers created once in the constructor and reused by every button branch;
        /// m_CommonDA supplies the date and time values stamped on new records.
        /// </summary>
        CommonDA m_CommonDA;
        StiUserReportDA m_StiUserReportDA;
        MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Filters every database query, prefixes the per-machine setting name, and names the
        /// template file used by the View Default branch.
        /// </summary>
        string reportKey;
        /// <summary>
        /// Set only by the restore-to-default button so that FormClosed does not write back the
        /// layout files that branch just deleted.
        /// </summary>
        bool _RestoreFormClick = false;

        /// <summary>
        /// Per-user grid layout path; for user id 7 it ends in
        /// "\KardexGroupTedadi_stiUserReportFormGridView7.xml" under SplashForm.mySaveLayoutPath.
        /// </summary>
        string SavedGridViewLayoutFileName;
        /// <summary>
        /// Per-user window bounds file, written by CreateToXML on close and read by ReadFromXML on
        /// load.
        /// </summary>
        string mListLayout;

        /// <summary>
        /// Nothing in InitializeComponent assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion " End Global Variables "

        #region " Constructors "

        public KardexGroupTedadi_stiUserReportForm(string ReportKey)
        {
            // Both paths are built before InitializeComponent and depend on
            // SplashForm.mySaveLayoutPath and the current user id already being set.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\KardexGroupTedadi_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";

            mListLayout = SplashForm.mySaveLayoutPath + @"\KardexGroupTedadi_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

            // This wires the EditValueChanged handler, so the EditValue assignments later in this
            // constructor already fire it and write the selection back to the machine setting.
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            reportKey = ReportKey;
            this.Text = "طراحی گزارش توسط کاربر - کاردکس گروهی تعدادی کالا";
            // The panel shown here is hidden by RefreshGrid once its query returns; every later
            // RefreshGrid call in this class is preceded by the same call.
            this.gridView1.ShowLoadingPanel();

            // RefreshGrid is async void and returns at its first await, so the constructor carries
            // on while the grid query runs on the thread pool; the lookup query below runs
            // synchronously on the UI thread.
            RefreshGrid();

            DataSet ds = new DataSet();
            // The empty DataSet created on the line above is replaced by the result of this call.
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // Without the table the lookup is left unbound and no default name is chosen.
            if (ds.Tables["stiUserReportDT"] == null) return;
            DataRow dr;
            // A placeholder row with only ReportKey and ReportName filled is inserted at index 0,
            // so Rows[0] is always this entry, not a stored design.
            dr = ds.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

            this.lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // ValueMember is ReportName, so EditValue holds the name string; names therefore act
            // as the key within one reportKey.
            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // The setting owner is the trimmed, lower-cased host name; for host "PC-01" and key
            // "K" the lookup is ("pc-01", "K_RepDefaultName").
            string s = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty stored name falls back to the placeholder row; either assignment fires
            // EditValueChanged, which stores the value again.
            if (s != "")
            {
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(s);
            }
            else
            {
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// Callers cannot await this method. Work after the await resumes on the UI thread through
        /// the Windows Forms synchronization context, so the control updates below run on the UI
        /// thread.
        /// </summary>
        private async void RefreshGrid()
        {
            this.gridView1.ViewCaption = this.Text;

            // Only the database query runs on the pool thread; GetData touches no controls.
            DataSet ds = await Task.Run(() =>
                {
                    return GetData();
                }
            );

            // The panel is hidden before the table check so it is not left showing when the query
            // produced no table.
            this.gridView1.HideLoadingPanel();

            // A failed query has shown its message and left no table; the grid stays empty.
            if (ds.Tables["stiUserReportDT"] == null) return;
            this.gridControl1.DataSource = ds.Tables["stiUserReportDT"];

            // Forces the grid to create its columns from the new source now, so the Columns["..."]
            // lookups below find them instead of returning null.
            this.gridControl1.ForceInitialize();
            // ReportKey is hidden and cannot be shown or filtered by the user, but the Edit and
            // Delete branches still read it through GetRowCellDisplayText.
            this.gridView1.Columns["ReportKey"].Visible = false;
            this.gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;

            // The stored design bytes are hidden; the Edit branch reloads them from the database
            // rather than reading this column.
            this.gridView1.Columns["StiReportFileStream"].Visible = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // Captions are set on every refresh because the columns are recreated from the data
            // source each time.
            this.gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            this.gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            this.gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            this.gridView1.Columns["Description"].Caption = "توضیحات";
            this.gridView1.Columns["UserName"].Caption = "نام کاربر";

            try
            {
                // The saved layout is applied after the defaults above, so whatever it stores for
                // the columns takes precedence.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                // A broken layout file only produces a message; the grid stays bound with the
                // defaults applied above.
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread from RefreshGrid and uses only m_StiUserReportDA and
        /// reportKey.
        /// </summary>
        DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        #endregion " End Constructors "

        #region " Control & Form Events "

        private void KardexGroupTedadi_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int l = 0, t = 0, h = 0, w = 0;
            // ReadFromXML fills left, top, height and width in the same order that FormClosed
            // passes them to CreateToXML.
            ReadFromXML(mListLayout, out l, out t, out h, out w);

            // Only a positive height and width are applied; otherwise the designer size and
            // position are kept.
            if (h > 0 && w > 0)
            {
                // Negative coordinates are clamped, so a saved left of -8 becomes 0.
                this.Left = l < 0 ? 0 : l;
                this.Top = t < 0 ? 0 : t;
                this.Height = h;
                this.Width = w;
            }
            // The check needs "TopMost" to occur past the first character of SplashForm._Kit,
            // compared ordinally.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Dispatches on the integer Tag of the pressed group button, 0 to 6; any other tag falls
        /// through the switch and does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Convert.ToInt32 returns 0 for a null Tag, so an untagged button runs the Add branch;
            // a non-numeric string tag throws.
            int buttonTag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (buttonTag)
            {
                case 0: //Add
                    // The using statement covers the whole if below; cancelling the name dialog
                    // ends the branch with nothing saved.
                    using (RequsetStiReportFileNameForm RequsetStiReportFileNameFormobj = new RequsetStiReportFileNameForm(this.reportKey))
                    if (RequsetStiReportFileNameFormobj.ShowDialog() == DialogResult.OK)
                    {
                        // Set true 'DontAskSaveReport' property of Stimulsoft.Report.Design.StiDesigner. For prevent
                        // to show message "Do you want to save document".
                        StiDesigner.DontAskSaveReport = true;

                        // A blank report is created and given the assembly list used to compile
                        // report scripts; Edit and View Default set the same list after loading.
                        StiReport report = new StiReport();
                        report.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        // The kardex schema dataset is registered with five of its table's columns
                        // removed, so the designer dictionary does not offer them; Edit and View
                        // Default repeat the same removal.
                        stiDataSet.ProductGroupKardexMain_DataSet objXsd = new stiDataSet.ProductGroupKardexMain_DataSet();
                        objXsd.DataSetName = "اطلاعات کاردکس";
                        objXsd.Tables["اطلاعات فاکتور"].Columns.Remove("SarGrooh");
                        objXsd.Tables["اطلاعات فاکتور"].Columns.Remove("GroupFlag");
                        objXsd.Tables["اطلاعات فاکتور"].Columns.Remove("PhiKolVaredeh");
                        objXsd.Tables["اطلاعات فاکتور"].Columns.Remove("PhiKolSadereh");
                        objXsd.Tables["اطلاعات فاکتور"].Columns.Remove("PhiKolMandeh");

                        // The blank report is registered, compiled and rendered, its dictionary is
                        // synchronized with the registered data, and the designer then opens
                        // modally with this form as owner.
                        report.RegData(objXsd);
                        report.Compile();
                        report.Render();
                        report.Dictionary.Synchronize();
                        report.Design(true, this);

                        // The record is built only after the designer closes, so the saved bytes
                        // reflect the user's edits.
                        StiUserReportDATA StiUserReportobj = new StiUserReportDATA();
                        StiUserReportobj.ReportKey = this.reportKey;
                        StiUserReportobj.ReportName = RequsetStiReportFileNameFormobj.myReportFileName;
                        StiUserReportobj.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // CreateDate is obtained by converting the current time to a Shamsi string
                        // and back through m_CommonDA.
                        String ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        StiUserReportobj.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                        StiUserReportobj.CreateTime = m_CommonDA.CurrentTimeLong();
                        StiUserReportobj.Description = this.Text;

                        try
                        {
                            // The report is serialized through a temporary file under
                            // StartupPath\Report named after the chosen name; the file is read
                            // into bytes and then deleted.
                            string TemppFile = Application.StartupPath + "\\Report\\" + RequsetStiReportFileNameFormobj.myReportFileName;

                            // CreateDirectory does nothing when the folder already exists.
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(TemppFile));
                            report.Save(TemppFile);
                            StiUserReportobj.StiReportFileStream = System.IO.File.ReadAllBytes(TemppFile);
                            System.IO.File.Delete(TemppFile);

                            // Only a true result refreshes the grid and rebuilds the lookup; a
                            // false result leaves the screen unchanged.
                            if (m_StiUserReportDA.Insert(StiUserReportobj) == true)
                            {
                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                // The source is cleared before the new table is bound, so the
                                // lookup rebinds to a fresh table that includes the new design.
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet ds = new DataSet();
                                ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow dr;
                                dr = ds.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

                                this.lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string s = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                    reportKey + "_RepDefaultName");
                                // Same choice as in the constructor: the stored machine default if
                                // present, otherwise the placeholder row.
                                if (s != "")
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(s);
                                }
                                else
                                {
                                    this.lookUpEdit_ActiveReport.EditValue =
                                        SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case 1: //Edit
                    int myRowHandle;
                    myRowHandle = this.gridView1.FocusedRowHandle;
                    // Proceeds only for a real data row, excluding the invalid handle, the
                    // auto-filter row and group rows.
                    if (myRowHandle != GridControl.InvalidRowHandle
                        && myRowHandle != GridControl.AutoFilterRowHandle
                        && this.gridView1.IsDataRow(myRowHandle) == true)
                    {
                        // Key and name are read as display text from the focused row and used
                        // together to find the stored record.
                        string ReportKey = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                        string ReportName = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));
                        // The record is fetched again so the designer opens the current stored
                        // bytes; null means it no longer exists, so the user is told and the grid
                        // is refreshed.
                        StiUserReportDATA StiUserReportobj = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                        if (StiUserReportobj == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        // Set true 'DontAskSaveReport' property of Stimulsoft.Report.Design.StiDesigner. For prevent
                        // to show message "Do you want to save document".
                        StiDesigner.DontAskSaveReport = true;

                        StiReport report = new StiReport();
                        try
                        {
                            // The stored bytes are loaded before the schema is registered; unlike
                            // Add, the report is not compiled or rendered before the designer
                            // opens.
                            report.Load(StiUserReportobj.StiReportFileStream);
                            report.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            stiDataSet.ProductGroupKardexMain_DataSet objXsd = new stiDataSet.ProductGroupKardexMain_DataSet();
                            objXsd.DataSetName = "اطلاعات کاردکس";
                            objXsd.Tables["اطلاعات فاکتور"].Columns.Remove("SarGrooh");
                            objXsd.Tables["اطلاعات فاکتور"].Columns.Remove("GroupFlag");
                            objXsd.Tables["اطلاعات فاکتور"].Columns.Remove("PhiKolVaredeh");
                            objXsd.Tables["اطلاعات فاکتور"].Columns.Remove("PhiKolSadereh");
                            objXsd.Tables["اطلاعات فاکتور"].Columns.Remove("PhiKolMandeh");

                            report.RegData(objXsd);
                            report.Dictionary.Synchronize();
                            report.Design(true, this);

                            // The edits are written to the database only if the user answers Yes
                            // after the designer closes.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file reuses the grid row's report name, so the
                                    // record keeps the same name.
                                    string TemppFile = Application.StartupPath + "\\Report\\" + ReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(TemppFile));
                                    report.Save(TemppFile);
                                    StiUserReportobj.StiReportFileStream = System.IO.File.ReadAllBytes(TemppFile);
                                    System.IO.File.Delete(TemppFile);

                                    int rowAffected = 0;
                                    // A nonzero rowAffected shows the message about another user's
                                    // change; zero shows nothing.
                                    m_StiUserReportDA.Update(StiUserReportobj, out rowAffected);
                                    if (rowAffected != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                                // Runs after a Yes answer whether or not saving threw, so the grid
                                // reflects the database either way.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Covers failures in loading the stored bytes and in the designer
                            // itself.
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case 2: //Delete
                    int myRowHandle1;
                    myRowHandle1 = this.gridView1.FocusedRowHandle;
                    if (myRowHandle1 != GridControl.InvalidRowHandle
                        && myRowHandle1 != GridControl.AutoFilterRowHandle
                        && this.gridView1.IsDataRow(myRowHandle1) == true)
                    {
                        string ReportKey = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                        string ReportName = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));

                        StiUserReportDATA StiUserReportobj = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                        if (StiUserReportobj == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // The record is checked again after the confirmation, so a row removed
                            // while the dialog was open is reported instead of deleted.
                            StiUserReportobj = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                            if (StiUserReportobj == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            // The delete result is not checked; the grid and lookup are reloaded
                            // in either case.
                            m_StiUserReportDA.Delete(ReportKey, ReportName);
                            this.gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet ds = new DataSet();
                            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            DataRow dr;
                            dr = ds.Tables["stiUserReportDT"].NewRow();
                            dr["ReportKey"] = reportKey;
                            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

                            this.lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                            string s = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                reportKey + "_RepDefaultName");
                            // If the stored default is the design just deleted, the placeholder is
                            // chosen; with s = "A.mrt" and ReportName = "A.mrt" the lookup falls
                            // back to Rows[0].
                            if (s != "" && SafeFarsiStr(s) != SafeFarsiStr(ReportName))
                            {
                                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(s);
                            }
                            else
                            {
                                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                    }
                    break;
                case 3: //Import
                    // The dialog starts in StartupPath\Report; a failure to create it is only
                    // reported and the dialog still opens.
                    string SettingPath = Application.StartupPath + "\\Report";
                    if (Directory.Exists(SettingPath) == false)
                    {
                        try
                        {
                            Directory.CreateDirectory(SettingPath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }
                    //openFileDialog
                    xtraOpenFileDialog1.InitialDirectory = SettingPath;
                    // Exactly one existing .mrt file can be chosen; RestoreDirectory returns the
                    // process working directory to where it was after the dialog closes.
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;

                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }
                        else
                        {
                            // File names longer than 50 characters are rejected and the import
                            // stops.
                            if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                return;
                            }
                        }

                        // The stored name is the bare file name without its folder; Import asks
                        // for no name of its own.
                        StiUserReportDATA StiUserReportobj = new StiUserReportDATA();
                        StiUserReportobj.ReportKey = this.reportKey;
                        StiUserReportobj.ReportName = xtraOpenFileDialog1.SafeFileName;
                        StiUserReportobj.UserId = HomePageForm.CurrentUser_Data.UserId;
                        String ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        StiUserReportobj.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                        StiUserReportobj.CreateTime = m_CommonDA.CurrentTimeLong();
                        StiUserReportobj.Description = this.Text;
                        string sFile = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // If the file cannot be read, the import stops before anything is
                            // inserted.
                            StiUserReportobj.StiReportFileStream = System.IO.File.ReadAllBytes(sFile);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }

                        // The designer opens on the chosen file on disk only after the database
                        // insert succeeds. Changes made in that designer are written to the
                        // database once it closes.
                        if (m_StiUserReportDA.Insert(StiUserReportobj) == true)
                        {
                            try
                            {
                                // Set true 'DontAskSaveReport' property of Stimulsoft.Report.Design.StiDesigner. For prevent
                                // to show message "Do you want to save document".
                                StiDesigner.DontAskSaveReport = true;

                                StiReport report = new StiReport();
                                // The designer opens the file from disk rather than the stored
                                // bytes, and this branch registers no schema data.
                                report.Load(xtraOpenFileDialog1.FileName);
                                report.Design(true, this);
                                // The record just inserted is read back and its bytes replaced
                                // with the designer's output; SaveToByteArray needs no temporary
                                // file, and the busy count from Update is not acted on.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, StiUserReportobj.ReportName);
                                importedData.StiReportFileStream = report.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);
                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet ds = new DataSet();
                                ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow dr;
                                dr = ds.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

                                this.lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string s = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (s != "")
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(s);
                                }
                                else
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
                case 4: //View Default
                    // For key "K" the template is StartupPath\ReportNULL\K.mrt and is copied to
                    // StartupPath\Report\K.mrt.
                    string sourceFileName = Application.StartupPath + @"\ReportNULL\" + this.reportKey + ".mrt";
                    string destFileName = Application.StartupPath + @"\Report\" + this.reportKey + ".mrt";
                    string DirectoryPath = Application.StartupPath + "\\Report";
                    if (File.Exists(sourceFileName))
                    {
                        try
                        {
                            // Only when the folder is newly created, the built-in Users group is
                            // granted full control over it, inherited by its subfolders and files.
                            if (Directory.Exists(DirectoryPath) == false)
                            {
                                Directory.CreateDirectory(DirectoryPath);

                                var infoSecurity = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);

                                var directoryInfo = Directory.GetAccessControl(DirectoryPath);
                                var directoryAccessRule = new FileSystemAccessRule(infoSecurity,
                                    FileSystemRights.FullControl, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                                    PropagationFlags.None, AccessControlType.Allow);
                                directoryInfo.AddAccessRule(directoryAccessRule);
                                Directory.SetAccessControl(DirectoryPath, directoryInfo);
                            }

                            // The copy overwrites any earlier copy of the same template.
                            System.IO.File.Copy(sourceFileName, destFileName, true);

                            // The name is requested after the copy is made; cancelling leaves the
                            // copy on disk.
                            using (RequsetStiReportFileNameForm RequsetStiReportFileNameFormobj2 = new RequsetStiReportFileNameForm(this.reportKey))
                            if (RequsetStiReportFileNameFormobj2.ShowDialog() == DialogResult.OK)
                            {
                                // Set true 'DontAskSaveReport' property of Stimulsoft.Report.Design.StiDesigner. For prevent
                                // to show message "Do you want to save document".
                                StiDesigner.DontAskSaveReport = true;

                                StiReport report = new StiReport();
                                // The report is loaded from the copy, not from the template
                                // itself.
                                report.Load(destFileName);
                                report.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                stiDataSet.ProductGroupKardexMain_DataSet objXsd = new stiDataSet.ProductGroupKardexMain_DataSet();
                                objXsd.DataSetName = "اطلاعات کاردکس";
                                objXsd.Tables["اطلاعات فاکتور"].Columns.Remove("SarGrooh");
                                objXsd.Tables["اطلاعات فاکتور"].Columns.Remove("GroupFlag");
                                objXsd.Tables["اطلاعات فاکتور"].Columns.Remove("PhiKolVaredeh");
                                objXsd.Tables["اطلاعات فاکتور"].Columns.Remove("PhiKolSadereh");
                                objXsd.Tables["اطلاعات فاکتور"].Columns.Remove("PhiKolMandeh");

                                report.RegData(objXsd);
                                report.Dictionary.Synchronize();
                                report.Design(true, this);

                                if (
                                    XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // The copy is removed before the design is saved under the
                                    // chosen name; if that name equals the key plus ".mrt", the
                                    // same path is written again and then deleted after reading.
                                    System.IO.File.Delete(destFileName);

                                    StiUserReportDATA StiUserReportobj = new StiUserReportDATA();
                                    StiUserReportobj.ReportKey = this.reportKey;
                                    StiUserReportobj.ReportName = RequsetStiReportFileNameFormobj2.myReportFileName;
                                    StiUserReportobj.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    String ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    StiUserReportobj.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                                    StiUserReportobj.CreateTime = m_CommonDA.CurrentTimeLong();
                                    StiUserReportobj.Description = this.Text;

                                    string TemppFile = Application.StartupPath + "\\Report\\" + RequsetStiReportFileNameFormobj2.myReportFileName;
                                    // No CreateDirectory call is needed here because the copy
                                    // above already required the folder to exist.
                                    report.Save(TemppFile);
                                    StiUserReportobj.StiReportFileStream = System.IO.File.ReadAllBytes(TemppFile);
                                    System.IO.File.Delete(TemppFile);

                                    if (m_StiUserReportDA.Insert(StiUserReportobj) == true)
                                    {
                                        this.gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet ds = new DataSet();
                                        ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow dr;
                                        dr = ds.Tables["stiUserReportDT"].NewRow();
                                        dr["ReportKey"] = reportKey;
                                        dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

                                        this.lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                        this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        string s = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                            reportKey + "_RepDefaultName");
                                        if (s != "")
                                        {
                                            this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(s);
                                        }
                                        else
                                        {
                                            this.lookUpEdit_ActiveReport.EditValue =
                                                SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        // Without the template nothing is copied or opened, and the handler
                        // returns.
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                    break;
                case 5:
                    // Opens a ribbon print preview of the grid as it is currently shown.
                    this.gridView1.ShowRibbonPrintPreview();
                    break;
                case 6: //Restore Form To Default 
                    if (XtraMessageBox.Show(this,
                           "کاربر گرامی : " + "\n\n" +
                           "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " + "\n\n" +
                           "آیا از برگشت به پیش فرض مطمئن هستید ؟",
                           "", MessageBoxButtons.YesNo,
                           MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                       DialogResult.Yes)
                    {
                        try
                        {
                            // File.Delete does not fail on a missing file, so either layout may
                            // already be absent.
                            File.Delete(this.SavedGridViewLayoutFileName);
                            File.Delete(this.mListLayout);
                            // The flag is set before Close so the FormClosed handler skips writing
                            // the layouts back.
                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception ex1)
                        {
                            XtraMessageBox.Show(ex1.Message);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Saves the grid layout and window bounds for the next open; a restore-to-default close
        /// leaves both files deleted.
        /// </summary>
        private void KardexGroupTedadi_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;

            try
            {
                gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);

                // When maximized or minimized, RestoreBounds is stored so the next open gets the
                // normal-state size and position.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // The arguments are passed as x, y, height, width, matching the l, t, h, w order
                // that the Load handler reads.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Columns are regenerated from the bound table each time the popup opens, and all but
        /// ReportName are hidden.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                // PopulateColumns builds the columns from the current data source, so the named
                // lookups below rely on the table's column names.
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["ReportKey"].Visible = false;
                edit.Properties.Columns["StiReportFileStream"].Visible = false;
                edit.Properties.Columns["CreateDate"].Visible = false;
                edit.Properties.Columns["CreateTime"].Visible = false;
                edit.Properties.Columns["Description"].Visible = false;
                edit.Properties.Columns["UserName"].Visible = false;
                edit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Fires on both user and code assignments, so every rebinding in this form also rewrites
        /// the machine setting.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // A null EditValue becomes an empty string through Convert.ToString, which makes the
            // next load fall back to the placeholder row.
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(),
                reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(this.lookUpEdit_ActiveReport.EditValue)));
        }

        #endregion " End Control & Form Events "

        #region " Windows Form Designer generated code "

        /// <summary>
        /// Releases the components container when it is non-null, then lets the base form dispose
        /// its controls.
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
        /// Configures the inherited controls and attaches the five handlers this class relies on:
        /// button click, lookup popup, lookup value change, form close and form load. BeginInit and
        /// EndInit bracket the changes so the controls apply them together.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_UserReport)).BeginInit();
            this.groupControl_UserReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_UserReport
            // 
            this.groupControl_UserReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_UserReport.Appearance.Options.UseFont = true;
            this.groupControl_UserReport.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_UserReport.AppearanceCaption.Options.UseFont = true;
            this.groupControl_UserReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.groupControl_UserReport.Size = new System.Drawing.Size(1053, 485);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.gridControl1.Size = new System.Drawing.Size(1049, 438);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView1.DetailHeight = 284;
            this.gridView1.IndicatorWidth = 30;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.RowHeight = 24;
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 485);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1053, 66);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(418, 19);
            this.lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(721, 22);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            // 
            // KardexGroupTedadi_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1053, 551);
            this.Name = "KardexGroupTedadi_stiUserReportForm";
            this.Text = "KardexGroupTedadi_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.KardexGroupTedadi_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.KardexGroupTedadi_stiUserReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_UserReport)).EndInit();
            this.groupControl_UserReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            this.panelControl_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion " Windows Form Designer generated code "
    }
}
