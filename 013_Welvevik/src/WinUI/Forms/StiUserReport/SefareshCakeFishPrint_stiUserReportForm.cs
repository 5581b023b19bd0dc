/*
 * Lets the user keep several report designs for one report key in a database table, and pick which
 * one this computer uses. The constructor builds per-user layout file paths, starts an
 * asynchronous grid load, and fills a lookup of stored designs with an extra default-design row at
 * index 0. Buttons on the group control create, edit, import, delete or preview designs, or reset
 * the form; each path that writes to the table reloads the grid and the lookup. Designer output
 * goes through a temporary file under Report, is read back as bytes, then deleted. Closing saves
 * grid layout and window bounds unless a reset was requested.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report.Design;
using Stimulsoft.Report;
using System.Security.Principal;
using System.Security.AccessControl;
using Welvevik.WinUI.Forms.stiDataSet;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// One instance serves a single report key for its whole lifetime; every query, insert and
    /// per-host setting below uses that key.
    /// </summary>
    public class SefareshCakeFishPrint_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Supplies the date conversions and the current-time value stamped on each new record.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Reads, inserts, updates and deletes the stored designs; only GetData calls it off the UI
        /// thread.
        /// </summary>
        private StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Holds per-computer string settings; here only the entry named reportKey plus
        /// "_RepDefaultName", keyed by the trimmed, lower-cased host name.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        private string reportKey;
        /// <summary>
        /// Set by the reset button just before Close, so FormClosed skips rewriting the layout
        /// files it has just deleted.
        /// </summary>
        private Boolean _RestoreFormClick = false;
        /// <summary>
        /// Per-user XML file for the grid's column layout, restored in RefreshGrid and written in
        /// FormClosed.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        /// <summary>
        /// Per-user XML file for the window position and size, read on Load and written on close.
        /// </summary>
        private string mListLayout;
        private System.ComponentModel.IContainer components;

        public SefareshCakeFishPrint_stiUserReportForm(string ReportKey)
        {
            // Both paths join the layout folder, a fixed prefix and the user id, so each user
            // keeps separate files; for user 7 the grid file ends in "GridView7.xml". They must be
            // set before RefreshGrid, which reads the grid file.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SefareshCakeFishPrint_stiUserReportFormGridView" +
                HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\" + "SefareshCakeFishPrint_stiUserReportFormLayout" +
                HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            // Set after InitializeComponent, which assigns its own Text, so this title is the one
            // shown and later stored as Description and used as the grid caption.
            this.Text = "طراحی گزارش توسط کاربر - سفارش کیک";
            // RefreshGrid hides this panel again once its query has finished.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void and returns at its first await, so the lookup below is
            // filled by a second query while the grid query still runs.
            RefreshGrid();
            DataSet Rds = new DataSet();
            Rds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table the constructor stops here, leaving the lookup without data and no
            // selection.
            if (Rds.Tables["stiUserReportDT"] == null) return;
            // The default-design row goes in at index 0 so the list always offers it, even when
            // nothing is stored; its other columns keep their defaults.
            DataRow row = Rds.Tables["stiUserReportDT"].NewRow();
            row["ReportKey"] = reportKey;
            row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            Rds.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = Rds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Value and display are both the name, so EditValue holds a name string, which
            // EditValueChanged stores for this host.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The remembered choice is per computer and report key; the user id plays no part in
            // the setting name.
            string mh = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
            reportKey + "_RepDefaultName");
            // An empty setting falls back to row 0, the inserted default row. Assigning EditValue
            // fires EditValueChanged, which writes the value back to the same setting.
            if (mh != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mh);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(Rds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }

        /// <summary>
        /// Loads the designs on a pool thread, then on the UI thread binds them, hides internal
        /// columns, sets captions and restores the saved column layout. Callers show the loading
        /// panel before calling.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;

            // GetData touches no controls, so it can run off the UI thread; the code after await
            // resumes on the UI thread through the WinForms synchronization context.
            var myTask = Task.Run(() => GetData());
            var result = await myTask;

            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (result.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = result.Tables["stiUserReportDT"];
            // Creates the grid columns from the table now, so the Columns lookups below find them.
            gridControl1.ForceInitialize();
            // Key and file bytes are hidden and can't be re-shown or filtered by the user; the key
            // is still read from the row by the edit and delete buttons.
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

                // With no file (first use or after a reset) the grid keeps the settings made
                // above.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                // A layout file that can't be applied is reported, but the grid stays bound and
                // usable.
                XtraMessageBox.Show(this, ex.Message);
            }

        }

        /// <summary>
        /// Runs on a pool thread from RefreshGrid; the result may lack the table, which RefreshGrid
        /// checks.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        private void SefareshCakeFishPrint_stiUserReportForm_Load(object sender, EventArgs e)
        {
            Int32 FormLocation_X = 0;
            Int32 FormLocation_Y = 0;
            Int32 ListFormHeight = 0;
            Int32 ListFormWidth = 0;
            // When the read leaves height or width at zero or below, the form keeps its designed
            // bounds and position.
            ReadFromXML(mListLayout, out FormLocation_X, out FormLocation_Y, out ListFormHeight, out ListFormWidth);
            if (ListFormHeight > 0 && ListFormWidth > 0)
            {
                // Negative coordinates are clamped to 0; a saved X of -8, as left by a window
                // pushed past the left edge, becomes 0.
                this.Left = FormLocation_X < 0 ? 0 : FormLocation_X;
                this.Top = FormLocation_Y < 0 ? 0 : FormLocation_Y;
                this.Height = ListFormHeight;
                this.Width = ListFormWidth;
            }
            // The match must start past index 0, so a kit string that begins with "TopMost" does
            // not set TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Dispatches on the pressed button's Tag: 0 new blank design, 1 edit, 2 delete, 3 import a
        /// .mrt file, 4 new from template, 5 grid print preview, 6 reset form layout. A null Tag
        /// converts to 0 and acts as the new-design button.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            Int32 mButtonTag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (mButtonTag)
            {
                case 0: //فرم جدید
                    // The dialog supplies the new design's name; on Cancel nothing is created.
                    using (RequsetStiReportFileNameForm RS = new RequsetStiReportFileNameForm(reportKey))
                    if (RS.ShowDialog() == DialogResult.OK)
                    {
                        // Set before each Design call so the designer closes without its own save
                        // prompt; storing the result is done by this code.
                        StiDesigner.DontAskSaveReport = true;
                        StiReport Sti = new StiReport();
                        // The same assembly list is set in the edit and template paths, so every
                        // designed report compiles against the same references.
                        Sti.ReferencedAssemblies = new String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        SefareshCake_DataSet DataSetReport = new SefareshCake_DataSet();
                        DataSetReport.DataSetName = "جدول اطلاعات سفارش کیک";
                        // The empty typed data set registers the table schema, so the designer's
                        // dictionary offers its columns without real data.
                        Sti.RegData(DataSetReport);

                        Sti.Compile();
                        Sti.Render();
                        Sti.Dictionary.Synchronize();
                        // Modal with this form as owner, so the save below runs only after the
                        // user closes the designer.
                        Sti.Design(true, this);

                        StiUserReportDATA Sficr = new StiUserReportDATA();
                        Sficr.ReportKey = reportKey;
                        Sficr.ReportName = RS.myReportFileName;
                        Sficr.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // The variable named miladiDate holds MiladiToShamsi's result;
                        // ShamsiToMiladi turns it back into the value stored as CreateDate.
                        string miladiDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        Sficr.CreateDate = m_CommonDA.ShamsiToMiladi(miladiDate);
                        Sficr.CreateTime = m_CommonDA.CurrentTimeLong();
                        Sficr.Description = this.Text;
                        try
                        {
                            // Saved under Report with the design's name, read back as bytes, then
                            // deleted, so the database holds the only copy.
                            string mFilePath = Application.StartupPath + "\\Report\\" + RS.myReportFileName;
                            // Creates the Report folder if missing; an existing folder is left as
                            // is.
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(mFilePath));
                            Sti.Save(mFilePath);
                            Sficr.StiReportFileStream = File.ReadAllBytes(mFilePath);
                            System.IO.File.Delete(mFilePath);
                            // A false result from Insert leaves the grid and lookup untouched and
                            // shows no message.
                            if (m_StiUserReportDA.Insert(Sficr))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                // The data source is cleared, then rebound to a fresh query with
                                // the default row again put at index 0, as in the constructor.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet Rds = new DataSet();
                                Rds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                System.Data.DataRow row = Rds.Tables["stiUserReportDT"].NewRow();
                                row["ReportKey"] = reportKey;
                                row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                Rds.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = Rds.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string mh = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                           reportKey + "_RepDefaultName");
                                if (mh != "")
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mh);
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(Rds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                        catch (Exception exp)
                        {
                            // Failures in saving, reading or deleting the temporary file, or in
                            // the insert, land here after the designer has closed.
                            XtraMessageBox.Show(exp.Message);
                        }
                    }
                    break;

                case 1:    // 1_FormEdit 
                    // Only a real data row is edited; the invalid handle, the auto-filter row and
                    // group rows are skipped.
                    Int32 n = (gridView1.FocusedRowHandle);
                    if ((n != GridControl.InvalidRowHandle) && (n != GridControl.AutoFilterRowHandle) && (gridView1.IsDataRow(n)))
                    {
                        // Key and name are read as display text of the hidden and visible columns;
                        // together they identify the record.
                        String ReportKeySt = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        String ReportNameSt = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        // The record is fetched fresh so the designer opens the stored bytes; null
                        // means it is gone, and the grid is reloaded instead.
                        StiUserReportDATA mStiUserReportDATA = m_StiUserReportDA.GetByReportName(ReportKeySt, ReportNameSt);
                        if (mStiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        StiDesigner.DontAskSaveReport = true;
                        StiReport Sti = new StiReport();

                        try
                        {
                            // The assembly list assigned after Load replaces the one carried in
                            // the stored design.
                            Sti.Load(mStiUserReportDATA.StiReportFileStream);
                            Sti.ReferencedAssemblies = new String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            SefareshCake_DataSet DataSetReport = new SefareshCake_DataSet();
                            DataSetReport.DataSetName = "جدول اطلاعات سفارش کیک";
                            Sti.RegData(DataSetReport);
                            Sti.Dictionary.Synchronize();
                            Sti.Design(true, this);
                            // Asked here because the designer itself was told not to prompt; No
                            // discards the edits.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // Same temporary-file round trip as a new design, named after
                                    // the selected row.
                                    string mFilePath = Application.StartupPath + "\\Report\\" + ReportNameSt;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(mFilePath));
                                    Sti.Save(mFilePath);
                                    mStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(mFilePath);
                                    System.IO.File.Delete(mFilePath);
                                    int RowAffect = 0;
                                    m_StiUserReportDA.Update(mStiUserReportDATA, out RowAffect);
                                    if (RowAffect != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }

                                }
                                catch (Exception exp)
                                {
                                    XtraMessageBox.Show(exp.Message);
                                }
                                // After Yes the grid reloads whether or not the save succeeded;
                                // after No nothing reloads.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }

                        }
                        catch (Exception exp)
                        {
                            XtraMessageBox.Show(exp.Message);
                        }
                    }
                    break;
                case 2: //حذف
                    // Same row filter as the edit button.
                    Int32 Row = (gridView1.FocusedRowHandle);
                    if ((Row != GridControl.InvalidRowHandle) && (Row != GridControl.AutoFilterRowHandle) && (gridView1.IsDataRow(Row)))
                    {
                        String ReportKeySt = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        String ReportNameSt = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        // Existence is checked before the confirmation and again after it, since
                        // another user can delete the record while the question is open.
                        if (m_StiUserReportDA.GetByReportName(ReportKeySt, ReportNameSt) == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            if (m_StiUserReportDA.GetByReportName(ReportKeySt, ReportNameSt) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            // Delete's result isn't checked; the grid and lookup reload either
                            // way.
                            m_StiUserReportDA.Delete(ReportKeySt, ReportNameSt);
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet Rds = new DataSet();
                            Rds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            System.Data.DataRow row = Rds.Tables["stiUserReportDT"].NewRow();
                            row["ReportKey"] = reportKey;
                            row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            Rds.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
                            lookUpEdit_ActiveReport.Properties.DataSource = Rds.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            string mh = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                            reportKey + "_RepDefaultName");
                            // When the remembered name is the design just deleted, selection falls
                            // back to row 0, and EditValueChanged then stores that name instead.
                            if (mh != "" && SafeFarsiStr(mh) != SafeFarsiStr(ReportNameSt))
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mh);
                            else
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(Rds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                        }
                    }
                    break;

                case 3://ایجاد فرم جدید از فایل


                    // The dialog starts in the Report folder, created first if missing; if
                    // creation fails the message is shown and the dialog still opens.
                    string mFolderName = Application.StartupPath + "\\Report";
                    if (!Directory.Exists(mFolderName))
                    {
                        try
                        {
                            System.IO.Directory.CreateDirectory(mFolderName);

                        }
                        catch (Exception E)
                        {
                            XtraMessageBox.Show(this, E.Message);
                        }
                    }

                    this.xtraOpenFileDialog1.InitialDirectory = mFolderName;
                    this.xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    this.xtraOpenFileDialog1.FileName = "";
                    this.xtraOpenFileDialog1.CheckFileExists = true;
                    this.xtraOpenFileDialog1.ValidateNames = true;
                    // Puts the process's current directory back after the dialog closes.
                    this.xtraOpenFileDialog1.RestoreDirectory = true;
                    this.xtraOpenFileDialog1.Multiselect = false;

                    if (this.xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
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
                        StiUserReportDATA Sficr = new StiUserReportDATA();
                        Sficr.ReportKey = reportKey;
                        // SafeFileName has no folder part but keeps the .mrt extension, which
                        // becomes part of the stored name.
                        Sficr.ReportName = xtraOpenFileDialog1.SafeFileName;
                        Sficr.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string miladiDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        Sficr.CreateDate = m_CommonDA.ShamsiToMiladi(miladiDate);
                        Sficr.CreateTime = m_CommonDA.CurrentTimeLong();
                        Sficr.Description = this.Text;
                        string FF = xtraOpenFileDialog1.FileName;
                        // The file bytes are stored exactly as chosen; the designer opened
                        // afterwards edits a copy in memory, and those edits are saved back once
                        // it closes.
                        try
                        {
                            Sficr.StiReportFileStream = File.ReadAllBytes(FF);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        // The row is inserted before the designer opens, so the imported bytes
                        // stay stored even if the designer or the later update fails.
                        if (m_StiUserReportDA.Insert(Sficr))
                        {
                            try
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport Sti = new StiReport();
                                // Loaded from the chosen file as is; this path sets no assembly
                                // list and registers no data set.
                                Sti.Load(xtraOpenFileDialog1.FileName);
                                Sti.Design(true, this);
                                // Read back by key and name; if that returns null the next line
                                // throws and the catch below shows the message.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, Sficr.ReportName);
                                importedData.StiReportFileStream = Sti.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet Rds = new DataSet();
                                Rds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                System.Data.DataRow row = Rds.Tables["stiUserReportDT"].NewRow();
                                row["ReportKey"] = reportKey;
                                row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                Rds.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = Rds.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string mh = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                            reportKey + "_RepDefaultName");
                                if (mh != "")
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mh);
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(Rds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                            catch (Exception exp)
                            {
                                XtraMessageBox.Show(exp.Message);
                            }
                        }
                    }
                    break;

                case 4:  //فایل نال
                    // The template for this key is ReportNULL\<reportKey>.mrt; it is copied over
                    // any earlier Report\<reportKey>.mrt before the designer opens it.
                    string mFilePathSourceNULL = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    string mFilePathDestination = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    string mFolderNameSource = Application.StartupPath + "\\Report";
                    if (System.IO.File.Exists(mFilePathSourceNULL))
                    {
                        try
                        {
                            // Only a newly created Report folder gets the rule: full control for
                            // the built-in Users group, inherited by subfolders and files. An
                            // existing folder's rules are left alone.
                            if (!System.IO.Directory.Exists(mFolderNameSource))
                            {
                                System.IO.Directory.CreateDirectory(mFolderNameSource);
                                SecurityIdentifier everyoneSID = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                DirectorySecurity ds = System.IO.Directory.GetAccessControl(mFolderNameSource);
                                FileSystemAccessRule fsa = new FileSystemAccessRule(
                                    everyoneSID,
                                    FileSystemRights.FullControl,
                                    InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                                    PropagationFlags.None,
                                    AccessControlType.Allow);
                                ds.AddAccessRule(fsa);
                                System.IO.Directory.SetAccessControl(mFolderNameSource, ds);
                            }
                            System.IO.File.Copy(mFilePathSourceNULL, mFilePathDestination, true);
                            // The name is asked after the copy, so Cancel, or No at the save
                            // question, leaves the copied template in Report.
                            using (RequsetStiReportFileNameForm RSNULL = new RequsetStiReportFileNameForm(reportKey))
                            if (RSNULL.ShowDialog() == DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport Sti = new StiReport();

                                Sti.Load(mFilePathDestination);
                                Sti.ReferencedAssemblies = new String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                SefareshCake_DataSet DataSetReport = new SefareshCake_DataSet();
                                DataSetReport.DataSetName = "جدول اطلاعات سفارش کیک";
                                Sti.RegData(DataSetReport);
                                Sti.Dictionary.Synchronize();
                                Sti.Design(true, this);

                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // The copied template is removed before the design is saved
                                    // under its new name.
                                    File.Delete(mFilePathDestination);
                                    StiUserReportDATA Sficr = new StiUserReportDATA();
                                    Sficr.ReportKey = reportKey;
                                    Sficr.ReportName = RSNULL.myReportFileName;
                                    Sficr.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string miladiDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                    Sficr.CreateDate = m_CommonDA.ShamsiToMiladi(miladiDate);
                                    Sficr.CreateTime = m_CommonDA.CurrentTimeLong();
                                    Sficr.Description = this.Text;

                                    // Unlike the blank-design path this doesn't create the folder;
                                    // it exists from the copy above.
                                    string mFilePath = Application.StartupPath + "\\Report\\" + RSNULL.myReportFileName;
                                    Sti.Save(mFilePath);
                                    Sficr.StiReportFileStream = File.ReadAllBytes(mFilePath);
                                    System.IO.File.Delete(mFilePath);
                                    if (m_StiUserReportDA.Insert(Sficr))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet Rds = new DataSet();
                                        Rds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        System.Data.DataRow row = Rds.Tables["stiUserReportDT"].NewRow();
                                        row["ReportKey"] = reportKey;
                                        row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        Rds.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = Rds.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                        string mh = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                    reportKey + "_RepDefaultName");
                                        if (mh != "")
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mh);
                                        else
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(Rds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                            }
                        }
                        catch (Exception exp)
                        {
                            XtraMessageBox.Show(exp.Message);
                        }
                    }
                    else
                    {
                        // Without the template no dialog opens and the method ends here.
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                    break;


                case 5: //پیش نمایش چاپ
                    // Previews the grid of stored designs itself, not any report design.
                    gridView1.ShowRibbonPrintPreview();
                    break;
                case 6: // برگشت به پیش فرض


                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // File.Delete ignores a missing file, so reset works even when no
                            // layout was ever saved. The flag makes FormClosed skip rewriting, so
                            // the next opening starts from the designed defaults.
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception E)
                        {
                            XtraMessageBox.Show(E.Message);
                        }
                    }
                    break;

            }
        }

        private void SefareshCakeFishPrint_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After a reset the files just deleted must stay deleted.
            if (_RestoreFormClick == true)
            {
                return;
            }
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When maximized or minimized, RestoreBounds gives the normal-state rectangle, so
                // a maximized form still reopens at its last normal size.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // Order is X, Y, height, width, matching the out parameters ReadFromXML fills on
                // Load.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Runs each time the dropdown is about to open; PopulateColumns rebuilds the columns from
        /// the current data source, so hiding and caption are redone every time.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            var edit = sender as LookUpEdit;
            if (edit != null)
            {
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
        /// Stores the selected name as this host's default for the report key. It also fires when
        /// code assigns EditValue, rewriting the same or fallback name; a null value is stored as
        /// "", which the constructor treats as no saved choice.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(),
            reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
        /// <summary>
        /// Disposes the components container when disposing, then lets the base form dispose its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Sets fonts, sizes and grid options, and wires the group button, lookup, Load and
        /// FormClosed handlers; the Text set here is replaced by the constructor.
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
            base.SuspendLayout();
            // 
            // groupControl_UserReport
            // 
            this.groupControl_UserReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_UserReport.Appearance.Options.UseFont = true;
            this.groupControl_UserReport.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_UserReport.AppearanceCaption.Options.UseFont = true;
            this.groupControl_UserReport.Size = new System.Drawing.Size(933, 473);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            this.gridControl1.Size = new System.Drawing.Size(929, 426);
            // 
            // gridView1
            // 
            this.gridView1.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowViewCaption = true;
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 473);
            this.panelControl_Bottom.Size = new System.Drawing.Size(933, 81);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(397, 23);
            this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(750, 27);
            // 
            // SefareshCakeFishPrint_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 554);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "SefareshCakeFishPrint_stiUserReportForm";
            this.Text = "SefareshCakeFishPrint_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SefareshCakeFishPrint_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.SefareshCakeFishPrint_stiUserReportForm_Load);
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

        #endregion
    }
}
