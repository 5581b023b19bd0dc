/*
 * Lists the user-designed Stimulsoft layouts stored under one report key, lets the user create,
 * edit, delete, import or restore them in the Stimulsoft designer, and chooses which layout is
 * active on this computer. The constructor loads the records twice: once in the background into
 * the grid through RefreshGrid, and once directly into the lookup, with an extra first row for the
 * default design. New, Edit and Restore Report turn the designed report into bytes by saving it to
 * a temporary file in the Report folder, reading it back and deleting it. Import instead stores
 * the chosen file's bytes and then the designer's bytes. The lookup's value is written per host
 * name on every change, and grid layout and window bounds are saved per user on close unless
 * Restore Form has just deleted them.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using Welvevik.MODEL.DA;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class ForFishPrinting_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        readonly CommonDA m_CommonDA;
        readonly StiUserReportDA m_StiUserReportDA;
        readonly MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Scopes every query, insert and delete in this form. It also prefixes the per-computer
        /// setting name, e.g. key "Fish" gives the setting "Fish_RepDefaultName".
        /// </summary>
        readonly string reportKey;
        /// <summary>
        /// Set only by the Restore Form button, so that FormClosed does not rewrite the two layout
        /// files that button has just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;
        /// <summary>
        /// Grid layout file, one per user: for user id 7 the name ends in
        /// "ForFishPrinting_stiUserReportFormGridView7.xml" under SplashForm.mySaveLayoutPath.
        /// </summary>
        readonly string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ForFishPrinting_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Window position and size file, also per user. Load reads it and FormClosed writes it.
        /// </summary>
        readonly string mListLayout = SplashForm.mySaveLayoutPath + "\\ForFishPrinting_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        public ForFishPrinting_stiUserReportForm(string ReportKey)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            this.Text = "طراحی گزارش توسط کاربر - برگه فیش";

            // The loading panel is shown here and hidden by RefreshGrid once its background read
            // has finished.
            gridView1.ShowLoadingPanel();
            // RefreshGrid hands control back at its await, so the constructor goes on to fill the
            // lookup while the grid data is still being read.
            RefreshGrid();

            var ds = new System.Data.DataSet();
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table the lookup is left without a data source and nothing is selected.
            if (ds.Tables["stiUserReportDT"] == null) return;

            // Placeholder row at index 0 with only ReportKey and the default-design caption set;
            // it carries no file bytes.
            var dr = ds.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Value and display are both ReportName, so EditValue and the per-computer setting
            // hold a report name, not a key.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // Host name is trimmed and lower-cased here and in EditValueChanged, so reads and
            // writes of the setting use the same computer key.
            var _MyPC = System.Net.Dns.GetHostName().Trim().ToLower();
            var _EditValue = m_MyPcDefaultDA.GetStringByName(_MyPC, reportKey + "_RepDefaultName");
            // An empty stored value means no choice has been saved for this computer, so row 0,
            // the placeholder, is chosen. Setting EditValue raises EditValueChanged, which writes
            // the value straight back.
            if (_EditValue != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_EditValue);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }
        /// <summary>
        /// Reads the records on a pool thread, then back on the UI thread binds them, hides the key
        /// and byte columns, sets Farsi captions and applies any saved layout.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            // The await resumes on the UI thread through the WinForms synchronization context,
            // which makes the control access below allowed.
            var ds =  await System.Threading.Tasks.Task.Run(() => GetData());
            gridView1.HideLoadingPanel();
            // A failed read has already shown its message and leaves no table.
            if (ds.Tables["stiUserReportDT"] == null)
                return;
            gridControl1.DataSource = ds.Tables["stiUserReportDT"];
            // Creates the columns from the new data source at once, so the Columns["..."] lookups
            // below find them.
            gridControl1.ForceInitialize();
            // ReportKey and StiReportFileStream are hidden and kept out of the column chooser and
            // the filter, so the user cannot bring them back.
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
                // The saved layout is applied last, so its stored column settings can override the
                // ones made just above.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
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
        /// Same query the constructor binds to the lookup, wrapped as a method so Task.Run can run
        /// it off the UI thread.
        /// </summary>
        private System.Data.DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }
        private void ForFishPrinting_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int _Left = 0;
            int _Top = 0;
            int _Height = 0;
            int _Width = 0;
            // ReadFromXML fills the four values from the per-user bounds file.
            ReadFromXML(mListLayout, out _Left, out _Top, out _Height, out _Width);
            // Stored bounds are used only when both height and width are positive; otherwise the
            // designer size and position remain.
            if (_Height > 0 && _Width > 0)
            {
                // Negative coordinates are clamped to 0, so the form is never placed beyond the
                // left or top screen edge.
                this.Left = _Left < 0 ? 0 : _Left;
                this.Top = _Top < 0 ? 0 : _Top;
                this.Height = _Height;
                this.Width = _Width;
            }

            // The test is "> 0", so "TopMost" must appear after the first character of _Kit:
            // "xTopMost" gives 1 and sets it, while a _Kit starting with "TopMost" gives 0 and
            // does not.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) this.TopMost = true;
        }
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The button Tag chooses the action: 0 new, 1 edit, 2 delete, 3 import from file, 4
            // restore report, 5 preview, 6 restore form. Any other tag does nothing.
            var ButtonTag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (ButtonTag)
            {
                case 0://New
                    {
                        // The name dialog supplies myReportFileName. Cancelling it ends the New
                        // action with nothing created.
                        using (var f = new RequsetStiReportFileNameForm(reportKey))
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // Stops the designer from asking to save on close, since this code
                            // saves the report itself once Design returns.
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            StiReport _report = new StiReport();
                            // Assemblies the report's compiled script may reference. The same list
                            // is set in Edit and Restore Report but not in Import.
                            _report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll",
                                                                          "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll",
                                                                          "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            // Typed data set whose tables become the fields offered in the
                            // designer dictionary.
                            var ReportMasterData = new Welvevik.WinUI.Forms.stiDataSet.ForFishPrinting_DataSet();
                            ReportMasterData.DataSetName = "جدول اطلاعات فیش فاکتور";
                            // Columns are trimmed by _Kit: without "ProductFanniCode" that column
                            // goes, and without "ShahreBazi" FirstTime, EndTime and TimeWork go.
                            // Here "< 0" means a match at any position keeps them, unlike the
                            // TopMost test.
                            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0) ReportMasterData.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
                            {
                                ReportMasterData.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                                ReportMasterData.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                                ReportMasterData.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
                            }
                            // The data set is registered and the report compiled and rendered
                            // once. Synchronize then builds the dictionary from the registered
                            // data before the designer opens.
                            _report.RegData(ReportMasterData);
                            _report.Compile();
                            _report.Render();
                            _report.Dictionary.Synchronize();
                            // Modal design with this form as owner. Everything below runs only
                            // after the designer window closes.
                            _report.Design(true, this);
                            var tmpStiUserReportDATA = new Welvevik.MODEL.DATA.StiUserReportDATA();
                            tmpStiUserReportDATA.ReportKey = reportKey;
                            tmpStiUserReportDATA.ReportName = f.myReportFileName;
                            tmpStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            var _ShamsiToDay = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            tmpStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(_ShamsiToDay);
                            tmpStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            tmpStiUserReportDATA.Description = this.Text;
                            try
                            {
                                // Temporary file named after the chosen report name in the Report
                                // folder. It is saved, read back into the record and deleted, so a
                                // file already there under that name is removed too.
                                var _FullName = Application.StartupPath + "\\Report\\" + f.myReportFileName;
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(_FullName));
                                _report.Save(_FullName);
                                tmpStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(_FullName);
                                System.IO.File.Delete(_FullName);
                                // Grid and lookup are rebuilt only when Insert returns true. A
                                // false result leaves both as they were and shows no message here.
                                if (m_StiUserReportDA.Insert(tmpStiUserReportDATA))
                                {
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    // The lookup is unbound before rebinding to a fresh read with
                                    // the same placeholder row as the constructor. There is no
                                    // missing-table check here, so an absent table throws and ends
                                    // in the catch below.
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    var ds = new System.Data.DataSet();
                                    ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    var dr = ds.Tables["stiUserReportDT"].NewRow();
                                    dr["ReportKey"] = reportKey;
                                    dr["ReportName"] = SafeFarsiStr("طرح پیش فرض"); ;
                                    ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

                                    lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    var _MyPC = System.Net.Dns.GetHostName().Trim().ToLower();
                                    var _EditValue = m_MyPcDefaultDA.GetStringByName(_MyPC, reportKey + "_RepDefaultName");
                                    if (_EditValue != "")
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_EditValue);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
                case 1://Edit
                    {
                        var RowHandle = gridView1.FocusedRowHandle;
                        // Only real data rows go on: the invalid handle, the auto-filter row and
                        // group rows (IsDataRow false) do nothing.
                        if (RowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                            RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                            gridView1.IsDataRow(RowHandle))
                        {
                            // Key and name are taken from the focused row's display text, and the
                            // record, bytes included, is then fetched fresh from the store.
                            var tmpReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            var tmpReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                            var tmpStiReportFile = m_StiUserReportDA.GetByReportName(tmpReportKey, tmpReportName);
                            // A null record means it was removed since the grid was loaded. The
                            // user is told, the grid is reloaded, and break leaves the switch.
                            if (tmpStiReportFile == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                break;
                            }
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            StiReport _report = new StiReport();
                            try
                            {
                                // The stored bytes are loaded first and the fixed assembly list is
                                // set afterwards, replacing whatever list the saved report
                                // carried.
                                _report.Load(tmpStiReportFile.StiReportFileStream);
                                _report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll",
                                                                          "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll",
                                                                          "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                var ReportMasterData = new Welvevik.WinUI.Forms.stiDataSet.ForFishPrinting_DataSet();
                                ReportMasterData.DataSetName = "جدول اطلاعات فیش فاکتور";
                                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0) ReportMasterData.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                                if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
                                {
                                    ReportMasterData.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                                    ReportMasterData.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                                    ReportMasterData.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
                                }
                                // Unlike New, there is no Compile or Render here. The data set is
                                // registered and the dictionary synchronized before the designer
                                // opens.
                                _report.RegData(ReportMasterData);
                                _report.Dictionary.Synchronize();
                                _report.Design(true, this);
                                // After the designer closes the user confirms the save. Answering
                                // No drops the designer's changes, and the grid is not reloaded.
                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    try
                                    {
                                        // Temporary file named after the existing report name,
                                        // used the same way as in New: save, read back, delete.
                                        var _FullName = Application.StartupPath + "\\Report\\" + tmpReportName;
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(_FullName));
                                        _report.Save(_FullName);
                                        tmpStiReportFile.StiReportFileStream = System.IO.File.ReadAllBytes(_FullName);
                                        System.IO.File.Delete(_FullName);
                                        var _ErrorCode = 0;
                                        // A nonzero _ErrorCode shows a message asking the user to
                                        // close and reopen the form. The grid is reloaded below
                                        // either way.
                                        m_StiUserReportDA.Update(tmpStiReportFile, out _ErrorCode);
                                        if (_ErrorCode != 0)
                                        {
                                            DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                    }
                                    // Runs after the save whether it worked or failed. The lookup
                                    // is left alone because an edit does not change any report
                                    // name.
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                }
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
                case 2://Delete
                    {
                        var RowHandle = gridView1.FocusedRowHandle;
                        if (RowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                            RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                            gridView1.IsDataRow(RowHandle))
                        {
                            var tmpReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            var tmpReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                            var tmpStiReportFile = m_StiUserReportDA.GetByReportName(tmpReportKey, tmpReportName);
                            if (tmpStiReportFile == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                break;
                            }
                            // The record is first checked before the prompt, so a name that is
                            // already gone never reaches the confirmation.
                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                // Fetched again after confirmation because another user may delete
                                // the record while the prompt is open.
                                tmpStiReportFile = m_StiUserReportDA.GetByReportName(tmpReportKey, tmpReportName);
                                if (tmpStiReportFile == null)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    break;
                                }
                                // Grid and lookup are rebuilt after this call without looking at
                                // any result from Delete.
                                m_StiUserReportDA.Delete(tmpReportKey, tmpReportName);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                var ds = new System.Data.DataSet();
                                ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                var dr = ds.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض"); ;
                                ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                var _MyPC = System.Net.Dns.GetHostName().Trim().ToLower();
                                var _EditValue = m_MyPcDefaultDA.GetStringByName(_MyPC, reportKey + "_RepDefaultName");
                                // If this computer's saved choice is the name just deleted, row 0
                                // is chosen instead. Example: saved "A.mrt", deleting "A.mrt"
                                // selects the placeholder, and EditValueChanged then stores the
                                // placeholder's name.
                                if (_EditValue != "" && SafeFarsiStr(_EditValue) != SafeFarsiStr(tmpReportName))
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_EditValue);
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                    }
                    break;
                case 3://insert from file
                    {
                        // The Report folder is created if missing. A failure here only shows its
                        // message, and the file dialog still opens at that path.
                        var ReportPath = Application.StartupPath + "\\Report";
                        if (!System.IO.Directory.Exists(ReportPath))
                        {
                            try
                            {
                                System.IO.Directory.CreateDirectory(ReportPath);
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                            }
                        }

                        xtraOpenFileDialog1.InitialDirectory = ReportPath;
                        // Only .mrt files can be picked, a single one that must exist.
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
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                                // return leaves the whole handler, not just this case.
                                return;
                            }
                            // Names longer than 50 characters are refused, and nothing is imported;
                            // the form stays open.
                            if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                return;
                            }
                            // The picked file's name without its folder becomes ReportName, so the
                            // 50-character limit above applies to that stored name.
                            var tmpStiUserReportDATA = new Welvevik.MODEL.DATA.StiUserReportDATA();
                            tmpStiUserReportDATA.ReportKey = reportKey;
                            tmpStiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                            tmpStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            var _ShamsiToDay = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            tmpStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(_ShamsiToDay);
                            tmpStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            tmpStiUserReportDATA.Description = this.Text;
                            var myOpenFileDialog = xtraOpenFileDialog1.FileName;
                            // The file's bytes are stored before the designer opens. Changes made
                            // in the designer below replace them once it closes.
                            try
                            {
                                tmpStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(myOpenFileDialog);
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                                return;
                            }
                            // The record is inserted before the designer opens, so the import
                            // exists in the store even if the designer step later throws.
                            if (m_StiUserReportDA.Insert(tmpStiUserReportDATA))
                            {
                                try
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    StiReport _report = new StiReport();
                                    // The designer works on the picked file as it is: no data set
                                    // is registered and no assembly list is set, unlike the other
                                    // design paths.
                                    _report.Load(xtraOpenFileDialog1.FileName);
                                    _report.Design(true, this);
                                    // The just-inserted record is fetched by key and name, and its
                                    // bytes are replaced with the designer's report as a byte
                                    // array. The busy code from Update is not read.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, tmpStiUserReportDATA.ReportName);
                                    importedData.StiReportFileStream = _report.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    var ds = new System.Data.DataSet();
                                    ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    var dr = ds.Tables["stiUserReportDT"].NewRow();
                                    dr["ReportKey"] = reportKey;
                                    dr["ReportName"] = SafeFarsiStr("طرح پیش فرض"); ;
                                    ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

                                    lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    var _MyPC = System.Net.Dns.GetHostName().Trim().ToLower();
                                    var _EditValue = m_MyPcDefaultDA.GetStringByName(_MyPC, reportKey + "_RepDefaultName");
                                    if (_EditValue != "")
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_EditValue);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                                catch (Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }
                            }
                        }
                    }
                    break;
                case 4: //Restore Report
                    {
                        // Template at ReportNULL\<reportKey>.mrt is copied over
                        // Report\<reportKey>.mrt. If the template is missing, the else branch
                        // shows a message and leaves the handler.
                        var _DefaultFile = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                        var _DefaultFile2 = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                        var ReportPath = Application.StartupPath + "\\Report";
                        if (System.IO.File.Exists(_DefaultFile))
                        {
                            try
                            {
                                // Only when this case creates the Report folder does the built-in
                                // Users group get FullControl, inherited by subfolders and files.
                                if (!System.IO.Directory.Exists(ReportPath))
                                {
                                    System.IO.Directory.CreateDirectory(ReportPath);
                                    //Add Users Web to Security
                                    var everyone = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                    var folderSecurity = System.IO.Directory.GetAccessControl(ReportPath);
                                    var allowRule = new System.Security.AccessControl.FileSystemAccessRule(
                                                                everyone
                                                              , System.Security.AccessControl.FileSystemRights.FullControl
                                                              , System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit
                                                              , System.Security.AccessControl.PropagationFlags.None
                                                              , System.Security.AccessControl.AccessControlType.Allow
                                        );
                                    folderSecurity.AddAccessRule(allowRule);
                                    System.IO.Directory.SetAccessControl(ReportPath, folderSecurity);
                                    //End Add Users Web to Security
                                }
                                // The copy overwrites any earlier one. If the name dialog is then
                                // cancelled, the copy stays in the Report folder.
                                System.IO.File.Copy(_DefaultFile, _DefaultFile2, true);
                                using (var f = new RequsetStiReportFileNameForm(reportKey))
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    StiReport _report = new StiReport();
                                    _report.Load(_DefaultFile2);
                                    _report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll",
                                                                              "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll",
                                                                              "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                    var ReportMasterData = new Welvevik.WinUI.Forms.stiDataSet.ForFishPrinting_DataSet();
                                    ReportMasterData.DataSetName = "جدول اطلاعات فیش فاکتور";
                                    if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0) ReportMasterData.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                                    if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
                                    {
                                        ReportMasterData.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                                        ReportMasterData.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                                        ReportMasterData.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
                                    }
                                    _report.RegData(ReportMasterData);
                                    _report.Dictionary.Synchronize();
                                    _report.Design(true, this);
                                    // Answering No also leaves the copied template in the Report
                                    // folder. Yes deletes the copy before saving under the chosen
                                    // name.
                                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        System.IO.File.Delete(_DefaultFile2);
                                        var tmpStiUserReportDATA = new Welvevik.MODEL.DATA.StiUserReportDATA();
                                        tmpStiUserReportDATA.ReportKey = reportKey;
                                        tmpStiUserReportDATA.ReportName = f.myReportFileName;
                                        tmpStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                        var _ShamsiToDay = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        tmpStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(_ShamsiToDay);
                                        tmpStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                        tmpStiUserReportDATA.Description = this.Text;

                                        // Same temporary save, read back and delete as New, but
                                        // this path does not create the folder first, as the
                                        // folder check above already covers it.
                                        var tmpReportText = Application.StartupPath + "\\Report\\" + f.myReportFileName;
                                        _report.Save(tmpReportText);
                                        tmpStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(tmpReportText);
                                        System.IO.File.Delete(tmpReportText);
                                        // As in New, only a successful Insert refreshes the grid
                                        // and rebinds the lookup.
                                        if (m_StiUserReportDA.Insert(tmpStiUserReportDATA))
                                        {
                                            gridView1.ShowLoadingPanel();
                                            RefreshGrid();
                                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                                            var ds = new System.Data.DataSet();
                                            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                            var dr = ds.Tables["stiUserReportDT"].NewRow();
                                            dr["ReportKey"] = reportKey;
                                            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض"); ;
                                            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

                                            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                            var _MyPC = System.Net.Dns.GetHostName().Trim().ToLower();
                                            var _EditValue = m_MyPcDefaultDA.GetStringByName(_MyPC, reportKey + "_RepDefaultName");
                                            if (_EditValue != "")
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_EditValue);
                                            else
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                            return;
                        }
                    }
                    break;
                case 5://Preview
                    // Prints or previews the grid list itself, not any of the stored reports.
                    gridView1.ShowRibbonPrintPreview();
                    break;
                case 6://Restore Form
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟"
                            , "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                // Both per-user layout files are removed. File.Delete does not
                                // throw when the file is already absent.
                                System.IO.File.Delete(SavedGridViewLayoutFileName);
                                System.IO.File.Delete(mListLayout);
                                // The flag is set before Close so FormClosed skips saving, and the
                                // next open uses the designer's default layout and bounds.
                                _RestoreFormClick = true;
                                this.Close();
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        private void ForFishPrinting_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After Restore Form nothing is written, so the deleted files stay deleted.
            if (this._RestoreFormClick) return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When the form is minimized or maximized, RestoreBounds gives the normal-state
                // rectangle, so that is what is saved rather than the maximized or minimized one.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // Arguments go in the order X, Y, Height, Width, matching the out parameters
                // ReadFromXML fills in Load.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var edit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (edit != null)
            {
                // PopulateColumns rebuilds the popup columns from the data source each time, so
                // the hiding and caption below must be repeated on every open.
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
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            var _MyPC = System.Net.Dns.GetHostName().Trim().ToLower();
            // Runs on every change, including the programmatic ones in the constructor and after
            // New, Delete, Import and Restore, so the stored name always matches the last
            // selection. Choosing the placeholder stores its caption, which is then non-empty and
            // gets re-selected next time.
            m_MyPcDefaultDA.UpdateString(_MyPC, reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
