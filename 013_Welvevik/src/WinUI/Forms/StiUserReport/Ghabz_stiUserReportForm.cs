/*
 * Keeps several Stimulsoft designs for one report key in the database, lists them in a DevExpress
 * grid, and lets the user pick which one is active on this computer. The constructor builds
 * per-user layout paths, starts an asynchronous grid load and fills the active-report lookup,
 * while Load and FormClosed restore and save the window bounds and grid layout. CustomButtonClick
 * dispatches on each button's Tag to create, edit, delete, import or reset designs, or to print
 * the grid or reset the form. Most saves go through a temporary .mrt file under the startup folder
 * that is read back as bytes and deleted. After each change the grid reloads and the lookup is
 * rebuilt with a default entry in front.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Stimulsoft.Report;
using System.Net;
using DevExpress.XtraBars.Docking2010;
using Stimulsoft.Report.Design;
using System.Timers;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class Ghabz_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Created once in the constructor and used by every handler; CommonDA supplies the date
        /// conversions and the time value stamped on new records.
        /// </summary>
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        private Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Reads and writes the active design name, stored per lowercased host name under the
        /// setting reportKey + "_RepDefaultName".
        /// </summary>
        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Passed to the constructor; it scopes every query, insert and delete and the per-host
        /// setting name, so a key of "Ghabz" would use the setting "Ghabz_RepDefaultName".
        /// </summary>
        string reportKey;
        /// <summary>
        /// Set only by Restore Form just before Close, so FormClosed skips saving and the layout
        /// files just deleted are not written again.
        /// </summary>
        bool _RestoreFormClick = false;
        /// <summary>
        /// Per-user grid layout file: restored in RefreshGrid, saved in FormClosed, deleted by
        /// Restore Form.
        /// </summary>
        string SavedGridViewLayoutFileName;
        /// <summary>
        /// Per-user window-bounds file, read in Load, written in FormClosed, deleted by Restore
        /// Form.
        /// </summary>
        string mListLayout;

        public Ghabz_stiUserReportForm(string ReportKey)
        {
            // Both paths include the current user's id, so each user gets separate layout files in
            // the splash form's layout folder.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\Ghabz_stiUserReportFormGridView" +
                                          HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\Ghabz_stiUserReportFormLayout" +
                          HomePageForm.CurrentUser_Data.UserId + ".xml";

            InitializeComponent();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();

            reportKey = ReportKey;
            this.Text = "طراحی گزارش توسط کاربر - قبض";

            // RefreshGrid is async void and returns at its first await, so the constructor goes on
            // to fill the lookup while the grid data loads; the loading panel shown here is hidden
            // by RefreshGrid when the data arrives.
            this.gridView1.ShowLoadingPanel();
            RefreshGrid();

            // The lookup gets its own synchronous query instead of sharing the grid's table, so
            // the extra default row added below never appears in the grid.
            DataSet mcDS = new DataSet();
            mcDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // When the table is missing the constructor stops here and the lookup stays unbound.
            if (mcDS.Tables["stiUserReportDT"] == null) return;

            // The default entry is inserted at index 0 with only key and name set, so it always
            // heads the list and Rows[0] below always refers to it.
            DataRow newRow = mcDS.Tables["stiUserReportDT"].NewRow();

            newRow["ReportKey"] = reportKey;
            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");

            mcDS.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

            this.lookUpEdit_ActiveReport.Properties.DataSource = mcDS.Tables["stiUserReportDT"];
            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Display and value are both ReportName, so EditValue is the name string itself and
            // can be compared with the name stored per host.
            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The host name is trimmed and lowercased, so for example "PC-01 " and "pc-01" read
            // the same setting.
            var ActiveReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty string means no choice was saved for this computer, so the default entry at
            // index 0 is selected instead.
            if (ActiveReportName != "")
            {
                // When this changes the value, EditValueChanged fires and writes the name straight
                // back to the per-host setting.
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReportName);
            }
            else
            {
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mcDS.Tables["stiUserReportDT"].Rows[0]["ReportName"]
                    .ToString());
            }
        }

        /// <summary>
        /// Fetches the report rows off the UI thread and rebinds the grid. The await resumes on the
        /// form's synchronization context, so the code after it touches controls on the UI thread.
        /// Callers show the loading panel first; this method hides it whether or not data came
        /// back.
        /// </summary>
        private async void RefreshGrid()
        {
            this.gridView1.ViewCaption = this.Text;
            // Task.Run runs GetData on a pool thread, so a slow database read does not freeze the
            // form.
            var data = await System.Threading.Tasks.Task.Run(() => { return this.GetData(); });

            this.gridView1.HideLoadingPanel();

            // A failed read has already shown its message and leaves no table.
            if (data.Tables["stiUserReportDT"] == null)
                return;
            this.gridControl1.DataSource = data.Tables["stiUserReportDT"];
            // ForceInitialize creates the grid columns from the new source at once, so the
            // Columns[...] lookups below find them.
            this.gridControl1.ForceInitialize();

            // The key and the raw design bytes are hidden, cannot be brought back from the column
            // chooser and cannot be filtered on.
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
                // The saved layout is applied after these defaults, so the user's saved column
                // settings are laid over them; an unreadable file only shows its message and the
                // defaults stay.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    this.gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception eroor)
            {
                XtraMessageBox.Show(this, eroor.Message);
            }
        }

        /// <summary>
        /// Runs on a pool thread from RefreshGrid; it reads only reportKey and the data access
        /// object, no control.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        private void Ghabz_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int myTop = 0;
            int myLeft = 0;
            int myHeight = 0;
            int myWidth = 0;

            // Bounds are applied only when stored height and width are both positive; a negative
            // left or top is clamped to 0, so stored values left -8, top -8, height 600, width 900
            // place the form at (0, 0) with size 900 by 600.
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);
            if (myHeight > 0 && myWidth > 0)
            {
                Left = (myLeft < 0) ? 0 : myLeft;
                Top = (myTop < 0) ? 0 : myTop;
                Height = myHeight;
                Width = myWidth;
            }

            // IndexOf must be greater than 0, so the word counts only when it appears after the
            // first character of the kit string; found at position 0 it leaves TopMost unset.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Each custom button carries a numeric Tag from 0 to 6 that picks the action; any other
        /// value matches no case and nothing happens. Convert.ToInt32 turns a null Tag into 0,
        /// which runs the new-report flow.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            int _Tag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (_Tag)
            {
                case 0: //new Report
                {
                    // The using statement has no braces, so it covers the whole if statement below
                    // and the name dialog is disposed only after the design has been saved or
                    // refused.
                    using (RequsetStiReportFileNameForm myFrm = new RequsetStiReportFileNameForm(reportKey))

                    if (myFrm.ShowDialog() == DialogResult.OK)
                    {
                        // DontAskSaveReport stops the designer from offering its own save on
                        // close; saving is done here from the in-memory report after Design
                        // returns.
                        StiDesigner.DontAskSaveReport = true;
                        StiReport report = new StiReport();
                        // The same assembly list is set in the new, edit and reset flows.
                        report.ReferencedAssemblies = new string[]
                        {
                            "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll",
                            "System.Data.Dll",
                            "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll",
                            "Stimulsoft.Report.Dll",
                            "EllaLin.dll"
                        };

                        // A fresh data set is registered under a fixed localized name so its
                        // tables appear in the designer's dictionary.
                        Welvevik.WinUI.Forms.stiDataSet.Ghabz_DataSet dataSet = new stiDataSet.Ghabz_DataSet();
                        dataSet.DataSetName = "جدول اطلاعات قبض";

                        report.RegData(dataSet);

                        // Compile and Render run before the ShowGhabzItem variable is added as a
                        // bool defaulting to "true"; Synchronize then brings the dictionary in
                        // line with the registered data.
                        report.Compile();
                        report.Render();
                        report.Dictionary.Variables.Add("", "ShowGhabzItem", "نمایش اقلام قبض", typeof(bool), "true", false);
                        report.Dictionary.Synchronize();
                        // Design with true opens the designer modally, so execution waits here
                        // until the user closes it and everything below works on the designed
                        // report.
                        report.Design(true, this);

                        MODEL.DATA.StiUserReportDATA _StiUserReportDATA = new MODEL.DATA.StiUserReportDATA();

                        _StiUserReportDATA.ReportKey = reportKey;
                        // The entered name gets ".mrt" appended here; the reset flow stores its
                        // name without adding it.
                        _StiUserReportDATA.ReportName = myFrm.myReportFileName + ".mrt";
                        _StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // CreateDate comes from converting now to Shamsi text and back through
                        // CommonDA, not from DateTime.Now directly; the time of day is kept
                        // separately in CreateTime.
                        string ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        _StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                        _StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        _StiUserReportDATA.Description = this.Text;

                        try
                        {
                            // The file serves only as a carrier: the design is saved under the
                            // startup folder's Report directory, read back as bytes for the record
                            // and deleted. CreateDirectory does nothing when the folder already
                            // exists.
                            string tempFile = Application.StartupPath + "\\Report\\" + myFrm.myReportFileName +
                                              ".mrt";

                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tempFile));
                            report.Save(tempFile);
                            _StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tempFile);
                            File.Delete(tempFile);

                            // Insert reports success as a bool; on false nothing is refreshed and
                            // no message is shown here.
                            if (m_StiUserReportDA.Insert(_StiUserReportDATA))
                            {
                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                ///------Refresh lookUpEdit_ActiveReport
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;

                                // The lookup is unbound first and then rebuilt as in the
                                // constructor, so the new design appears in its list.
                                DataSet mcDS = new DataSet();
                                mcDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                DataRow newRow = mcDS.Tables["stiUserReportDT"].NewRow();

                                newRow["ReportKey"] = reportKey;
                                newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");

                                mcDS.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

                                this.lookUpEdit_ActiveReport.Properties.DataSource = mcDS.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                var ActiveReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                                    reportKey + "_RepDefaultName");
                                if (ActiveReportName != "")
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReportName);
                                }
                                else
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mcDS.Tables["stiUserReportDT"]
                                        .Rows[0]["ReportName"]
                                        .ToString());
                                }
                            }
                        }
                        catch (Exception eroor)
                        {
                            // A failure in saving, reading, deleting or inserting is only shown,
                            // and the designed report is not stored.
                            XtraMessageBox.Show(eroor.Message);
                        }
                    }
                }
                    break;
                case 1: //Edit Report
                {
                    // A handle is used only when it is neither excluded value and IsDataRow
                    // confirms a data row, so group rows or no focused row make the button do
                    // nothing.
                    int index = gridView1.FocusedRowHandle;
                    if ((index != System.Int32.MinValue) && (index != -2147483646) && (gridView1.IsDataRow(index)))
                    {
                        // Key and name are read as display text from the hidden and visible
                        // columns of the focused row; together they identify the stored design.
                        string _ReportKey =
                            Convert.ToString(
                                this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle,
                                    this.gridView1.Columns["ReportKey"]));

                        string _ReportName =
                            Convert.ToString(
                                this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle,
                                    this.gridView1.Columns["ReportName"]));

                        // The record is fetched again from the database; null means it was removed
                        // since the grid loaded, so the user is told and the grid reloads.
                        MODEL.DATA.StiUserReportDATA reportDATA = m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName);
                        if (reportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ",
                                "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        StiDesigner.DontAskSaveReport = true;
                        StiReport report = new StiReport();
                        try
                        {

                            // Loading, registering data and designing share one try, so a failure
                            // shows its message and returns before the save question.
                            report.Load(reportDATA.StiReportFileStream);
                            report.ReferencedAssemblies = new string[]
                            {
                                "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll",
                                "System.Data.Dll",
                                "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll",
                                "Stimulsoft.Report.Dll",
                                "EllaLin.dll"
                            };

                            Welvevik.WinUI.Forms.stiDataSet.Ghabz_DataSet dataSet = new stiDataSet.Ghabz_DataSet();
                            dataSet.DataSetName = "جدول اطلاعات قبض";

                            report.RegData(dataSet);
                            // The variable is added only when the stored design lacks it, so older
                            // designs gain it and designs that already have it keep their
                            // settings.
                            if (report.Dictionary.Variables["ShowGhabzItem"] == null)
                                report.Dictionary.Variables.Add("", "ShowGhabzItem", "نمایش اقلام قبض", typeof(bool), "true", false);
                            report.Dictionary.Synchronize();
                            report.Design(true, this);
                        }
                        catch (Exception eroor)
                        {
                            XtraMessageBox.Show(eroor.Message);
                            return;
                        }

                        // The save question comes after the designer closes; answering No drops
                        // the edits, which live only in the in-memory report.
                        if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                string tempFile = Application.StartupPath + "\\Report\\" + _ReportName;
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tempFile));
                                report.Save(tempFile);
                                // Only the bytes change on the fetched record; key, name and
                                // creation fields stay as read.
                                reportDATA.StiReportFileStream = File.ReadAllBytes(tempFile);
                                File.Delete(tempFile);

                                int rowResult;
                                // Any nonzero rowResult is reported as a change by another user;
                                // the grid reloads either way once Yes was chosen.
                                m_StiUserReportDA.Update(reportDATA, out rowResult);

                                if (rowResult != 0)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                                                              "لطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید",
                                        "خطای شبکه ");
                                }
                            }
                            catch (Exception eroor)
                            {
                                XtraMessageBox.Show(eroor.Message);
                            }

                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                        }
                    }
                }
                    break;

                case 2: //Delete report
                {
                    // Same focused-row checks as the edit flow.
                    int index = gridView1.FocusedRowHandle;
                    if ((index != System.Int32.MinValue) && (index != -2147483646) && (gridView1.IsDataRow(index)))
                    {
                        string _ReportKey =
                            Convert.ToString(
                                this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle,
                                    this.gridView1.Columns["ReportKey"]));

                        string _ReportName =
                            Convert.ToString(
                                this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle,
                                    this.gridView1.Columns["ReportName"]));


                        // First existence check, before the user is asked to confirm.
                        MODEL.DATA.StiUserReportDATA reportDATA = m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName);
                        if (reportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ",
                                "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        
                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Checked a second time after confirmation, since another user may
                            // delete the design while the question is open.
                            if (m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ",
                                    "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            
                            // Delete's result is not read; the grid and lookup are reloaded
                            // straight after.
                            m_StiUserReportDA.Delete(_ReportKey, _ReportName);

                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            //----------- DefaultReport
                            this.lookUpEdit_ActiveReport.Properties.DataSource = null;

                            DataSet mcDS = new DataSet();
                            mcDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                            DataRow newRow = mcDS.Tables["stiUserReportDT"].NewRow();

                            newRow["ReportKey"] = reportKey;
                            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");

                            mcDS.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

                            this.lookUpEdit_ActiveReport.Properties.DataSource = mcDS.Tables["stiUserReportDT"];
                            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            var ActiveReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                                reportKey + "_RepDefaultName");

                            // If the stored active name is the design just deleted, compared after
                            // SafeFarsiStr on both sides, the default entry is selected instead:
                            // active "A.mrt" with "A.mrt" deleted selects row 0, while deleting
                            // "B.mrt" keeps "A.mrt". A changed selection rewrites the per-host
                            // setting through EditValueChanged.
                            if (ActiveReportName != "" && SafeFarsiStr(ActiveReportName) != SafeFarsiStr(_ReportName))
                            {
                                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReportName);
                            }
                            else
                            {
                                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mcDS.Tables["stiUserReportDT"]
                                    .Rows[0]["ReportName"]
                                    .ToString());
                            }
                        }
                    }
                }
                    break;

                case 3: //Insert Report
                {
                    // A failure to create the Report folder is only shown; the file dialog still
                    // opens with it as the start folder.
                    string dir = Application.StartupPath + "\\Report";
                    if (!Directory.Exists(dir))
                    {
                        try
                        {
                            Directory.CreateDirectory(dir);
                        }
                        catch (Exception eroor)
                        {
                            XtraMessageBox.Show(this, eroor.Message);
                        }
                    }

                    // Allows one existing .mrt file; RestoreDirectory puts the process's current
                    // directory back after the dialog closes.
                    xtraOpenFileDialog1.InitialDirectory = dir;
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;

                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // SafeFileName is the chosen name without its folder path; it becomes the
                        // report name as it is, extension included.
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

                        MODEL.DATA.StiUserReportDATA _StiUserReportDATA = new MODEL.DATA.StiUserReportDATA();
                        _StiUserReportDATA.ReportKey = reportKey;
                        _StiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                        _StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;

                        string ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        _StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);

                        _StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        _StiUserReportDATA.Description = this.Text;

                        string tempFile = xtraOpenFileDialog1.FileName;
                        // The file's bytes are read before Insert, so the database holds the file
                        // as it was picked until the designer closes; its changes are then
                        // written back.
                        try
                        {
                            _StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tempFile);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }

                        // Once inserted, the file is opened from its original path in the
                        // designer; after it closes, the record is fetched back by key and name
                        // and its bytes replaced with the designer's in-memory result.
                        if (m_StiUserReportDA.Insert(_StiUserReportDATA))
                        {
                            try
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport report = new StiReport();
                                // No data set or referenced assemblies are registered here, unlike
                                // the new, edit and reset flows, so the designer shows only the
                                // data the file itself defines.
                                report.Load(xtraOpenFileDialog1.FileName);
                                report.Design(true, this);
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, _StiUserReportDATA.ReportName);
                                importedData.StiReportFileStream = report.SaveToByteArray();
                                int importBusy;
                                // The Update result goes into importBusy and is not read; the grid
                                // and lookup reload either way.
                                m_StiUserReportDA.Update(importedData, out importBusy);

                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                ///------Refresh lookUpEdit_ActiveReport
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;

                                DataSet mcDS = new DataSet();
                                mcDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                DataRow newRow = mcDS.Tables["stiUserReportDT"].NewRow();

                                newRow["ReportKey"] = reportKey;
                                newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");

                                mcDS.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

                                this.lookUpEdit_ActiveReport.Properties.DataSource = mcDS.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                var ActiveReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                                    reportKey + "_RepDefaultName");
                                if (ActiveReportName != "")
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReportName);
                                }
                                else
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mcDS.Tables["stiUserReportDT"]
                                        .Rows[0]["ReportName"]
                                        .ToString());
                                }
                            }
                            catch (Exception eroor)
                            {
                                // A failure after Insert leaves the imported record in place with
                                // the bytes read before the designer opened.
                                XtraMessageBox.Show(eroor.Message);
                            }
                        }
                    }
                }
                    break;

                case 4: //Back To Default
                {
                    // The template for this key is read from the ReportNULL folder and copied over
                    // any Report\{reportKey}.mrt, so the designer works on a copy and the template
                    // file is only read.
                    string defaultFile = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    string tempFile = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    string dir = Application.StartupPath + "\\Report";
                    if (File.Exists(defaultFile))
                    {
                        try
                        {
                            // Only when the Report folder is created here does the built-in Users
                            // group get full control on it, inherited by subfolders and files; an
                            // existing folder keeps its permissions.
                            if (!Directory.Exists(dir))
                            {
                                Directory.CreateDirectory(dir);

                                var sid = new System.Security.Principal.SecurityIdentifier(
                                    System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                var acl = Directory.GetAccessControl(dir);
                                var accessRule = new System.Security.AccessControl.FileSystemAccessRule(sid,
                                    System.Security.AccessControl.FileSystemRights.FullControl,
                                    System.Security.AccessControl.InheritanceFlags.ContainerInherit |
                                    System.Security.AccessControl.InheritanceFlags.ObjectInherit,
                                    System.Security.AccessControl.PropagationFlags.None,
                                    System.Security.AccessControl.AccessControlType.Allow);
                                acl.AddAccessRule(accessRule);
                                Directory.SetAccessControl(dir, acl);
                            }

                            File.Copy(defaultFile, tempFile, true);
                            // As in the new-report flow, the braceless using covers the whole if
                            // statement below.
                            using (RequsetStiReportFileNameForm myFrm = new RequsetStiReportFileNameForm(reportKey))

                            if (myFrm.ShowDialog() == DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport report = new StiReport();
                                report.Load(tempFile);
                                report.ReferencedAssemblies = new string[]
                                {
                                    "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll",
                                    "System.Data.Dll",
                                    "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll",
                                    "Stimulsoft.Report.Dll",
                                    "EllaLin.dll"
                                };

                                Welvevik.WinUI.Forms.stiDataSet.Ghabz_DataSet dataSet = new stiDataSet.Ghabz_DataSet();
                                dataSet.DataSetName = "جدول اطلاعات قبض";

                                report.RegData(dataSet);
                                // The variable is added without first checking whether the
                                // template already has it, unlike the edit flow.
                                report.Dictionary.Variables.Add("", "ShowGhabzItem", "نمایش اقلام قبض", typeof(bool), "true", false);
                                report.Dictionary.Synchronize();
                                report.Design(true, this);

                                // Answering No stores nothing and leaves the copied template in
                                // the Report folder.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // The copy is deleted before the record is built; tempFile is
                                    // then reused for a new file named after the entered name,
                                    // with no ".mrt" appended.
                                    File.Delete(tempFile);

                                    MODEL.DATA.StiUserReportDATA _StiUserReportDATA = new MODEL.DATA.StiUserReportDATA();
                                    _StiUserReportDATA.ReportKey = reportKey;
                                    _StiUserReportDATA.ReportName = myFrm.myReportFileName;
                                    _StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    _StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                                    _StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    _StiUserReportDATA.Description = this.Text;

                                    tempFile = Application.StartupPath + "\\Report\\" + myFrm.myReportFileName;

                                    report.Save(tempFile);
                                    _StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tempFile);
                                    File.Delete(tempFile);

                                    // On success the grid and lookup are rebuilt as after a new
                                    // report.
                                    if (m_StiUserReportDA.Insert(_StiUserReportDATA))
                                    {
                                        this.gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        ///------Refresh lookUpEdit_ActiveReport
                                        this.lookUpEdit_ActiveReport.Properties.DataSource = null;

                                        DataSet mcDS = new DataSet();
                                        mcDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                        DataRow newRow = mcDS.Tables["stiUserReportDT"].NewRow();

                                        newRow["ReportKey"] = reportKey;
                                        newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");

                                        mcDS.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

                                        this.lookUpEdit_ActiveReport.Properties.DataSource = mcDS.Tables["stiUserReportDT"];
                                        this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                        var ActiveReportName = m_MyPcDefaultDA.GetStringByName(
                                            Dns.GetHostName().Trim().ToLower(),
                                            reportKey + "_RepDefaultName");
                                        if (ActiveReportName != "")
                                        {
                                            this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReportName);
                                        }
                                        else
                                        {
                                            this.lookUpEdit_ActiveReport.EditValue =
                                                SafeFarsiStr(mcDS.Tables["stiUserReportDT"].Rows[0]["ReportName"]
                                                    .ToString());
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception eroor)
                        {
                            // Failures in copying, setting permissions, designing or saving are
                            // only shown.
                            XtraMessageBox.Show(eroor.Message);
                        }
                    }
                    else
                    {
                        // Without a template nothing is copied, no dialog opens and the user is
                        // told.
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                }
                    break;

                case 5: //Print
                {
                    // Opens the grid's ribbon print preview.
                    this.gridView1.ShowRibbonPrintPreview();
                }
                    break;

                case 6: //Restore Form
                {
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\n" +
                                                  "آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // Both layout files are deleted and the flag then stops FormClosed
                            // from writing them again, so the next opening uses the designed size
                            // and the grid's default columns. File.Delete does not throw for a
                            // file that is already gone.
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);

                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception eroor)
                        {
                            XtraMessageBox.Show(eroor.Message);
                        }
                    }
                }
                    break;
            }
        }

        /// <summary>
        /// Saves the grid layout and window bounds on every close except one started by Restore
        /// Form.
        /// </summary>
        private void Ghabz_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick == true)
            {
                return;
            }

            try
            {
                this.gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When maximized or minimized, RestoreBounds gives the normal-state rectangle, so
                // the stored size is the normal window, not the maximized one.
                System.Drawing.Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                // Arguments go as left, top, height, width, the same order in which Load reads
                // them back.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception eroor)
            {
                XtraMessageBox.Show(this, eroor.Message);
            }
        }

        /// <summary>
        /// PopulateColumns rebuilds the popup's columns from the data source on every opening, so
        /// the hiding has to be repeated each time; only ReportName stays visible, with a localized
        /// caption.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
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
        /// Every change of the selection, including the ones made in code by the constructor and
        /// the button handlers, is stored for this computer under reportKey + "_RepDefaultName",
        /// which the constructor reads to preselect the active design.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(),
                reportKey + "_RepDefaultName",
                SafeFarsiStr(Convert.ToString(this.lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
