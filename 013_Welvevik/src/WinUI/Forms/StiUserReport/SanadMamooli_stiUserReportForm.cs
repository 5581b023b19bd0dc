/*
 * Lets a user keep several Stimulsoft report designs for one report key in a database, open them
 * in the designer, and choose which one this machine uses. The constructor binds the grid in the
 * background through RefreshGrid. Separately, it fills the lookup with the same rows plus a
 * leading default-design row, and every button that changes records repeats both steps. The button
 * handler dispatches on each button's integer Tag. A design travels from the designer to a
 * temporary .mrt file under the Report folder, into a byte array on the record, and through Insert
 * or Update. The lookup's choice is stored per host name, while the grid layout and window bounds
 * are written per user on close and read back on load.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Net;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;


using System.Security.AccessControl;
using System.Security.Principal;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Derives from MyBase_AdvancedStiUserReportForm, which supplies the grid, lookup, group and
    /// panel controls and the SafeFarsiStr, ReadFromXML and CreateToXML helpers used below, since
    /// none of them are declared in this class.
    /// </summary>
    public class SanadMamooli_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Supplies the date and time values stamped on each new record.
        /// </summary>
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Reads and writes the stored designs: FindAllstiUserReport lists them by report key,
        /// GetByReportName fetches one by key and name, and Insert, Update and Delete change them.
        /// </summary>
        private Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Holds per-machine settings; here only the name of the active design, keyed by host name
        /// and reportKey + "_RepDefaultName".
        /// </summary>
        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Scopes every query and stored setting of this form, and names the template file
        /// ReportNULL\&lt;reportKey&gt;.mrt used by the restore button.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set by the reset button (Tag 6) just before Close so FormClosed skips saving and the
        /// layout files it just deleted stay deleted.
        /// </summary>
        bool _RestoreFormClick = false;
        /// <summary>
        /// Per-user grid layout file; for UserId 7 it ends in
        /// \SanadMamooli_stiUserReportFormGridView7.xml. Field initializers run before the
        /// constructor body, so SplashForm.mySaveLayoutPath and HomePageForm.CurrentUser_Data must
        /// already be set when the form is created.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\SanadMamooli_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Per-user window bounds file, read in Load and written in FormClosed; the reset button
        /// deletes it together with the grid layout file.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\SanadMamooli_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Takes the report key that filters every stored design listed here.
        /// </summary>
        public SanadMamooli_stiUserReportForm(string ReportKey)
        {
            InitializeComponent();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
            reportKey = ReportKey;
            this.Text = "طراحی گزارش توسط کاربر - نمایش سند بصورت معمولی";
            // RefreshGrid hides this panel once its background query finishes; it returns at its
            // first await, so the lines below run before the grid is bound.
            gridView1.ShowLoadingPanel();
            RefreshGrid();
            // A second, synchronous query feeds the lookup with its own DataSet, so the extra row
            // added below never appears in the grid.
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // Without the table the lookup stays unbound and no active design is selected.
            if (ds.Tables["stiUserReportDT"] == null) return;
            // The new row sets only ReportKey and ReportName, leaving its other columns DBNull;
            // inserting it at index 0 makes it the fallback choice used below.
            System.Data.DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // ValueMember is the name column, so EditValue holds a report name string, and that
            // name is what gets stored per machine.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // The host name is trimmed and lower-cased, so "PC-01 " and "pc-01" share one setting.
            string mDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty stored name means this machine has no saved choice, and row 0, the
            // default-design row, is chosen. Assigning EditValue raises EditValueChanged when the
            // value differs, which writes the choice back to the same setting.
            if (mDefaultName != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mDefaultName);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// async void: callers can't await it, so each calls ShowLoadingPanel first and carries on
        /// before the data arrives. The query runs on a worker thread, and after the await the
        /// method resumes on the UI thread, where binding the grid is allowed.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            DataSet ds = await System.Threading.Tasks.Task.Run(() => GetData());
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (ds.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = ds.Tables["stiUserReportDT"];
            // ForceInitialize builds the columns from the table now, so the Columns lookups by
            // field name below find them.
            gridControl1.ForceInitialize();
            // ReportKey and the stored bytes are hidden and also kept out of the column chooser
            // and the filter menus.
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
                // The saved layout is applied on every refresh, after the captions and visibility
                // above; with no file the settings above remain, and a file that fails to load
                // shows its error without stopping the form.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs on the worker thread started by RefreshGrid and touches only the data access
        /// object, no controls.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// Reads the bounds written by FormClosed. A zero height or width leaves the designed size;
        /// a negative X or Y is clamped to 0, so saved X = -8, Y = 120 places the form at Left 0,
        /// Top 120.
        /// </summary>
        private void Sanad_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int Location_X_Sanad_stiUserReportForm = 0, Location_Y_Sanad_stiUserReportForm = 0, Height_Sanad_stiUserReportForm = 0, Width_Sanad_stiUserReportForm = 0;
            ReadFromXML(mListLayout, out Location_X_Sanad_stiUserReportForm, out Location_Y_Sanad_stiUserReportForm, out Height_Sanad_stiUserReportForm, out Width_Sanad_stiUserReportForm);
            if (Height_Sanad_stiUserReportForm > 0 && Width_Sanad_stiUserReportForm > 0)
            {
                this.Left = Location_X_Sanad_stiUserReportForm < 0 ? 0 : Location_X_Sanad_stiUserReportForm;
                this.Top = Location_Y_Sanad_stiUserReportForm < 0 ? 0 : Location_Y_Sanad_stiUserReportForm;
                this.Height = Height_Sanad_stiUserReportForm;
                this.Width = Width_Sanad_stiUserReportForm;
            }

            // Ordinal search where only a match after the first character counts (index > 0), so a
            // _Kit that begins with "TopMost" leaves TopMost off.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Dispatches on the clicked button's Tag: 0 new design, 1 redesign the focused row, 2
        /// delete it, 3 import a .mrt file, 4 start from the template file, 5 print preview, 6
        /// reset form settings. Convert.ToInt32 turns a null Tag into 0, and numbers outside 0 to 6
        /// do nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int mButtonTag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (mButtonTag)
            {
                // The name dialog receives the report key; cancelling it skips the whole block,
                // and the using disposes the dialog only after the block, so myReportFileName is
                // still readable below.
                case 0:
                    //ایجاد فرم گزارش جدید
                    using (RequsetStiReportFileNameForm mRequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                    if (mRequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                    {
                        // Static switch that turns off the designer's own save prompt for every
                        // designer opened afterwards in the process; the design is instead
                        // persisted by this code after Design returns.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport mReport = new Stimulsoft.Report.StiReport();
                        // Assemblies the report script may reference; the redesign and restore
                        // paths set the same list.
                        mReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        Welvevik.WinUI.Forms.stiDataSet.SanadMamooli_DataSet mSanadMamooli_DataSet = new Welvevik.WinUI.Forms.stiDataSet.SanadMamooli_DataSet();
                        mSanadMamooli_DataSet.DataSetName = "جدول اسناد بصورت معمولی";
                        // Registers a new instance of the typed data set so its tables appear in
                        // the designer's dictionary under the name set above.
                        mReport.RegData(mSanadMamooli_DataSet);
                        mReport.Compile();
                        mReport.Render();
                        // Adds a Boolean ShowZamimeh variable with an empty category and default
                        // "true"; Synchronize then refreshes the dictionary against the registered
                        // data.
                        mReport.Dictionary.Variables.Add("", "ShowZamimeh", "نمایش ضمیمه سند", typeof(System.Boolean), "true", false);
                        mReport.Dictionary.Synchronize();
                        // Blocks until the designer closes, with this form as owner; whatever the
                        // report holds at that point is what gets stored.
                        mReport.Design(true, this);
                        Welvevik.MODEL.DATA.StiUserReportDATA mStiUserReportDATA = new Welvevik.MODEL.DATA.StiUserReportDATA();
                        mStiUserReportDATA.ReportKey = reportKey;
                        // The extension is appended here, so a typed name Sanad1 is stored as
                        // Sanad1.mrt; the restore path (Tag 4) stores the typed name without it.
                        mStiUserReportDATA.ReportName = mRequsetStiReportFileNameForm.myReportFileName + ".mrt";
                        mStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string mShamsiToday = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        mStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(mShamsiToday);
                        mStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        mStiUserReportDATA.Description = this.Text;
                        try
                        {
                            // The bytes come from a round trip through disk:
                            // StartupPath\Report\Sanad1.mrt is written, read back and deleted.
                            // CreateDirectory does nothing when the folder already exists.
                            string tempFile = Application.StartupPath + "\\Report\\" + mRequsetStiReportFileNameForm.myReportFileName + ".mrt";
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tempFile));
                            mReport.Save(tempFile);
                            mStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(tempFile);
                            System.IO.File.Delete(tempFile);

                            // Only a true result rebuilds the views; a false result shows no
                            // message and leaves the grid as it was.
                            if (m_StiUserReportDA.Insert(mStiUserReportDATA))
                            {
                                // Same rebuild as the constructor: the grid reloads in the
                                // background while the lookup is unbound, refilled from a fresh
                                // query with the default-design row at index 0, and set back to
                                // this machine's stored choice.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                System.Data.DataSet ds = new System.Data.DataSet();
                                ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                System.Data.DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string mDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (mDefaultName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mDefaultName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }

                        }
                        catch (System.Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case 1:
                    //طراحی مجدد گزارش
                    int rowHandle = gridView1.FocusedRowHandle;
                    // The focused handle must be a real data row: int.MinValue and -2147483646 are
                    // rejected as special handles, and IsDataRow rejects group rows, so with no
                    // data row focused nothing happens.
                    if (rowHandle != int.MinValue && rowHandle != -2147483646 && gridView1.IsDataRow(rowHandle))
                    {
                        // Key and name are taken from the focused row's display text and used to
                        // refetch the stored record; a null result means another session removed
                        // it, so the grid is reloaded and the handler returns.
                        string mReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, "ReportKey"));
                        string mReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, "ReportName"));
                        Welvevik.MODEL.DATA.StiUserReportDATA mStiUserReportDATA = m_StiUserReportDA.GetByReportName(mReportKey, mReportName);
                        if (mStiUserReportDATA == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport mReport = new Stimulsoft.Report.StiReport();
                        try
                        {
                            // Loads the design from the stored bytes; bytes that don't load throw
                            // into the outer catch, which only shows the message.
                            mReport.Load(mStiUserReportDATA.StiReportFileStream);
                            mReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            Welvevik.WinUI.Forms.stiDataSet.SanadMamooli_DataSet mSanadMamooli_DataSet = new Welvevik.WinUI.Forms.stiDataSet.SanadMamooli_DataSet();
                            mSanadMamooli_DataSet.DataSetName = "جدول اسناد بصورت معمولی";
                            mReport.RegData(mSanadMamooli_DataSet);
                            // Added only when missing, since a design created through the
                            // new-design path already carries it.
                            if (mReport.Dictionary.Variables["ShowZamimeh"] == null)
                                mReport.Dictionary.Variables.Add("", "ShowZamimeh", "نمایش ضمیمه سند", typeof(System.Boolean), "true", false);
                            mReport.Dictionary.Synchronize();
                            mReport.Design(true, this);
                            // Asked after the designer closes; No drops the edits because nothing
                            // is written back, and the grid isn't reloaded.
                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // The stored name already ends in .mrt, so the temporary file
                                    // reuses it unchanged in the Report folder.
                                    string tempFile = Application.StartupPath + "\\Report\\" + mReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tempFile));
                                    mReport.Save(tempFile);
                                    mStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(tempFile);
                                    System.IO.File.Delete(tempFile);
                                    int mrow = 0;
                                    // Update reports through its out value: any nonzero value is
                                    // shown as a change made by another user, and zero is taken as
                                    // success with no message.
                                    m_StiUserReportDA.Update(mStiUserReportDATA, out mrow);
                                    if (mrow != 0)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }

                                }
                                catch (System.Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }
                                // Reloaded whether the update succeeded, reported a conflict or
                                // threw.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }
                        catch (System.Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case 2:
                    //حذف گزارش از
                    rowHandle = gridView1.FocusedRowHandle;
                    // Same focused data-row check as the redesign button.
                    if (rowHandle != int.MinValue && rowHandle != -2147483646 && gridView1.IsDataRow(rowHandle))
                    {
                        string mReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, "ReportKey"));
                        string mReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, "ReportName"));
                        // Existence is checked before the confirmation and again after it, because
                        // another user can remove the record while the question waits; each miss
                        // reloads the grid and returns without deleting.
                        if (m_StiUserReportDA.GetByReportName(mReportKey, mReportName) == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            if (m_StiUserReportDA.GetByReportName(mReportKey, mReportName) == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            // The grid and lookup are rebuilt after Delete without checking its
                            // outcome.
                            m_StiUserReportDA.Delete(mReportKey, mReportName);
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            System.Data.DataSet ds = new System.Data.DataSet();
                            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            System.Data.DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                            dr["ReportKey"] = reportKey;
                            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                            string mDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // If this machine's stored choice was the design just deleted, the
                            // lookup falls back to row 0: stored A.mrt and deleted A.mrt selects
                            // the default-design row, and EditValueChanged then stores that name
                            // instead.
                            if (mDefaultName != "" && SafeFarsiStr(mDefaultName) != SafeFarsiStr(mReportName))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mDefaultName);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                    }
                    break;
                case 3:
                    //ثبت گزارش جدید
                    string FolderPath = Application.StartupPath + "\\Report";
                    if (!System.IO.Directory.Exists(FolderPath))
                    {
                        try
                        {
                            System.IO.Directory.CreateDirectory(FolderPath);
                        }
                        catch (System.Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                        }
                    }
                    xtraOpenFileDialog1.InitialDirectory = FolderPath;
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;
                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // SafeFileName is the name without its folder; it becomes the stored
                        // ReportName unchanged, extension included.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }
                        // A file name longer than 50 characters is refused and nothing is inserted;
                        // the form stays open.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }
                        Welvevik.MODEL.DATA.StiUserReportDATA mStiUserReportDATA = new Welvevik.MODEL.DATA.StiUserReportDATA();
                        mStiUserReportDATA.ReportKey = reportKey;
                        mStiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                        mStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string mShamsiToday = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        mStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(mShamsiToday);
                        mStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        mStiUserReportDATA.Description = this.Text;
                        string tempFile = xtraOpenFileDialog1.FileName;
                        // The bytes are read from the chosen file and stored before the designer
                        // opens; changes made later in the designer are written back to the
                        // database once it closes.
                        try
                        {
                            // A read failure shows its message and returns before anything is
                            // inserted.
                            mStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(tempFile);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }

                        // The file opens in the designer only after the insert succeeds.
                        if (m_StiUserReportDA.Insert(mStiUserReportDATA))
                        {
                            try
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport mReport = new Stimulsoft.Report.StiReport();
                                // The designer opens the file straight from disk; no data set,
                                // assembly list or ShowZamimeh variable is set here, so it shows
                                // only what the file defines.
                                mReport.Load(xtraOpenFileDialog1.FileName);
                                mReport.Design(true, this);
                                // After the designer closes, the record just inserted is fetched
                                // again by key and name, and its bytes are replaced with the
                                // designer's current report.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, mStiUserReportDATA.ReportName);
                                importedData.StiReportFileStream = mReport.SaveToByteArray();
                                int importBusy;
                                // The out value isn't inspected here, unlike in the redesign path.
                                m_StiUserReportDA.Update(importedData, out importBusy);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                System.Data.DataSet ds = new System.Data.DataSet();
                                ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                System.Data.DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string mDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (mDefaultName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mDefaultName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (System.Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
                case 4:
                    //بازگرداندن به حالت پیش فرض
                    string filePath = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    string filePath_Copy = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    string filePath_Directory = Application.StartupPath + "\\Report";

                    if (System.IO.File.Exists(filePath))
                    {
                        try
                        {
                            //بر اساس دسترسی مدیریت فایلها باز / بسته می شوند
                            if (!System.IO.Directory.Exists(filePath_Directory))
                            {
                                // When this code creates the Report folder, the built-in Users
                                // group is granted full control inherited by subfolders and files,
                                // so any local user can later write and delete the temporary .mrt
                                // files; a folder that already exists keeps its permissions.
                                System.IO.Directory.CreateDirectory(filePath_Directory);
                                SecurityIdentifier everyone = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                DirectorySecurity directoryRule = System.IO.Directory.GetAccessControl(filePath_Directory);
                                FileSystemAccessRule directoryAccessRule = new FileSystemAccessRule(
                                    everyone,
                                    FileSystemRights.FullControl,
                                    InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                                    PropagationFlags.None,
                                    AccessControlType.Allow);
                                directoryRule.AddAccessRule(directoryAccessRule);
                                System.IO.Directory.SetAccessControl(filePath_Directory, directoryRule);
                            }
                            // Overwrites any earlier copy for this key.
                            System.IO.File.Copy(filePath, filePath_Copy, true);

                            // Cancelling the name dialog leaves the copy in the Report folder and
                            // stores nothing.
                            using (RequsetStiReportFileNameForm mRequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                            if (mRequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport mReport = new Stimulsoft.Report.StiReport();
                                mReport.Load(filePath_Copy);
                                mReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                Welvevik.WinUI.Forms.stiDataSet.SanadMamooli_DataSet mSanadMamooli_DataSet = new Welvevik.WinUI.Forms.stiDataSet.SanadMamooli_DataSet();
                                mSanadMamooli_DataSet.DataSetName = "جدول اسناد بصورت معمولی";
                                mReport.RegData(mSanadMamooli_DataSet);
                                mReport.Dictionary.Variables.Add("", "ShowZamimeh", "نمایش ضمیمه سند", typeof(System.Boolean), "true", false);
                                mReport.Dictionary.Synchronize();
                                mReport.Design(true, this);
                                // Only Yes deletes the copy and stores a record; No leaves the
                                // copy on disk and stores nothing.
                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟",
                                    " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    System.IO.File.Delete(filePath_Copy);
                                    Welvevik.MODEL.DATA.StiUserReportDATA mStiUserReportDATA = new Welvevik.MODEL.DATA.StiUserReportDATA();
                                    mStiUserReportDATA.ReportKey = reportKey;
                                    // The typed name is stored with no extension added, so Sanad1
                                    // is saved as Sanad1, and the temporary file Report\Sanad1 has
                                    // no extension either.
                                    mStiUserReportDATA.ReportName = mRequsetStiReportFileNameForm.myReportFileName;
                                    mStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string mShamsiToday = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                    mStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(mShamsiToday);
                                    mStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    mStiUserReportDATA.Description = this.Text;
                                    string tempFile = Application.StartupPath + "\\Report\\" + mRequsetStiReportFileNameForm.myReportFileName;
                                    // The Report folder exists at this point, either from before
                                    // or created above for the copy, so no CreateDirectory is
                                    // needed.
                                    mReport.Save(tempFile);
                                    mStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(tempFile);
                                    System.IO.File.Delete(tempFile);
                                    // On success the grid and lookup are rebuilt exactly as after
                                    // a new design.
                                    if (m_StiUserReportDA.Insert(mStiUserReportDATA))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        System.Data.DataSet ds = new System.Data.DataSet();
                                        ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        System.Data.DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                                        dr["ReportKey"] = reportKey;
                                        dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        string mDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (mDefaultName != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mDefaultName);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                    }
                                }
                            }
                        }
                        catch (System.Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                    break;
                case 5:
                    //پرینت پیش نمایش
                    gridView1.ShowRibbonPrintPreview();
                    break;
                case 6:
                    //برگشت به پیش فرض
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
                        "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // File.Delete doesn't throw when a file is missing, so a reset works
                            // without saved files; a failure such as a locked file shows its
                            // message, and the form stays open with _RestoreFormClick still false.
                            System.IO.File.Delete(SavedGridViewLayoutFileName);
                            System.IO.File.Delete(mListLayout);
                            // Must be set before Close, because FormClosed runs during Close and
                            // would otherwise write both files again.
                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (System.Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
            }
        }

        private void Sanad_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skipped after a reset; otherwise the grid layout and window bounds are saved for the
            // current user.
            if (_RestoreFormClick) return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A maximized or minimized form saves RestoreBounds, its normal-state rectangle,
                // so the next Load restores the size it had before maximizing rather than a
                // screen-sized one.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs before each popup opens. PopulateColumns rebuilds the popup columns from the bound
        /// table, so they are hidden again every time, leaving only ReportName visible with its
        /// caption.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as LookUpEdit;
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
        /// Fires on the user's choice and on every programmatic EditValue change above, storing the
        /// selected name for this host under reportKey + "_RepDefaultName". Convert.ToString turns
        /// a null EditValue into an empty string before SafeFarsiStr.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Disposes the components container when one exists, then lets the base form dispose the
        /// rest.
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
        /// Styles and sizes the controls inherited from the base form and wires this class's
        /// handlers: CustomButtonClick, the lookup's QueryPopUp and EditValueChanged, FormClosed
        /// and Load. Each BeginInit or SuspendLayout at the top is paired with an EndInit or
        /// ResumeLayout at the bottom, and a handler runs only if it is wired here.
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
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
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
            // SanadMamooli_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 554);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "Sanad_stiUserReportForm";
            this.Text = "Sanad_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Sanad_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.Sanad_stiUserReportForm_Load);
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

    }
}
