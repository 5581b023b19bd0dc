/*
 * Lists, creates, edits, imports, deletes and resets the Stimulsoft report designs stored in the
 * database for one report key, showing them in a read-only grid and a lookup that picks the active
 * design. The constructor loads the grid in the background through RefreshGrid and GetData, and
 * separately fills the lookup with the same rows plus a default-design row inserted at index 0.
 * The group-control button handler dispatches on each button's Tag. After a successful insert, and
 * after a delete, the same refresh and lookup rebuild run again. The chosen design name is stored
 * per host through MyPcDefaultDA, and the grid layout and window bounds are written to per-user
 * XML files on close and read back on load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using Welvevik.MODEL.DATA;
using System.Security.AccessControl;
using System.Security.Principal;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using System.Net;
using System.IO;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class VasetehGroupForosh_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Data-access helpers: CommonDA converts dates and gives the current time, StiUserReportDA
        /// reads and writes the stored designs, and MyPcDefaultDA keeps per-host settings; each is
        /// created once in the constructor and shared by every handler.
        /// </summary>
        readonly CommonDA m_CommonDA = null;
        readonly StiUserReportDA m_StiUserReportDA = null;
        readonly MyPcDefaultDA m_MyPcDefaultDA = null;
        /// <summary>
        /// Report key passed in by the caller; it filters every query, prefixes the per-host
        /// setting key "&lt;reportKey&gt;_RepDefaultName", and names the template file
        /// "&lt;reportKey&gt;.mrt" used by the reset action.
        /// </summary>
        readonly string reportKey;
        /// <summary>
        /// Set only by the restore-defaults action just before Close, so that FormClosed skips
        /// writing the layout files that action has just deleted.
        /// </summary>
        bool _RestoreFormClick = false;
        /// <summary>
        /// Grid layout file, one per user; for example UserId 7 gives
        /// "...\VasetehGroupForosh_stiUserReportFormGridView7.xml" under the splash form's layout
        /// folder. It is fixed once per form instance, since the user id is read when the field is
        /// initialised.
        /// </summary>
        private readonly string SavedGridViewLayoutFileName =
                SplashForm.mySaveLayoutPath + "\\" + "VasetehGroupForosh_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Window position and size file, built the same way as the grid layout path; Load reads it
        /// and FormClosed writes it.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\" + "VasetehGroupForosh_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Builds the form for one report key: it starts the asynchronous grid load and then,
        /// synchronously, fills the active-design lookup. The lookup and the grid each get their
        /// own DataSet from FindAllstiUserReport, so the inserted default row exists only in the
        /// lookup and can never be focused in the grid for edit or delete.
        /// </summary>
        public VasetehGroupForosh_stiUserReportForm(string ReportKey)
        {
            InitializeComponent();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();

            reportKey = ReportKey;

            // Set before RefreshGrid because RefreshGrid copies this.Text into the grid's view
            // caption; each new design also stores this text as its Description.
            this.Text = "طراحی گزارش توسط کاربر - گزارش  گروه بندی شده فروش بر اساس گروه فرعی";

            // The panel shown here is hidden by RefreshGrid once the background query has
            // returned.
            gridView1.ShowLoadingPanel();
            // Not awaited: execution continues into the lookup setup below while the grid query
            // runs on the thread pool.
            RefreshGrid();

            DataSet myDataSetstiUserReport = new DataSet();
            myDataSetstiUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // If the query produced no table, the constructor stops here and the lookup is left
            // without a data source.
            if (myDataSetstiUserReport.Tables["stiUserReportDT"] == null) return;


            /*=============================================*/
            /* + + +  طرح پیش فرض مصمم کننده فارسی + + + */
            /* =====================================*/
            DataRow dataRowDefaultReport = myDataSetstiUserReport.Tables["stiUserReportDT"].NewRow();
            // The extra row carries only the key and the default name; its other columns stay at
            // their DataTable defaults.
            dataRowDefaultReport["ReportKey"] = reportKey;
            dataRowDefaultReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");

            // Inserting at index 0 makes the default row the first entry in the list and the
            // fallback that Rows[0] reads below.
            myDataSetstiUserReport.Tables["stiUserReportDT"].Rows.InsertAt(dataRowDefaultReport, 0);

            // Display and value member are both ReportName, so EditValue is the design name
            // string, which is what gets stored as the per-host default.
            lookUpEdit_ActiveReport.Properties.DataSource = myDataSetstiUserReport.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // Settings are keyed by host name trimmed and lower-cased, so "PC-01" and "pc-01" read
            // the same value; the active design is thus remembered per machine, not per user.
            string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

            if (RepDefaultName != "")
            {
                // A non-empty stored name is selected as is; if no lookup row has that name, the
                // editor is not matched to any list entry.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
            }
            else
            {
                // Rows[0] is the inserted default-design row, so a machine with no stored choice
                // starts on the default design.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDataSetstiUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }
        /// <summary>
        /// Reloads the grid without blocking the UI: the query runs on the thread pool and the
        /// continuation after await runs back on the UI thread, so the grid can be touched there.
        /// Being async void, callers cannot wait for it, and every caller shows the loading panel
        /// first because this method hides it.
        /// </summary>
        private async void RefreshGrid()
        {
            // The view caption mirrors the form title, which the constructor sets before the first
            // call.
            gridView1.ViewCaption = this.Text;
            DataSet myDataSetstiUserReport = await System.Threading.Tasks.Task.Run(() =>
            {
                return GetData();
            });


            gridView1.HideLoadingPanel();

            // Binding replaces the grid's rows; columns are created by ForceInitialize, so the
            // column setup below must come after it or the lookups by name find nothing.
            // A failed query has shown its message and left no table; the grid stays empty.
            if (myDataSetstiUserReport.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = myDataSetstiUserReport.Tables["stiUserReportDT"];
            gridControl1.ForceInitialize();

            // Columns that should not be shown are hidden, kept out of the column chooser
            // (AllowShowHide false) and kept out of filtering, so a user cannot bring them back
            // through the grid's menus.
            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;

            // StiReportFileStream holds the design bytes, which are not meaningful as grid text.
            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // Captions are set by field name, so these lines depend on the query returning columns
            // with exactly these names; a missing name returns no column and the property access
            // throws.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";

            /* + + + بازیابی تنظیمات قدیمی نمایش گزارش + + + */
            try
            {
                // The saved layout is applied after the defaults above, so whatever FormClosed
                // stored for this user takes precedence; when the restore action has deleted the
                // file, the defaults above remain.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(this, exc.Message);
            }
        }
        /// <summary>
        /// Runs on the thread pool from RefreshGrid; it reads only the readonly key and DA field,
        /// and touches no control.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// Restores the window bounds saved by FormClosed and optionally keeps the form on top.
        /// </summary>
        private void VasetehGroupForosh_stiUserReportForm_Load(object sender, EventArgs e)
        {
            Int32 mList_Left = 0;
            Int32 mList_Top = 0;
            Int32 mList_Height = 0;
            Int32 mList_Width = 0;

            // ReadFromXML fills the four values from the per-user bounds file; they are only
            // applied when both height and width are positive, so a missing or empty file leaves
            // the designer's default size.
            ReadFromXML(mListLayout, out mList_Left, out mList_Top, out mList_Height, out mList_Width);
            if (mList_Height > 0 && mList_Width > 0)
            {
                // Negative coordinates are clamped; for example a saved Left of -20 and Top of 35
                // places the form at 0, 35.
                this.Left = (mList_Left < 0) ? 0 : mList_Left;
                this.Top = (mList_Top < 0) ? 0 : mList_Top;
                this.Height = mList_Height;
                this.Width = mList_Width;
            }

            // The check needs the text "TopMost" at index greater than 0, so a kit string that
            // begins with "TopMost" does not set TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Routes the group control's custom buttons by their Tag number: 0 new design, 1 edit, 2
        /// delete, 3 import an .mrt file, 4 start from the template file, 5 print preview, 6
        /// restore default form settings. Any other number matches no case and does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // A null Tag converts to 0 and runs the new-design case; a Tag that is not numeric
            // throws FormatException here before any case runs.
            var _tag = Convert.ToInt32(e.Button.Properties.Tag);

            switch (_tag)
            {
                // Creates a design from scratch: the name comes from a dialog, the report is built
                // on the designer dataset, the designer opens, and the result is saved to the
                // database with no further prompt.
                case 0: //ایجاد طرح جدید 
                    #region + + + ایجاد طرح جدید گزارش + + +
                    using (RequsetStiReportFileNameForm dialogForm0 = new RequsetStiReportFileNameForm(reportKey))
                    if (dialogForm0.ShowDialog() == DialogResult.OK)
                    {
                        // This is a static setting, so it holds for every Stimulsoft designer
                        // opened in the process after this line.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport myStiReportFile_VasetehGroupForosh = new Stimulsoft.Report.StiReport();
                        // The assembly list is set before Compile so the compiled report can use
                        // these types; it replaces any list the report had.
                        myStiReportFile_VasetehGroupForosh.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll",
                                    "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll",
                                    "EllaLin.dll"};
                        // The dataset is registered under the name given here, so the data source
                        // appears under that name in the designer.
                        Welvevik.WinUI.Forms.stiDataSet.VasetehGroupForosh_DataSet viewForm_VasetehGroupForosh = new Welvevik.WinUI.Forms.stiDataSet.VasetehGroupForosh_DataSet();
                        viewForm_VasetehGroupForosh.DataSetName = "جدول اطلاعات";
                        myStiReportFile_VasetehGroupForosh.RegData(viewForm_VasetehGroupForosh);
                        // Compile and Render run before the variable is added; the variable is
                        // then added and synchronised into the dictionary before the designer
                        // opens.
                        myStiReportFile_VasetehGroupForosh.Compile();
                        myStiReportFile_VasetehGroupForosh.Render();

                        // Adds a boolean NewPageAfter variable with default "true" and an empty
                        // category; saved designs carry it, and the edit case only re-adds it when
                        // missing.
                        myStiReportFile_VasetehGroupForosh.Dictionary.Variables.Add("", "NewPageAfter", "نمایش هر گروه در یک صفحه", typeof(bool), "true", false);
                        myStiReportFile_VasetehGroupForosh.Dictionary.Synchronize();

                        // Design opens with this form as owner and returns when the designer is
                        // closed; everything below runs after that.
                        myStiReportFile_VasetehGroupForosh.Design(true, this);

                        var myStiUserReportData = new StiUserReportDATA();
                        myStiUserReportData.ReportKey = reportKey;
                        myStiUserReportData.ReportName = dialogForm0.myReportFileName;
                        myStiUserReportData.UserId = HomePageForm.CurrentUser_Data.UserId;

                        // The current time is converted to the Shamsi calendar and back to Miladi,
                        // and the result of that round trip is what is stored as CreateDate.
                        var _CreateDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        myStiUserReportData.CreateDate = m_CommonDA.ShamsiToMiladi(_CreateDate);
                        myStiUserReportData.CreateTime = m_CommonDA.CurrentTimeLong();

                        myStiUserReportData.Description = this.Text;

                        try
                        {
                            // The chosen name is used as a relative path under the Report folder,
                            // and CreateDirectory creates any subfolder that name contains before
                            // saving.
                            string myStiReportFileFullName = Application.StartupPath + "\\Report\\" + dialogForm0.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(myStiReportFileFullName));
                            // Saving to disk and reading back is how the design becomes bytes; the
                            // file is deleted afterwards, so the database row is the only stored
                            // copy.
                            myStiReportFile_VasetehGroupForosh.Save(myStiReportFileFullName);
                            myStiUserReportData.StiReportFileStream = File.ReadAllBytes(myStiReportFileFullName);
                            File.Delete(myStiReportFileFullName);

                            // Only a successful insert refreshes the grid and rebuilds the lookup;
                            // on failure the grid and lookup keep their previous contents.
                            if (m_StiUserReportDA.Insert(myStiUserReportData))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                // The lookup's source is cleared before a fresh DataSet is queried
                                // and bound, and the default row is inserted again, because the
                                // new table does not contain it.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet myDataSetstiUserReport = new DataSet();
                                myDataSetstiUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                /*=============================================*/
                                /* + + +  طرح پیش فرض مصمم کننده فارسی + + + */
                                /* =====================================*/
                                DataRow dataRowDefaultReport = myDataSetstiUserReport.Tables["stiUserReportDT"].NewRow();
                                dataRowDefaultReport["ReportKey"] = reportKey;
                                dataRowDefaultReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");

                                myDataSetstiUserReport.Tables["stiUserReportDT"].Rows.InsertAt(dataRowDefaultReport, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = myDataSetstiUserReport.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                // Same per-host selection rule as in the constructor; the newly
                                // created design is not selected automatically unless it is the
                                // stored default.
                                string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

                                if (RepDefaultName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDataSetstiUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }

                            }
                        }
                        catch (Exception exc)
                        {
                            XtraMessageBox.Show(exc.Message);
                        }
                    }
                    #endregion
                    break;
                case 1: //ویرایش طرح جاری 
                    #region + + +  ویرایش طرح جاری + + +
                    // Acts only on a real data row: the focused handle must differ from the two
                    // handle values tested here and must pass IsDataRow, which excludes group
                    // rows.
                    Int32 _FocusedRowHandle = gridView1.FocusedRowHandle;
                    if ((_FocusedRowHandle != Int32.MinValue) && (_FocusedRowHandle != -2147483646) && (gridView1.IsDataRow(_FocusedRowHandle)))
                    {
                        // Key and name are read as display text from the focused row; the
                        // ReportKey column is hidden but still present, so the lookup by name
                        // works.
                        string v_ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string v_ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        // The design is fetched again by key and name instead of using the grid
                        // row, so a row removed by another user since the last refresh is noticed
                        // here.
                        StiUserReportDATA myStiUserReportData = m_StiUserReportDA.GetByReportName(v_ReportKey, v_ReportName);
                        if (myStiUserReportData == null)
                        {
                            // Shows that the file was deleted by another user, then reloads the
                            // grid so the stale row disappears.
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport myStiReportFile_VasetehGroupForosh = new Stimulsoft.Report.StiReport();
                        try
                        {
                            // Loads the stored bytes; a damaged blob throws here and is caught by
                            // the outer handler below.
                            myStiReportFile_VasetehGroupForosh.Load(myStiUserReportData.StiReportFileStream); //مصمم کننده فارسی

                            // Assemblies and the dataset are set again on each load so the edited
                            // report uses the current list and data source.
                            myStiReportFile_VasetehGroupForosh.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll",
                                    "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll",
                                    "EllaLin.dll"};
                            Welvevik.WinUI.Forms.stiDataSet.VasetehGroupForosh_DataSet viewForm_VasetehGroupForosh = new Welvevik.WinUI.Forms.stiDataSet.VasetehGroupForosh_DataSet();
                            viewForm_VasetehGroupForosh.DataSetName = "جدول اطلاعات";
                            myStiReportFile_VasetehGroupForosh.RegData(viewForm_VasetehGroupForosh);

                            // Adding only when missing keeps the variable already saved in the
                            // design, including any default the user changed.
                            if (myStiReportFile_VasetehGroupForosh.Dictionary.Variables["NewPageAfter"] == null)
                                myStiReportFile_VasetehGroupForosh.Dictionary.Variables.Add("", "NewPageAfter", "نمایش هر گروه در یک صفحه", typeof(bool), "true", false);
                            myStiReportFile_VasetehGroupForosh.Dictionary.Synchronize();

                            myStiReportFile_VasetehGroupForosh.Design(true, this);
                            // Unlike new designs, an edited design is saved only when the user
                            // answers Yes after the designer closes; answering No discards the
                            // changes.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file is named after the design, written, read
                                    // back into the record and deleted, the same round trip as
                                    // creation.
                                    string myStiReportFileFullName = Application.StartupPath + "\\Report\\" + v_ReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(myStiReportFileFullName));
                                    myStiReportFile_VasetehGroupForosh.Save(myStiReportFileFullName);
                                    myStiUserReportData.StiReportFileStream = File.ReadAllBytes(myStiReportFileFullName);
                                    File.Delete(myStiReportFileFullName);

                                    int ResponseValue = 0;
                                    // A non-zero ResponseValue is shown as the message that
                                    // another user changed the file; the update result is reported
                                    // only through that value.
                                    m_StiUserReportDA.Update(myStiUserReportData, out ResponseValue);
                                    if (ResponseValue != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception exc)
                                {
                                    XtraMessageBox.Show(exc.Message);
                                }

                                // Runs after the save attempt even if it failed, so the grid
                                // reflects whatever the database now holds.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }
                        catch (Exception exc)
                        {
                            XtraMessageBox.Show(exc.Message);
                        }
                    }
                    #endregion
                    break;
                // Deletes the focused design after a confirmation, then rebuilds the lookup so it
                // no longer offers the deleted name.
                case 2: //حذف طرح جاری 
                    #region + + + حذف طرح جاری + + +
                    _FocusedRowHandle = gridView1.FocusedRowHandle;
                    // Same focused-row test as the edit case, which reuses the variable declared
                    // there.
                    if ((_FocusedRowHandle != Int32.MinValue) && (_FocusedRowHandle != -2147483646) && (gridView1.IsDataRow(_FocusedRowHandle)))
                    {
                        string v_ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string v_ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        StiUserReportDATA myStiUserReportData = m_StiUserReportDA.GetByReportName(v_ReportKey, v_ReportName);
                        if (myStiUserReportData == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        // The record is read once before the question and once after it, so a
                        // deletion by another user while the question was open is reported instead
                        // of deleting again.
                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                        {
                            myStiUserReportData = m_StiUserReportDA.GetByReportName(v_ReportKey, v_ReportName);
                            if (myStiUserReportData == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            // The result of Delete is not inspected; the grid and lookup are
                            // rebuilt from the database in both cases.
                            m_StiUserReportDA.Delete(v_ReportKey, v_ReportName);
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet myDataSetstiUserReport = new DataSet();
                            myDataSetstiUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                            /*=============================================*/
                            /* + + +  طرح پیش فرض مصمم کننده فارسی + + + */
                            /* =====================================*/
                            DataRow dataRowDefaultReport = myDataSetstiUserReport.Tables["stiUserReportDT"].NewRow();
                            dataRowDefaultReport["ReportKey"] = reportKey;
                            dataRowDefaultReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");

                            myDataSetstiUserReport.Tables["stiUserReportDT"].Rows.InsertAt(dataRowDefaultReport, 0);

                            // The lookup is rebound to a fresh table with the default row at index
                            // 0, as in the constructor.
                            lookUpEdit_ActiveReport.Properties.DataSource = myDataSetstiUserReport.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

                            //اگر فایل پیر فرس مورد نظر با فایل حذف شده ، یکسان نباشد
                            if (RepDefaultName != "" && SafeFarsiStr(RepDefaultName) != SafeFarsiStr(v_ReportName))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                            }
                            else
                            {
                                // Example: the stored default is "A.mrt" and "A.mrt" was just
                                // deleted; the names match, so the inserted default-design row at
                                // index 0 is selected instead of a name that no longer exists.
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDataSetstiUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                    }
                    #endregion
                    break;
                // Imports an existing .mrt file as a new design for this key: its bytes are
                // inserted first, then the designer opens and the edited result replaces them.
                case 3: //ایجاد طرح جدید بر اساس فایل موجود
                    #region + + + ایجاد طرح جدید بر اساس فایل موجود + + +
                    // The open dialog starts in the Report folder under the program path; it is
                    // created first if absent, and a failure to create it is shown but does not
                    // stop the dialog.
                    string strReportPath1 = Application.StartupPath + "\\Report";
                    if (!Directory.Exists(strReportPath1))
                    {
                        try
                        {
                            Directory.CreateDirectory(strReportPath1);
                        }
                        catch (Exception exc)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, exc.Message);
                        }
                    }
                    xtraOpenFileDialog1.InitialDirectory = strReportPath1;
                    // Only .mrt files are offered, one at a time, and the file must exist.
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;

                    if (xtraOpenFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        // SafeFileName is the name without its folder, and it becomes the stored
                        // ReportName, so two files with the same name from different folders map
                        // to the same design name.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }
                        // Names longer than 50 characters are refused. Only the import stops, not
                        // the whole form.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }

                        // Built the same way as a new design; only the bytes and the name come
                        // from the chosen file.
                        StiUserReportDATA myStiUserReportData = new StiUserReportDATA();
                        myStiUserReportData.ReportKey = reportKey;
                        myStiUserReportData.ReportName = xtraOpenFileDialog1.SafeFileName;
                        myStiUserReportData.UserId = HomePageForm.CurrentUser_Data.UserId;

                        var _CreateDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        myStiUserReportData.CreateDate = m_CommonDA.ShamsiToMiladi(_CreateDate);
                        myStiUserReportData.CreateTime = m_CommonDA.CurrentTimeLong();

                        myStiUserReportData.Description = this.Text;

                        var _FileName = xtraOpenFileDialog1.FileName;
                        // The bytes are read straight from the chosen file before the insert, so
                        // what is stored is the file as it was picked; edits made in the designer
                        // below replace it once the designer closes.
                        try
                        {
                            myStiUserReportData.StiReportFileStream = File.ReadAllBytes(_FileName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }


                        // When the insert fails nothing further happens: the designer is not
                        // opened and the grid is not refreshed.
                        if (m_StiUserReportDA.Insert(myStiUserReportData))
                        {
                            try
                            {
                                // The report is loaded from the file on disk, not from the
                                // inserted bytes; unlike the other cases no dataset or assemblies
                                // are registered before designing.
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport myStiReportFile_VasetehGroupForosh = new Stimulsoft.Report.StiReport();
                                myStiReportFile_VasetehGroupForosh.Load(xtraOpenFileDialog1.FileName);
                                myStiReportFile_VasetehGroupForosh.Design(true, this);
                                // The inserted record is read back by key and name, given the
                                // designer's bytes via SaveToByteArray and updated, so the stored
                                // design ends up as it was when the designer closed.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, myStiUserReportData.ReportName);
                                importedData.StiReportFileStream = myStiReportFile_VasetehGroupForosh.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);

                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet myDataSetstiUserReport = new DataSet();
                                myDataSetstiUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                /*=========================== =============================*/
                                /* + + +  طرح پیش فرض مصمم کننده فارسی + + + */
                                /* =====================================*/
                                DataRow dataRowDefaultReport = myDataSetstiUserReport.Tables["stiUserReportDT"].NewRow();
                                dataRowDefaultReport["ReportKey"] = reportKey;
                                dataRowDefaultReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");

                                myDataSetstiUserReport.Tables["stiUserReportDT"].Rows.InsertAt(dataRowDefaultReport, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = myDataSetstiUserReport.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                // After an import the lookup is rebuilt and the per-host default
                                // is applied, as after a new design.
                                string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

                                if (RepDefaultName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDataSetstiUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception exc)
                            {
                                XtraMessageBox.Show(exc.Message);
                            }
                        }
                    }
                    #endregion
                    break;
                // Starts a new design from the template "<reportKey>.mrt" in the ReportNULL
                // folder; when that file is missing, a message is shown and nothing else changes.
                case 4: //برگشت به طرح اولیه
                    #region + + + برگشت به طرح اولیه + + +
                    string strReportNULL = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    string strReport = Application.StartupPath + "\\" + "Report" + "\\" + reportKey + ".mrt";
                    if (File.Exists(strReportNULL))
                    {
                        try
                        {
                            // The Report folder is created only when missing, and in that case
                            // Builtin Users get full control on it, inherited by its subfolders
                            // and files.
                            if (!Directory.Exists(Application.StartupPath + "\\" + "Report"))
                            {
                                System.IO.Directory.CreateDirectory(Application.StartupPath + "\\" + "Report");

                                var sid = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                DirectorySecurity ds = Directory.GetAccessControl(Application.StartupPath + "\\" + "Report");
                                FileSystemAccessRule fsa = new FileSystemAccessRule(sid,
                                                                FileSystemRights.FullControl,
                                                                InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                                                                PropagationFlags.None,
                                                                AccessControlType.Allow);
                                ds.AddAccessRule(fsa);
                                Directory.SetAccessControl(Application.StartupPath + "\\" + "Report", ds);
                            }

                            // The template is copied over any existing "<reportKey>.mrt" in the
                            // Report folder, so the designer starts from the template even if that
                            // file had been changed.
                            File.Copy(strReportNULL, strReport, true);

                            // The design name is asked for before the designer opens; cancelling
                            // leaves the copied template in the Report folder and stores nothing.
                            using (RequsetStiReportFileNameForm dialogForm1 = new RequsetStiReportFileNameForm(reportKey))
                            if (dialogForm1.ShowDialog() == DialogResult.OK)
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport myStiReportFile_VasetehGroupForosh = new Stimulsoft.Report.StiReport();
                                myStiReportFile_VasetehGroupForosh.Load(strReport);
                                myStiReportFile_VasetehGroupForosh.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll",
                                    "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll",
                                    "EllaLin.dll"};
                                Welvevik.WinUI.Forms.stiDataSet.VasetehGroupForosh_DataSet viewForm_VasetehGroupForosh = new Welvevik.WinUI.Forms.stiDataSet.VasetehGroupForosh_DataSet();
                                viewForm_VasetehGroupForosh.DataSetName = "جدول اطلاعات";
                                myStiReportFile_VasetehGroupForosh.RegData(viewForm_VasetehGroupForosh);

                                // Here the variable is added without checking whether the template
                                // already defines it.
                                myStiReportFile_VasetehGroupForosh.Dictionary.Variables.Add("", "NewPageAfter", "نمایش هر گروه در یک صفحه", typeof(bool), "true", false);
                                myStiReportFile_VasetehGroupForosh.Dictionary.Synchronize();

                                myStiReportFile_VasetehGroupForosh.Design(true, this);
                                // Answering Yes deletes the working copy and saves the designed
                                // report under the chosen name; answering No keeps nothing in the
                                // database and leaves the copy in place.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    File.Delete(strReport);

                                    StiUserReportDATA myStiUserReportData = new StiUserReportDATA();
                                    myStiUserReportData.ReportKey = reportKey;
                                    myStiUserReportData.ReportName = dialogForm1.myReportFileName;
                                    myStiUserReportData.UserId = HomePageForm.CurrentUser_Data.UserId;

                                    var _CreateDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                    myStiUserReportData.CreateDate = m_CommonDA.ShamsiToMiladi(_CreateDate);
                                    myStiUserReportData.CreateTime = m_CommonDA.CurrentTimeLong();

                                    myStiUserReportData.Description = this.Text;


                                    // The temporary file for the new name is written, read back
                                    // into the record and deleted before the insert.
                                    string myStiReportFileFullName = Application.StartupPath + "\\Report\\" + dialogForm1.myReportFileName;
                                    myStiReportFile_VasetehGroupForosh.Save(myStiReportFileFullName);
                                    myStiUserReportData.StiReportFileStream = File.ReadAllBytes(myStiReportFileFullName);
                                    File.Delete(myStiReportFileFullName);

                                    // After a successful insert the grid and lookup are refreshed
                                    // with the same per-host default rule as after creation.
                                    if (m_StiUserReportDA.Insert(myStiUserReportData))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet myDataSetstiUserReport = new DataSet();
                                        myDataSetstiUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                        /*=========================== =============================*/
                                        /* + + +  طرح پیش فرض مصمم کننده فارسی + + + */
                                        /* =====================================*/
                                        DataRow dataRowDefaultReport = myDataSetstiUserReport.Tables["stiUserReportDT"].NewRow();
                                        dataRowDefaultReport["ReportKey"] = reportKey;
                                        dataRowDefaultReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        myDataSetstiUserReport.Tables["stiUserReportDT"].Rows.InsertAt(dataRowDefaultReport, 0);

                                        lookUpEdit_ActiveReport.Properties.DataSource = myDataSetstiUserReport.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                        string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

                                        if (RepDefaultName != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDataSetstiUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            XtraMessageBox.Show(exc.Message);
                        }
                    }
                    else
                    {
                        // Returns instead of breaking; both end the handler, since nothing follows
                        // the switch.
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                    #endregion
                    break;
                case 5: //پیش نمایش چاپ گرید
                    // Opens the ribbon print preview for the grid as it is currently filtered and
                    // arranged.
                    gridView1.ShowRibbonPrintPreview();
                    return;
                case 6: //برگشت به تنظیمات اولیه
                    // Resets the form's saved settings: the grid layout and bounds files are
                    // deleted and the form closes, so the next opening uses the designer defaults.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {
                            // Both files are per user, so only this user's settings are reset.
                            System.IO.File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);

                            // Must be set before Close, because Close raises FormClosed, which
                            // would otherwise write both files again from the current state.
                            _RestoreFormClick = true;

                            this.Close();
                        }
                        catch (Exception exc)
                        {
                            XtraMessageBox.Show(exc.Message);
                        }
                    }
                    break;
            }

        }
        #region + + + VasetehGroupForosh_stiUserReportForm_FormClosed() + + +
        /// <summary>
        /// Saves the grid layout and window bounds on close unless the restore action asked to skip
        /// it; save errors are shown but do not stop the close.
        /// </summary>
        private void VasetehGroupForosh_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick == true)
            {
                return;
            }

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // For a maximized or minimized window RestoreBounds is stored, so the next opening
                // gets the normal-state position and size rather than the maximized one.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // CreateToXML receives X, Y, height, width in this order, matching the order
                // ReadFromXML returns them in Load.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(this, exc.Message);
            }
        }
        #endregion

        #region + + + lookUpEdit_ActiveReport_QueryPopUp() + + +
        /// <summary>
        /// Rebuilds the drop-down columns from the current data source each time the popup is
        /// requested, then hides all but the name, so the list still has its columns after the data
        /// source is replaced.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                // PopulateColumns creates one column per field of the bound table; the lookups by
                // name below throw if the table lacks any of them.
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
        #endregion

        #region + + + lookUpEdit_ActiveReport_EditValueChanged() + + +
        /// <summary>
        /// Stores the chosen design name as this machine's default for the report key, the value
        /// the constructor and the rebuild code read back; a null EditValue converts to an empty
        /// string before it is stored.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
        #endregion
    }
}
