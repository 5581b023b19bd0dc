/*
 * Lets the user keep, for one report key, a set of Stimulsoft report designs stored as byte arrays
 * through StiUserReportDA, and create, open, import, delete and choose among them. The constructor
 * loads a grid of stored designs on a background task and, with a second query, a lookup list
 * headed by an in-memory default entry. The name chosen in that lookup is written per machine
 * through MyPcDefaultDA whenever it changes. The group's custom buttons, told apart by their
 * integer Tag, drive each action; the create, open and template paths run the designer modally,
 * save the report to a temporary file under the startup Report folder, read its bytes into a
 * StiUserReportDATA and delete the file before storing. After a change the grid is reloaded and
 * the lookup rebuilt with the same steps, while grid layout and window bounds go to per-user XML
 * files on close and come back on load unless the Default button cleared them.
 */
#region --uses---------------------------------------------------------
using System;
using System.Data;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;
using System.IO;
using System.Xml;
using System.Net;
using System.Data.SqlClient;
using System.Security.AccessControl;
using System.Security.Principal;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
#endregion

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class SpeedInvoiceD_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        //--- DA ------------------------
        CommonDA m_CommonDA = null;
        /// <summary>
        /// Reads, inserts, updates and deletes the stored designs; every query is filtered by
        /// reportKey.
        /// </summary>
        StiUserReportDA m_StiUserReportDA = null;
        /// <summary>
        /// Holds the per-machine choice of design, read in the constructor and written by the
        /// lookup's EditValueChanged handler.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA = null;
        /// <summary>
        /// Filters every query on this form, is stamped on each new row, and forms part of the
        /// per-machine setting name.
        /// </summary>
        string reportKey = "";
        /// <summary>
        /// Set only by the Default button just before closing, so the FormClosed handler knows to
        /// skip saving.
        /// </summary>
        bool _RestoreFormClick = false;



        /// <summary>
        /// Field initializers run before the constructor, so SplashForm.mySaveLayoutPath and
        /// HomePageForm.CurrentUser_Data must already be set when the form is built; the user id
        /// keeps one file per user, e.g. id 7 gives
        /// "...\SpeedInvoiceD_stiUserReportFormGridView7.xml".
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\SpeedInvoiceD_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + @".xml";
        /// <summary>
        /// Holds the window position and size, written by CreateToXML on close and read by
        /// ReadFromXML on Load, again one file per user id.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + @"\SpeedInvoiceD_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + @".xml";

        public SpeedInvoiceD_stiUserReportForm(string ReportKey)
        {
            // Must run first: it configures the group, grid and lookup and wires the Load,
            // FormClosed, QueryPopUp, EditValueChanged and custom button handlers the rest of the
            // form relies on.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;

            this.Text = "طراحی گزارش توسط کاربر - فروش فوری";

            // The panel is shown here because RefreshGrid returns to this caller at its first
            // await; RefreshGrid hides it once the data arrives.
            this.gridView1.ShowLoadingPanel();
            // Not awaited, so the lookup below is filled by a second, synchronous query while the
            // grid's query is still running.
            RefreshGrid();

            DataSet mData = new DataSet();

            mData = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table the constructor stops here, leaving the lookup without a data source
            // or value; the grid is handled on its own by RefreshGrid.
            if (mData.Tables["stiUserReportDT"] == null) return;

            // The default entry is added only to this in-memory table at index 0, not to the
            // database and not to the grid's table, so the lookup always offers it first; only
            // ReportKey and ReportName are filled.
            DataRow mDefaultRow = mData.Tables["stiUserReportDT"].NewRow();
            mDefaultRow["ReportKey"] = reportKey;
            mDefaultRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            mData.Tables["stiUserReportDT"].Rows.InsertAt(mDefaultRow, 0);


            lookUpEdit_ActiveReport.Properties.DataSource = mData.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Value and display are both ReportName, so EditValue is a plain name string; that
            // string is what the per-machine setting stores and what is compared against it.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The setting is keyed by the trimmed, lower-cased host name plus reportKey +
            // "_RepDefaultName"; e.g. host "PC-01" with key "SpeedInvoiceD" reads ("pc-01",
            // "SpeedInvoiceD_RepDefaultName"). An empty string means no choice was stored.
            string sRepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (sRepDefaultName != "")
            {
                // Assigning EditValue here can raise lookUpEdit_ActiveReport_EditValueChanged,
                // which writes the name back to the same setting.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(sRepDefaultName);
            }
            else
            {
                // Row 0 is the default entry inserted above, so with no saved choice the lookup
                // shows it.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mData.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());

            }
        }

        //#####################################################################################
        #region --Methods------------------------------------------------------------
        //=====================================================================================
        private async void RefreshGrid()
        {
            // Copies the form title set in the constructor, which runs before the first call.
            gridView1.ViewCaption = this.Text;

            // GetData runs on a thread-pool thread; the await resumes on the UI thread, so the
            // control updates below happen on the thread that owns the controls.
            var mData = await Task.Run(() =>
            {
                return GetData();
            });

            // Hidden before the null check, so the panel goes away even when no table came back.
            this.gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (mData.Tables["stiUserReportDT"] == null) return;
            this.gridControl1.DataSource = mData.Tables["stiUserReportDT"];
            // Makes the view build its columns from the new table now, so the Columns lookups
            // below find them; each name used below must be a column of stiUserReportDT.
            gridControl1.ForceInitialize();

            // ReportKey and the stored bytes are hidden, kept out of the column chooser and out of
            // filtering; the remaining columns only get captions.
            this.gridView1.Columns["ReportKey"].Visible = false;
            this.gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["StiReportFileStream"].Visible = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            this.gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            this.gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            this.gridView1.Columns["Description"].Caption = "توضیحات";
            this.gridView1.Columns["UserName"].Caption = "نام کاربر";

            try
            {
                // Restore Saved Layout
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    // The saved layout is applied last, so order, widths and captions saved on
                    // close override the defaults set above; a file that fails to load shows its
                    // message and leaves those defaults.
                    this.gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(this, e.Message);
            }
        }

        //=====================================================================================
        private DataSet GetData()
        {
            // Same query as the constructor's lookup load but without the default entry; called
            // only from RefreshGrid's background task, so it must not touch controls.
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);

        }
        #endregion
        //#####################################################################################

        #region --Events-------------------------------------------------------------
        //=====================================================================================
        private void SpeedInvoiceD_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int l = 0, t = 0, h = 0, w = 0;
            // Fills left, top, height and width from the per-user file that CreateToXML wrote on
            // the last close.
            ReadFromXML(mListLayout, out l, out t, out h, out w);
            // Bounds are applied only when height and width are both positive, so a missing or
            // zeroed file keeps the designer size; a negative left or top is clamped, e.g. l = -8,
            // t = 20 gives Left 0, Top 20.
            if ((h > 0) && (w > 0))
            {
                this.Left = (l < 0 ? 0 : l);
                this.Top = (t < 0 ? 0 : t);
                this.Height = h;
                this.Width = w;
            }
            // The search is ordinal and the match must start after the first character, since a
            // result of 0 fails the > 0 test.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
        //=====================================================================================
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The button's Tag selects the action below; Convert.ToInt32 of a null Tag gives 0,
            // which means Create Report, and a value outside 0 to 6 does nothing.
            int intTag = Convert.ToInt32(e.Button.Properties.Tag);
            RequsetStiReportFileNameForm frmRequsetStiReportFileName;
            StiUserReportDATA mStiUserReportDATA;

            int intRowHandle;

            string ReportKey;
            string ReportName;

            switch (intTag)
            {
                case 0: // Create Report
                    // The using disposes the name dialog only after the whole if block, so
                    // myReportFileName is still readable when the row is built.
                    using (frmRequsetStiReportFileName = new RequsetStiReportFileNameForm(reportKey))
                    if (frmRequsetStiReportFileName.ShowDialog() == DialogResult.OK)
                    {
                        // A static designer setting that stops the designer asking about saving
                        // when it closes; this form does the saving itself after Design returns.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true; 

                        Stimulsoft.Report.StiReport mReport = new Stimulsoft.Report.StiReport();
                        // The assemblies the report's generated code is compiled against; the open
                        // and template paths set the same list.
                        mReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                        // A new typed data set is registered so Dictionary.Synchronize can add its
                        // tables and columns to the report dictionary; compile and render happen
                        // against it before the designer opens.
                        var mDataSet = new Welvevik.WinUI.Forms.stiDataSet.speedInvoiceD_DataSet();

                        mDataSet.DataSetName = "جدول اطلاعات فاکتور";

                        mReport.RegData(mDataSet);
                        mReport.Compile();
                        mReport.Render();
                        mReport.Dictionary.Synchronize();

                        // Runs modally with this form as owner, so the lines below wait until the
                        // user closes the designer, and mReport then holds their edits.
                        mReport.Design(true, this);

                        mStiUserReportDATA = new StiUserReportDATA();
                        mStiUserReportDATA.ReportKey = reportKey;
                        mStiUserReportDATA.ReportName = frmRequsetStiReportFileName.myReportFileName;
                        mStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // CreateDate goes through MiladiToShamsi and back through ShamsiToMiladi,
                        // the same steps the import and template paths use; CreateTime comes from
                        // CurrentTimeLong.
                        string sShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        mStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(sShamsiDate);
                        mStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        mStiUserReportDATA.Description = this.Text;
                        try
                        {
                            // The report is round-tripped through a file named after the user's
                            // choice, e.g. "...\Report\Sales.mrt"; the bytes read back become the
                            // stored design and the file is deleted straight after.
                            string sReportFilePath = Application.StartupPath + "\\Report\\" + frmRequsetStiReportFileName.myReportFileName;

                            // CreateDirectory does nothing when the folder already exists, so this
                            // only matters the first time.
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(sReportFilePath));
                            mReport.Save(sReportFilePath);
                            mStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(sReportFilePath);
                            File.Delete(sReportFilePath);
                            // Only when Insert reports success are the grid reloaded and the
                            // lookup rebuilt; a false result leaves both unchanged and shows no
                            // message.
                            if (m_StiUserReportDA.Insert(mStiUserReportDATA))
                            {
                                this.gridView1.ShowLoadingPanel();

                                // Not awaited, so the lookup rebuild below runs while the grid's
                                // query is still pending.
                                RefreshGrid();

                                // Cleared first so the lookup releases the old table before the
                                // fresh one, again headed by the default entry, is bound.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;

                                DataSet mData = new DataSet();

                                mData = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                DataRow mDefaultRow = mData.Tables["stiUserReportDT"].NewRow();
                                mDefaultRow["ReportKey"] = reportKey;
                                mDefaultRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                mData.Tables["stiUserReportDT"].Rows.InsertAt(mDefaultRow, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = mData.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string sRepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (sRepDefaultName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(sRepDefaultName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mData.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());

                                }

                            }
                        }
                        catch (Exception marine)
                        {
                            XtraMessageBox.Show(marine.Message);
                        }
                    }
                    break;
                case 1: // Open Report
                    intRowHandle = this.gridView1.FocusedRowHandle;
                    // Acts only on a real data row: no focused row, the auto-filter row and group
                    // rows are all excluded.
                    if (intRowHandle != GridControl.InvalidRowHandle && intRowHandle != GridControl.AutoFilterRowHandle && this.gridView1.IsDataRow(intRowHandle))
                    {

                        // Key and name are taken as display text of the focused row and together
                        // identify the stored design.
                        ReportKey = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                        ReportName = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));

                        // The design is fetched again rather than taken from the grid, so its
                        // bytes are current; null means the row no longer exists, and the grid is
                        // reloaded to drop it.
                        mStiUserReportDATA = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                        if (mStiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            this.gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;


                        Stimulsoft.Report.StiReport mReport = new Stimulsoft.Report.StiReport();

                        try
                        {
                            // ReferencedAssemblies is set after Load, so this list replaces
                            // whatever the stored design carried.
                            mReport.Load(mStiUserReportDATA.StiReportFileStream);
                            mReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                            var mDataSet = new Welvevik.WinUI.Forms.stiDataSet.speedInvoiceD_DataSet();

                            mDataSet.DataSetName = "جدول اطلاعات فاکتور";

                            mReport.RegData(mDataSet);
                            // Unlike the create path, the design is not compiled or rendered here;
                            // it only gets the current data set and a synced dictionary before the
                            // designer opens.
                            mReport.Dictionary.Synchronize();

                            mReport.Design(true, this);


                            // Asked after the designer closes; on No nothing is stored and the
                            // grid is not reloaded.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file takes the row's own ReportName, and the
                                    // bytes go back through Update on the object fetched above,
                                    // which still carries that key and name.
                                    string sReportFilePath = Application.StartupPath + "\\Report\\" + ReportName;

                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(sReportFilePath));
                                    mReport.Save(sReportFilePath);
                                    mStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(sReportFilePath);
                                    File.Delete(sReportFilePath);


                                    int rows_affected = 0;

                                    m_StiUserReportDA.Update(mStiUserReportDATA, out rows_affected);
                                    if (rows_affected != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");

                                    }
                                }
                                catch (Exception hz)
                                {
                                    XtraMessageBox.Show(hz.Message);
                                }


                                // Placed after the inner try, so after Yes the grid reloads
                                // whether or not the save went through.
                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }
                        catch (Exception ulot)
                        {
                            // Catches failures from loading the stored bytes, registering data or
                            // the designer itself.
                            XtraMessageBox.Show(ulot.Message);
                        }

                    }
                    break;
                case 2: // Delete Report
                    intRowHandle = this.gridView1.FocusedRowHandle;
                    if (intRowHandle != GridControl.InvalidRowHandle && intRowHandle != GridControl.AutoFilterRowHandle && this.gridView1.IsDataRow(intRowHandle))
                    {

                        ReportKey = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                        ReportName = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));

                        // The same check is repeated after the confirmation below, since the row
                        // can disappear while the question is open; a miss at either point shows
                        // the message, reloads the grid and leaves.
                        if (m_StiUserReportDA.GetByReportName(ReportKey, ReportName) == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            this.gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            if (m_StiUserReportDA.GetByReportName(ReportKey, ReportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            // No result is checked; the reload and lookup rebuild follow in every
                            // case.
                            m_StiUserReportDA.Delete(ReportKey, ReportName);

                            this.gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            lookUpEdit_ActiveReport.Properties.DataSource = null;

                            DataSet mData = new DataSet();

                            mData = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                            DataRow mDefaultRow = mData.Tables["stiUserReportDT"].NewRow();
                            mDefaultRow["ReportKey"] = reportKey;
                            mDefaultRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            mData.Tables["stiUserReportDT"].Rows.InsertAt(mDefaultRow, 0);

                            lookUpEdit_ActiveReport.Properties.DataSource = mData.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            string sRepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // Both names pass through SafeFarsiStr so they are compared in the
                            // same form; if the saved choice is the design just deleted, the
                            // lookup falls back to row 0, e.g. saved "Sales" and deleting "Sales"
                            // selects the default entry.
                            if (sRepDefaultName != "" && SafeFarsiStr(sRepDefaultName) != SafeFarsiStr(ReportName))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(sRepDefaultName);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mData.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());

                            }
                        }
                    }
                    break;
                case 3: // Import Report From Disk
                    // A failure creating the folder is reported, but the open dialog still appears
                    // with that path as its start.
                    string sDir = Application.StartupPath + "\\Report";
                    if (!Directory.Exists(sDir))
                    {
                        try
                        {
                            Directory.CreateDirectory(sDir);
                        }
                        catch (Exception hot)
                        {
                            XtraMessageBox.Show(this, hot.Message);
                        }
                    }

                    xtraOpenFileDialog1.InitialDirectory = sDir;
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    // Allows one existing .mrt file at a time; RestoreDirectory puts the process's
                    // current directory back after the dialog closes.
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;

                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {


                        // SafeFileName is the chosen file's name without its folder and becomes
                        // the stored ReportName as it is, extension included; e.g.
                        // "C:\x\Sales.mrt" gives "Sales.mrt".
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;

                        }
                        // Names longer than 50 characters are refused; the form stays open.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }

                        mStiUserReportDATA = new StiUserReportDATA();
                        mStiUserReportDATA.ReportKey = reportKey;
                        mStiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                        mStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;

                        string sShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        mStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(sShamsiDate);
                        mStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        mStiUserReportDATA.Description = this.Text;


                        string sFilePath = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // The file's bytes are stored as read; a read failure returns before
                            // anything is inserted.
                            mStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(sFilePath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }

                        // On a failed insert nothing further happens and no message is shown.
                        if (m_StiUserReportDA.Insert(mStiUserReportDATA))
                        {
                            try
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

                                Stimulsoft.Report.StiReport mReport = new Stimulsoft.Report.StiReport();
                                // The designer opens the disk file, not the stored copy; edits made
                                // there are written back to the database once it closes.
                                mReport.Load(xtraOpenFileDialog1.FileName);
                                mReport.Design(true, this);
                                // Fetches the row just inserted by its key and name, so Update can
                                // replace its bytes with the designer's result from
                                // SaveToByteArray; the count returned through importBusy is not
                                // examined.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, mStiUserReportDATA.ReportName);
                                importedData.StiReportFileStream = mReport.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);

                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;

                                DataSet mData = new DataSet();

                                mData = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                DataRow mDefaultRow = mData.Tables["stiUserReportDT"].NewRow();
                                mDefaultRow["ReportKey"] = reportKey;
                                mDefaultRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                mData.Tables["stiUserReportDT"].Rows.InsertAt(mDefaultRow, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = mData.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string sRepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (sRepDefaultName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(sRepDefaultName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mData.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());

                                }
                            }
                            catch (Exception rab)
                            {
                                XtraMessageBox.Show(rab.Message);
                            }
                        }
                    }
                    break;
                case 4: // Create Report From Disk
                    // The template is StartupPath\ReportNULL\{reportKey}.mrt and is copied to
                    // StartupPath\Report\{reportKey}.mrt, e.g. key "SpeedInvoiceD" copies
                    // ReportNULL\SpeedInvoiceD.mrt to Report\SpeedInvoiceD.mrt.
                    string sDefaultFilePath = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    string sDefaultDesignFilePath = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    string sDefaultDir = Application.StartupPath + "\\Report";
                    if (File.Exists(sDefaultFilePath))
                    {
                        try
                        {


                            // Only when the Report folder is created here does the built-in Users
                            // group get full control, inherited by files and subfolders; an
                            // existing folder keeps its permissions.
                            if (!Directory.Exists(sDefaultDir))
                            {
                                Directory.CreateDirectory(sDefaultDir);

                                var sid = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                var dSecurity = Directory.GetAccessControl(sDefaultDir);
                                var rule = new FileSystemAccessRule(sid, FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow);
                                dSecurity.AddAccessRule(rule);
                                Directory.SetAccessControl(sDefaultDir, dSecurity);
                            }

                            // The overwrite flag replaces any copy left from an earlier run, so
                            // each run starts from the template.
                            File.Copy(sDefaultFilePath, sDefaultDesignFilePath, true);
                            using (frmRequsetStiReportFileName = new RequsetStiReportFileNameForm(reportKey))
                            if (frmRequsetStiReportFileName.ShowDialog() == DialogResult.OK)
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

                                Stimulsoft.Report.StiReport mReport = new Stimulsoft.Report.StiReport();
                                // The designer edits the copy in Report, so the ReportNULL
                                // template itself stays unchanged.
                                mReport.Load(sDefaultDesignFilePath);

                                mReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                var mDataSet = new Welvevik.WinUI.Forms.stiDataSet.speedInvoiceD_DataSet();

                                mDataSet.DataSetName = "جدول اطلاعات فاکتور";

                                mReport.RegData(mDataSet);
                                mReport.Dictionary.Synchronize();

                                mReport.Design(true, this);

                                // Only on Yes is the copied design file deleted and the report
                                // saved under the dialog's name, read back and removed as in the
                                // create path.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    File.Delete(sDefaultDesignFilePath);

                                    mStiUserReportDATA = new StiUserReportDATA();
                                    mStiUserReportDATA.ReportKey = reportKey;
                                    mStiUserReportDATA.ReportName = frmRequsetStiReportFileName.myReportFileName;
                                    mStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string sShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    mStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(sShamsiDate);
                                    mStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    mStiUserReportDATA.Description = this.Text;

                                    string sReportFilePath = Application.StartupPath + "\\Report\\" + frmRequsetStiReportFileName.myReportFileName;

                                    // No CreateDirectory is needed here because this branch
                                    // already made sure the Report folder exists.
                                    mReport.Save(sReportFilePath);
                                    mStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(sReportFilePath);
                                    File.Delete(sReportFilePath);

                                    if (m_StiUserReportDA.Insert(mStiUserReportDATA))
                                    {
                                        this.gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        lookUpEdit_ActiveReport.Properties.DataSource = null;

                                        DataSet mData = new DataSet();

                                        mData = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                        DataRow mDefaultRow = mData.Tables["stiUserReportDT"].NewRow();
                                        mDefaultRow["ReportKey"] = reportKey;
                                        mDefaultRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        mData.Tables["stiUserReportDT"].Rows.InsertAt(mDefaultRow, 0);

                                        lookUpEdit_ActiveReport.Properties.DataSource = mData.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                        string sRepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (sRepDefaultName != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(sRepDefaultName);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mData.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());

                                        }

                                    }

                                }


                            }


                        }
                        catch (Exception cute)
                        {
                            XtraMessageBox.Show(cute.Message);
                        }

                    }
                    else
                    {
                        // Without the template nothing else runs and no dialog is shown.
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }

                    break;
                case 5: // Preview
                    // Opens the grid's print preview with a ribbon, printing rows and columns as
                    // currently shown.
                    this.gridView1.ShowRibbonPrintPreview();
                    break;
                case 6: // Default
                    // On Yes both per-user layout files are deleted and the form closes;
                    // File.Delete raises no error for a file that is not there.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            // Set before Close so the FormClosed handler skips saving and does not
                            // recreate the files just deleted; the next open uses the designer
                            // defaults.
                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception bab)
                        {
                            XtraMessageBox.Show(bab.Message);
                        }
                    }
                    break;
            }
        }
        //=====================================================================================
        private void SpeedInvoiceD_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After the Default button the deleted layout files must stay gone, so nothing is
            // saved.
            if (_RestoreFormClick == true)
                return;
            try
            {



                this.gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);

                // When maximized or minimized, RestoreBounds is saved instead, so the next Load
                // reopens at the normal-window size; the order X, Y, Height, Width matches
                // ReadFromXML's l, t, h, w.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        //=====================================================================================
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookUpEdit_ActiveReport1 = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookUpEdit_ActiveReport1 != null)
            {
                // Columns are rebuilt from the current data source each time the list opens, since
                // the table is replaced after every create, import or delete; each name below must
                // be a column of that table.
                lookUpEdit_ActiveReport1.Properties.PopulateColumns();

                lookUpEdit_ActiveReport1.Properties.Columns["ReportKey"].Visible = false;
                lookUpEdit_ActiveReport1.Properties.Columns["StiReportFileStream"].Visible = false;
                lookUpEdit_ActiveReport1.Properties.Columns["CreateDate"].Visible = false;
                lookUpEdit_ActiveReport1.Properties.Columns["CreateTime"].Visible = false;
                lookUpEdit_ActiveReport1.Properties.Columns["Description"].Visible = false;
                lookUpEdit_ActiveReport1.Properties.Columns["UserName"].Visible = false;

                // After the hiding above, ReportName is the only column visible in the drop-down.
                lookUpEdit_ActiveReport1.Properties.Columns["ReportName"].Caption = "نام گزارش";

            }
        }
        //=====================================================================================
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Each change of the selection, by the user or by code, stores the current name for
            // this machine under the key the constructor reads; Convert.ToString turns a null
            // EditValue into an empty string before SafeFarsiStr.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
        #endregion
    }
}
