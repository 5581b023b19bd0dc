/*
 * Lets a user keep several Stimulsoft report designs for one report key in the database, and pick
 * which design this machine uses. The user can create a design from a blank report, edit or delete
 * a stored one, import an .mrt file, or start from a shipped template. RefreshGrid fills a
 * read-only grid with the stored designs off the UI thread, while a lookup lists the same designs
 * with a placeholder default row placed first. Each designer flow registers the typed data set and
 * two string variables, opens the designer modally, turns the result into bytes and stores them
 * through StiUserReportDA. After every change the grid is reloaded and the lookup rebuilt. Grid
 * layout and window bounds are saved per user on close and restored on load, unless the reset
 * action has deleted them first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Every action works on the designs stored under the single reportKey given to the
    /// constructor, and the form itself holds no list state beyond what is bound to the grid and
    /// the lookup.
    /// </summary>
    public class MandehProductByAveAtDate_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// These data-access objects are created once in the constructor and shared by every
        /// handler below, including the thread-pool query in GetData.
        /// </summary>
        private readonly MODEL.DA.CommonDA m_CommonDA;
        private readonly MODEL.DA.StiUserReportDA m_StiUserReportDA;
        private readonly MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// This key scopes the stored designs, the per-host setting name (reportKey plus
        /// "_RepDefaultName") and the template and copy file names in case 4.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Only the reset action sets this flag, so that FormClosed does not write back the two
        /// layout files that reset has just deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// The file name is per user: with user id 7 it ends in
        /// "MandehProductByAveAtDate_stiUserReportFormGridView7.xml" under
        /// SplashForm.mySaveLayoutPath. The paths are fixed when the form is built, so a user
        /// change while the form is open does not redirect them.
        /// </summary>
        private readonly string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\MandehProductByAveAtDate_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// This file holds window bounds, not grid columns; it is read by the Load handler and
        /// written by FormClosed through the base-class XML helpers.
        /// </summary>
        private readonly string mListLayout = SplashForm.mySaveLayoutPath + "\\MandehProductByAveAtDate_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters here: InitializeComponent wires the controls first, and Text is then
        /// replaced before RefreshGrid, because RefreshGrid copies Text into the grid caption.
        /// </summary>
        public MandehProductByAveAtDate_stiUserReportForm(string ReportKey)
        {
            InitializeComponent();
            m_CommonDA = new MODEL.DA.CommonDA();
            m_StiUserReportDA = new MODEL.DA.StiUserReportDA();
            m_MyPcDefaultDA = new MODEL.DA.MyPcDefaultDA();
            reportKey = ReportKey;

            Text = "طراحی گزارش توسط کاربر - مانده ریالی انبار در یک تاریخ";
            // The loading panel is shown here and hidden inside RefreshGrid once its background
            // query returns; every caller of RefreshGrid follows the same pair.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is not awaited, so the lookup below is filled from a second, synchronous
            // query that runs while the grid's query is still pending.
            RefreshGrid();
            var _DataSet = new System.Data.DataSet();
            _DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // If the table is absent the constructor stops before binding the lookup, so the
            // lookup has no data source and no selection.
            if (_DataSet.Tables["stiUserReportDT"] == null) return;
            // A placeholder row that carries only the report key and the default-design label is
            // inserted at index 0. It exists only in this in-memory table, so it can be chosen in
            // the lookup but never appears in the grid or the database.
            var dr = _DataSet.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            _DataSet.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = _DataSet.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // The name serves both as display and value, so EditValue is the design name and two
            // stored designs with the same name cannot be told apart here.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // The machine's choice is stored under the lowercased, trimmed host name. For
            // reportKey "R1" the setting name is "R1_RepDefaultName", and an empty result means no
            // choice has been saved yet.
            var strReportDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // Assigning EditValue raises EditValueChanged, which writes the name straight back as
            // this host's default. Falling back to row 0 therefore makes the placeholder the saved
            // default.
            if (strReportDefaultName != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strReportDefaultName);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }

        /// <summary>
        /// RefreshGrid runs GetData on the thread pool and resumes on the UI thread, since await
        /// captures the WinForms context. All grid work after the await is therefore safe to touch
        /// controls. Being async void, its callers cannot wait for it, and exceptions from the
        /// query surface on the UI thread.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = Text;
            var _DataSet = await System.Threading.Tasks.Task.Run(() =>
            {
                return GetData();
            });
            gridView1.HideLoadingPanel();
            // The grid is bound without the synthetic default row, so only stored layouts can be
            // edited or deleted from it.
            // A failed query has shown its message and left no table; the grid stays empty.
            if (_DataSet.Tables["stiUserReportDT"] == null) return;
            // Binding a new table replaces the old one, so each call rebuilds the columns.
            // ForceInitialize creates them now, so the Columns lookups below find them.
            gridControl1.DataSource = _DataSet.Tables["stiUserReportDT"];
            gridControl1.ForceInitialize();
            // The key and the raw design bytes are hidden and cannot be re-shown or filtered by
            // the user; the key is still read back from hidden cells by the edit and delete
            // actions.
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
            // The saved user layout is applied after captions and visibility are set, so a layout
            // the user saved overrides these defaults. A corrupt file only produces a message, and
            // the defaults set above stay.
            try
            {
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// GetData runs on a thread-pool thread, so it must not touch controls; it only calls the
        /// data-access object.
        /// </summary>
        private System.Data.DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// This handler restores the window bounds saved by FormClosed. The bounds apply only when
        /// both height and width come back positive, so a missing or empty record keeps the
        /// designer size of 1048 by 501.
        /// </summary>
        private void MandehProductByAveAtDate_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int mL = 0;
            int mT = 0;
            int mH = 0;
            int mW = 0;

            ReadFromXML(mListLayout, out mL, out mT, out mH, out mW);
            if (mH > 0 && mW > 0)
            {
                // Negative coordinates are clamped to 0. For example, a saved (-8, 20, 600, 900)
                // gives Left 0, Top 20, Height 600 and Width 900.
                Left = mL < 0 ? 0 : mL;
                Top = mT < 0 ? 0 : mT;
                Height = mH;
                Width = mW;
            }

            // IndexOf returns the match position, so the form becomes topmost only when "TopMost"
            // occurs somewhere after the first character of _Kit; a match at index 0 returns 0 and
            // is not taken.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        /// <summary>
        /// Each custom button's Tag selects an action from 0 to 6: new, edit, delete, import, from
        /// template, print preview and reset. Convert.ToInt32 turns a null Tag into 0, and any
        /// other number falls through the switch with no effect.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            var myCommand = Convert.ToInt32(e.Button.Properties.Tag);
            switch (myCommand)
            {
                // New design: the name is requested first, and the design is inserted without a
                // confirmation once the designer closes.
                case 0:
                    // The using statement has no braces, so its scope is the whole if block that
                    // follows, and the name dialog is disposed after the insert and refresh
                    // finish.
                    using (var _RequsetStiReportFileName_stiUserReportForm = new RequsetStiReportFileNameForm(reportKey))
                    if (_RequsetStiReportFileName_stiUserReportForm.ShowDialog() == DialogResult.OK)
                    {
                        // This static flag affects every designer opened afterwards in the
                        // process, not only this one.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        var report = new Stimulsoft.Report.StiReport();
                        report.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        var _MandehProductByAveAtDate_DataSet = new stiDataSet.MandehProductByAveAtDate_DataSet();
                        _MandehProductByAveAtDate_DataSet.DataSetName = "جدول اطلاعات کالا";

                        // The typed data set is registered under its display name, so the
                        // designer's data tree shows that name. The data set holds no rows and
                        // only supplies the schema.
                        report.RegData(_MandehProductByAveAtDate_DataSet);
                        report.Compile();
                        report.Render();
                        // The two string variables are added after Render with empty default
                        // values; Synchronize then brings the dictionary in line with the
                        // registered data and the new variables.
                        report.Dictionary.Variables.Add("", "myShamsiDate", "تاریخ شمسی مورد نظر برای محاسبه", typeof(string), "", false);
                        report.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                        report.Dictionary.Synchronize();
                        // Design with true opens the designer modally, so the code below runs only
                        // after the user closes it.
                        report.Design(true, this);
                        var _StiUserReportDATA = new MODEL.DATA.StiUserReportDATA();
                        _StiUserReportDATA.ReportKey = reportKey;
                        _StiUserReportDATA.ReportName = _RequsetStiReportFileName_stiUserReportForm.myReportFileName;
                        _StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // The creation date is the current date taken to the Shamsi calendar and
                        // back through CommonDA; CreateTime comes from CurrentTimeLong.
                        var mCurrentDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        _StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(mCurrentDate);
                        _StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        _StiUserReportDATA.Description = Text;
                        try
                        {
                            // The report is written to StartupPath\Report under the requested name
                            // only to obtain its bytes. The file is deleted right after reading,
                            // so the database row is the only copy.
                            var mSaveFile = System.Windows.Forms.Application.StartupPath + "\\Report\\" + _RequsetStiReportFileName_stiUserReportForm.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(mSaveFile));
                            report.Save(mSaveFile);
                            _StiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(mSaveFile);
                            System.IO.File.Delete(mSaveFile);
                            // The grid and the lookup are refreshed only when Insert reports
                            // success; a false result shows nothing.
                            if (m_StiUserReportDA.Insert(_StiUserReportDATA))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                // Clearing the data source before rebinding makes the lookup drop
                                // the old table. The rebuild then repeats the constructor's steps,
                                // so the placeholder is again at index 0.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                var _DataSet = new System.Data.DataSet();
                                _DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                var dr = _DataSet.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                _DataSet.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = _DataSet.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                var strReportDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (strReportDefaultName != "")
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strReportDefaultName);
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;

                // Edit design: the focused row must be a data row and must differ from the two
                // excluded handle values, so group rows and an empty grid do nothing.
                case 1:
                    var gridViewFocusRowHandle = gridView1.FocusedRowHandle;
                    if (gridViewFocusRowHandle != int.MinValue && gridViewFocusRowHandle != -2147483646 && gridView1.IsDataRow(gridViewFocusRowHandle))
                    {
                        // Display text from the hidden key cell and the name cell identifies the
                        // design. The row is then fetched again so that a design deleted by
                        // another user since the last refresh is detected.
                        var mReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        var mReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        var _StiUserReportDATA = m_StiUserReportDA.GetByReportName(mReportKey, mReportName);
                        if (_StiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        var report = new Stimulsoft.Report.StiReport();
                        try
                        {
                            // The stored bytes are loaded first; the data set is then registered
                            // again so the layout binds to it, and only missing variables are added.
                            report.Load(_StiUserReportDATA.StiReportFileStream);

                            report.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            var _MandehProductByAveAtDate_DataSet = new stiDataSet.MandehProductByAveAtDate_DataSet();
                            _MandehProductByAveAtDate_DataSet.DataSetName = "جدول اطلاعات کالا";

                            report.RegData(_MandehProductByAveAtDate_DataSet);

                            // A stored design may already define these variables, and adding them
                            // only when absent avoids duplicate entries in the dictionary.
                            if (report.Dictionary.Variables["myShamsiDate"] == null)
                                report.Dictionary.Variables.Add("", "myShamsiDate", "تاریخ شمسی مورد نظر برای محاسبه", typeof(string), "", false);
                            if (report.Dictionary.Variables["myCondition"] == null)
                                report.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                            report.Dictionary.Synchronize();
                            report.Design(true, this);
                            // Unlike case 0, saving after edit needs a Yes; on No the designer's
                            // changes are discarded and the grid is not refreshed.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    var mSaveFile = System.Windows.Forms.Application.StartupPath + "\\Report\\" + mReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(mSaveFile));
                                    report.Save(mSaveFile);
                                    _StiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(mSaveFile);
                                    System.IO.File.Delete(mSaveFile);
                                    int _return;
                                    // A non-zero out value means the update was refused because
                                    // the record had changed elsewhere. The user is told to reopen
                                    // the form, and the grid is refreshed either way.
                                    m_StiUserReportDA.Update(_StiUserReportDATA, out _return);
                                    if (_return != 0)
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
                // Delete design: the same focused-row checks as the edit action apply.
                case 2:
                    gridViewFocusRowHandle = gridView1.FocusedRowHandle;
                    if (gridViewFocusRowHandle != int.MinValue && gridViewFocusRowHandle != -2147483646 && gridView1.IsDataRow(gridViewFocusRowHandle))
                    {
                        var mReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        var mReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        var _StiUserReportDATA = m_StiUserReportDA.GetByReportName(mReportKey, mReportName);
                        if (_StiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Existence is checked a second time because the confirmation dialog
                            // can stay open while another user deletes the same design.
                            if (m_StiUserReportDA.GetByReportName(mReportKey, mReportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            m_StiUserReportDA.Delete(mReportKey, mReportName);
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            var _DataSet = new System.Data.DataSet();
                            _DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            var dr = _DataSet.Tables["stiUserReportDT"].NewRow();
                            dr["ReportKey"] = reportKey;
                            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            _DataSet.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                            lookUpEdit_ActiveReport.Properties.DataSource = _DataSet.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                            var strReportDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // If the host's saved default is the design just deleted, the lookup
                            // falls back to the placeholder at row 0. For example, with default
                            // "A.mrt", deleting "A.mrt" selects the placeholder, and that becomes
                            // the new host default.
                            if (strReportDefaultName != "" && (SafeFarsiStr(strReportDefaultName) != SafeFarsiStr(mReportName)))
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strReportDefaultName);
                            else
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                        }
                    }
                    break;

                // Import: the report folder is created if needed, and a failure to create it is
                // shown while the open dialog still opens.
                case 3:
                    var mReportPath = System.Windows.Forms.Application.StartupPath + "\\Report";
                    if (!System.IO.Directory.Exists(mReportPath))
                    {
                        try
                        {
                            System.IO.Directory.CreateDirectory(mReportPath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }
                    xtraOpenFileDialog1.InitialDirectory = mReportPath;
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;

                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // SafeFileName is the bare file name without its folder, and it becomes
                        // the stored design name.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }
                        // Names longer than 50 characters are rejected before anything is stored;
                        // the form stays open.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }
                        // The imported design is stored under this form's reportKey, whatever
                        // report the file was built for.
                        var _StiUserReportDATA = new MODEL.DATA.StiUserReportDATA();
                        _StiUserReportDATA.ReportKey = reportKey;
                        _StiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                        _StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        var mCurrentDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        _StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(mCurrentDate);
                        _StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        _StiUserReportDATA.Description = Text;
                        string mFileName = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // The raw file bytes are stored first; a read failure stops the import
                            // before anything is inserted.
                            _StiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(mFileName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        if (m_StiUserReportDA.Insert(_StiUserReportDATA))
                        {
                            try
                            {
                                // After the insert, the file is opened in the designer. Once it
                                // closes, the stored record is fetched again and overwritten with
                                // SaveToByteArray, so edits made in the designer are kept without
                                // a prompt. The update's out value is not checked here.
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                var report = new Stimulsoft.Report.StiReport();
                                report.Load(xtraOpenFileDialog1.FileName);
                                report.Design(true, this);
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, _StiUserReportDATA.ReportName);
                                importedData.StiReportFileStream = report.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                var _DataSet = new System.Data.DataSet();
                                _DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                var dr = _DataSet.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                _DataSet.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = _DataSet.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                var strReportDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (strReportDefaultName != "")
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strReportDefaultName);
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
                // From template: a per-key template at StartupPath\ReportNULL\{reportKey}.mrt is
                // copied over StartupPath\Report\{reportKey}.mrt, replacing any earlier copy.
                // Without the template the action stops with a message.
                case 4:
                    var mDefaultFileFormName = System.Windows.Forms.Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    var mRepFileFormName = System.Windows.Forms.Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    var mRepPath = System.Windows.Forms.Application.StartupPath + "\\Report";

                    if (System.IO.File.Exists(mDefaultFileFormName))
                    {
                        try
                        {
                            // Only when the Report folder is newly created is the built-in Users
                            // group given full control, inherited by its subfolders and files, so
                            // other accounts on the machine can write report files there later.
                            if (!System.IO.Directory.Exists(mRepPath))
                            {
                                System.IO.Directory.CreateDirectory(mRepPath);
                                var securityRule = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                var accessController = System.IO.Directory.GetAccessControl(mRepPath);
                                var accessRule = new System.Security.AccessControl.FileSystemAccessRule(securityRule, System.Security.AccessControl.FileSystemRights.FullControl,
                                                                                                        System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit,
                                                                                                        System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
                                accessController.AddAccessRule(accessRule);
                                System.IO.Directory.SetAccessControl(mRepPath, accessController);
                            }

                            System.IO.File.Copy(mDefaultFileFormName, mRepFileFormName, true);

                            using (RequsetStiReportFileNameForm _RequsetStiReportFileName_stiUserReportForm = new RequsetStiReportFileNameForm(reportKey))
                            if (_RequsetStiReportFileName_stiUserReportForm.ShowDialog() == DialogResult.OK)
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                var report = new Stimulsoft.Report.StiReport();
                                report.Load(mRepFileFormName);
                                report.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                var _MandehProductByAveAtDate_DataSet = new stiDataSet.MandehProductByAveAtDate_DataSet();
                                _MandehProductByAveAtDate_DataSet.DataSetName = "جدول اطلاعات کالا";

                                report.RegData(_MandehProductByAveAtDate_DataSet);
                                // Both variables are added here without checking whether the
                                // template already defines them.
                                report.Dictionary.Variables.Add("", "myShamsiDate", "تاریخ شمسی مورد نظر برای محاسبه", typeof(string), "", false);
                                report.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                                report.Dictionary.Synchronize();
                                report.Design(true, this);
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // On Yes the working copy of the template is deleted before
                                    // the new design is saved. On No, or if the name dialog is
                                    // cancelled, that copy stays in the Report folder.
                                    System.IO.File.Delete(mRepFileFormName);
                                    var _StiUserReportDATA = new MODEL.DATA.StiUserReportDATA();
                                    _StiUserReportDATA.ReportKey = reportKey;
                                    _StiUserReportDATA.ReportName = _RequsetStiReportFileName_stiUserReportForm.myReportFileName;
                                    _StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    var mCurrentDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    _StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(mCurrentDate);
                                    _StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    _StiUserReportDATA.Description = Text;
                                    // Unlike cases 0 and 1, the folder is not created here; it
                                    // already exists from the copy step above.
                                    var mSaveFile = System.Windows.Forms.Application.StartupPath + "\\Report\\" + _RequsetStiReportFileName_stiUserReportForm.myReportFileName;
                                    report.Save(mSaveFile);
                                    _StiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(mSaveFile);
                                    System.IO.File.Delete(mSaveFile);
                                    if (m_StiUserReportDA.Insert(_StiUserReportDATA))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        var _DataSet = new System.Data.DataSet();
                                        _DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        var dr = _DataSet.Tables["stiUserReportDT"].NewRow();
                                        dr["ReportKey"] = reportKey;
                                        dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        _DataSet.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = _DataSet.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        var strReportDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (strReportDefaultName != "")
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strReportDefaultName);
                                        else
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                    break;
                case 5:
                    // This opens a print preview of the grid list itself, not of any report
                    // design.
                    gridView1.ShowRibbonPrintPreview();
                    break;

                // Reset: after confirmation both layout files are deleted, and File.Delete does
                // not fail on a missing file. The flag is set before Close so that FormClosed does
                // not recreate them, and the next opening uses the built-in layout and size.
                case 6:
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                       "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\n" +
                        "آیا از برگشت به پیش فرض مطمئن هستید ؟", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            System.IO.File.Delete(SavedGridViewLayoutFileName);
                            System.IO.File.Delete(mListLayout);
                            _RestoreFormClick = true;
                            Close();
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// When the form closes, this saves the grid layout and window bounds that RefreshGrid and
        /// the Load handler restore, except after a reset.
        /// </summary>
        private void MandehProductByAveAtDate_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When the window is maximized or minimized, RestoreBounds gives its normal size
                // and position, so reopening does not start from a maximized rectangle or from a
                // minimized one.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The lookup's columns are rebuilt from its current data source each time the popup opens,
        /// so a rebound table is picked up. The code relies on the table having all seven named
        /// columns, and only the name stays visible.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            var edit = sender as LookUpEdit;
            if (edit == null) return;
            edit.Properties.PopulateColumns();
            edit.Properties.Columns["ReportKey"].Visible = false;
            edit.Properties.Columns["StiReportFileStream"].Visible = false;
            edit.Properties.Columns["CreateDate"].Visible = false;
            edit.Properties.Columns["CreateTime"].Visible = false;
            edit.Properties.Columns["Description"].Visible = false;
            edit.Properties.Columns["UserName"].Visible = false;
            edit.Properties.Columns["ReportName"].Caption = "نام گزارش";
        }

        /// <summary>
        /// Every change of selection, including programmatic ones in the constructor and after each
        /// action, is stored at once as this host's default for the report key.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Disposes the form's component container when it is set, then lets the base form release
        /// its own controls.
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
        /// Sets fonts, sizes and positions and makes the grid read-only, so designs cannot be
        /// edited in place. It also connects the button, lookup, Load and FormClosed handlers
        /// above, which is why the constructor must call it before anything else.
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(1048, 435);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.gridControl1.Size = new System.Drawing.Size(1044, 388);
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
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 435);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1048, 66);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(413, 19);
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(716, 22);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            // 
            // MandehProductByAveAtDate_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1048, 501);
            this.Name = "MandehProductByAveAtDate_stiUserReportForm";
            this.Text = "MandehProductByAveAtDate_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MandehProductByAveAtDate_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.MandehProductByAveAtDate_stiUserReportForm_Load);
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
