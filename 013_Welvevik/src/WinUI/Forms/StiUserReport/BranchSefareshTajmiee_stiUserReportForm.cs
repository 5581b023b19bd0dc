/*
 * Lists the user-designed Stimulsoft report layouts stored for one report key, and lets the user
 * create, edit, delete, import or reset them and pick the active layout for this machine. The
 * constructor fills the grid through RefreshGrid, which reads on a worker thread, and fills the
 * active-report lookup from a second read with an extra default row at its top. The button handler
 * dispatches on each button's Tag, and every path that changes the stored set reloads the grid and
 * rebuilds the lookup the same way. Report bytes pass through a temporary file under
 * StartupPath\Report: the designer's result is saved there, read back into StiReportFileStream and
 * deleted. Grid layout and window bounds go to per-user XML files on close and are read back in
 * Load and RefreshGrid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// The class is not partial and does not declare gridControl1, gridView1,
    /// lookUpEdit_ActiveReport, groupControl_UserReport or xtraOpenFileDialog1, so these controls,
    /// and helpers such as SafeFarsiStr, ReadFromXML and CreateToXML, are inherited from
    /// MyBase_AdvancedStiUserReportForm.
    /// </summary>
    public class BranchSefareshTajmiee_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// The data-access objects are created once in the constructor and reused by every button
        /// path, so they live as long as the form.
        /// </summary>
        private CommonDA m_CommonDA;
        private StiUserReportDA m_StiUserReportDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Scopes every read, insert, update and delete. It also forms the machine setting name
        /// "&lt;key&gt;_RepDefaultName" and the template file name ReportNULL\&lt;key&gt;.mrt.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the reset button, so that FormClosed does not write back the layout files
        /// that button has just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;

        /// <summary>
        /// Field initializers run before the constructor body, so HomePageForm.CurrentUser_Data
        /// must already be set when this form is created. For user id 7 the name ends in
        /// "...FormGridView7.xml", which gives each user a separate grid layout.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\BranchSefaresh_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Holds the window bounds. Load reads this file and FormClosed writes it, in the order
        /// left, top, height, width.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\BranchSefaresh_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml"; 

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because it configures the controls and wires the
        /// handlers that the following lines rely on. The grid and the lookup are then filled from
        /// two separate reads.
        /// </summary>
        public BranchSefareshTajmiee_stiUserReportForm(string ReportKey)
        {
            
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            this.Text = "طراحی گزارش توسط کاربر - سفارشات";
            // Pairs with the HideLoadingPanel call inside RefreshGrid, which runs only after the
            // worker read has finished.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void and returns at its first await, so the constructor
            // continues while the grid data is still loading.
            RefreshGrid();
            // A separate synchronous read gives the lookup its own DataSet. Inserting the default
            // row below therefore never shows up in the grid's table.
            DataSet _DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table, the lookup stays unbound and no active design is selected, but the
            // form still opens.
            if (_DataSet.Tables["stiUserReportDT"] == null) return;
            // The extra row is added only to this in-memory table at index 0 and is never stored.
            // Only ReportKey and ReportName are filled in.
            DataRow _DataRow = _DataSet.Tables["stiUserReportDT"].NewRow();
            _DataRow["ReportKey"] = reportKey;
            _DataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            _DataSet.Tables["stiUserReportDT"].Rows.InsertAt(_DataRow, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = _DataSet.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Because the value member is ReportName, EditValue is the name string itself, so
            // within one key the names serve as identifiers.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // The setting is keyed by the trimmed, lower-cased host name; for example, "PC-01 "
            // becomes "pc-01". An empty result is taken to mean that nothing has been stored for
            // this machine yet.
            string _repDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // Assigning EditValue raises EditValueChanged, which is wired in InitializeComponent
            // and writes the name back to the same setting. In the else case this stores the
            // default row's label, taken from Rows[0].
            if (_repDefaultName != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_repDefaultName);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }
        /// <summary>
        /// Every caller calls ShowLoadingPanel first and does not await this method, so grid
        /// reloads overlap with whatever the caller does next. The code after the await resumes on
        /// the UI thread, so the control updates below run there.
        /// </summary>
        private async void RefreshGrid()
        {
            // Copies the form caption, which the constructor sets before its first call.
            gridView1.ViewCaption = this.Text;
            // GetData runs on a thread-pool thread, which keeps the UI responsive during the
            // database read.
            DataSet _DataSet = await Task.Run(() => GetData());

            // The panel is hidden before the table check, so it does not stay up when the read
            // produced no table.
            gridView1.HideLoadingPanel();
            // A failed read has already shown its message and leaves no table.
            if (_DataSet.Tables["stiUserReportDT"] == null)
                return;
            // ForceInitialize makes the grid create its columns from the newly bound table now, so
            // the Columns["..."] lookups below find them.
            gridControl1.DataSource = _DataSet.Tables["stiUserReportDT"];
              this.gridControl1.ForceInitialize();
            // The key and the report bytes are hidden and also removed from the column chooser and
            // the filter, so the user cannot bring them back.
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
            // The saved layout is applied after the column setup and again on every refresh. Each
            // reload therefore reverts to the arrangement saved at the last close, because the
            // file is written only in FormClosed.
            try
            {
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
        /// Runs off the UI thread and touches only the data-access object and reportKey, never a
        /// control.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);

        }
        /// <summary>
        /// The out values are applied only when both height and width came back positive. Left and
        /// top are clamped at 0; for example, -8, 120 becomes 0, 120. Height and width are used as
        /// read.
        /// </summary>
        private void BranchSefareshTajmiee_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int mLeft = 0;
            int mTop = 0;
            int mHeight = 0;
            int mWidth = 0;
            ReadFromXML(mListLayout, out mLeft, out mTop, out mHeight, out mWidth);
            if (mHeight > 0 && mWidth > 0)
            {
                this.Left = mLeft < 0 ? 0 : mLeft;
                this.Top = mTop < 0 ? 0 : mTop;
                this.Height = mHeight;
                this.Width = mWidth;
            }

            // The test is "> 0", so "TopMost" counts only when it is not at the very start of
            // _Kit. For "A;TopMost" the index is 2 and the form stays on top; for "TopMost" alone
            // the index is 0 and it does not.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }
        /// <summary>
        /// The tags are 0 to 6: create, edit, delete, import, start from the template, print
        /// preview and reset. Any other value falls to default. Convert.ToInt32 turns a null Tag
        /// into 0 and throws on text that is not numeric.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int _buttonTag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (_buttonTag)
            {
                case 0: //ایجاد فایل جدید گزارش
                    #region ایجاد فایل جدید گزارش
                    // The using statement covers the whole if, so the name dialog is disposed
                    // after the designer and the save have finished.
                    using (RequsetStiReportFileNameForm _RequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                    if (_RequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                    {
                        StiDesigner.DontAskSaveReport = true;
                        StiReport _stireport = new StiReport();
                        // The same assembly list is set on each path that registers the order data
                        // set, before Compile or Design needs it.
                        _stireport.ReferencedAssemblies = new String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        // An empty instance of the typed data set is registered so that the
                        // designer's dictionary shows its tables under this DataSetName.
                        // Synchronize then pulls the registered data into the dictionary.
                        BranchSefareshTajmiee_DataSet _BranchDataset = new BranchSefareshTajmiee_DataSet();
                        _BranchDataset.DataSetName = "جدول اطلاعات سفارش";
                        //مقدار دهی
                        _stireport.RegData(_BranchDataset);
                        // Only this new, blank report is compiled and rendered before the designer
                        // opens; the edit and template paths go straight to Synchronize.
                        _stireport.Compile();
                        _stireport.Render();
                        _stireport.Dictionary.Synchronize();
                        // Called with true and this form as owner. The lines that follow read the
                        // designer's result, so they are meant to run after it closes.
                        _stireport.Design(true, this);

                        //متصل سازی
                        StiUserReportDATA _StiUserReportDATA = new StiUserReportDATA();
                        _StiUserReportDATA.ReportKey = reportKey;
                        _StiUserReportDATA.ReportName = _RequsetStiReportFileNameForm.myReportFileName;
                        _StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // CreateDate is today's date converted to a Shamsi string and back, so it
                        // stores whatever the round trip through CommonDA produces.
                        string _shamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        _StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(_shamsi);
                        _StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        _StiUserReportDATA.Description = this.Text;
                        try
                        {
                            // GetDirectoryName also keeps any subfolders in the chosen name, and
                            // CreateDirectory makes the whole chain. If Save or the read fails,
                            // the catch shows the message and nothing is inserted.
                            string filename = Application.StartupPath + "\\Report\\" + _RequsetStiReportFileNameForm.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filename));
                            _stireport.Save(filename);
                            _StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(filename);
                            // The file is deleted once its bytes are in memory, so the disk copy
                            // exists only during this step.
                            File.Delete(filename);

                            // When Insert returns false, nothing is refreshed and no message is
                            // shown here.
                            if (m_StiUserReportDA.Insert(_StiUserReportDATA))
                            {
                                // The grid reloads asynchronously while the lookup is rebuilt
                                // synchronously from its own read. Clearing DataSource first
                                // detaches the old table before the new one is bound.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet _DataSet = new DataSet();
                                _DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow _DataRow = _DataSet.Tables["stiUserReportDT"].NewRow();
                                _DataRow["ReportKey"] = (object)reportKey;
                                _DataRow["ReportName"] = (object)SafeFarsiStr("طرح پیش فرض");
                                _DataSet.Tables["stiUserReportDT"].Rows.InsertAt(_DataRow, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = _DataSet.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                // The new design is not selected automatically: the selection goes
                                // back to the machine's stored name, or to the default row if none
                                // is stored.
                                string _repDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (_repDefaultName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = (object)SafeFarsiStr(_repDefaultName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = (object)SafeFarsiStr(_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                case 1: //ویرایش فایل گزارش
                    #region ویرایش فایل گزارش
                    // Both special handles are excluded before IsDataRow, which in turn rejects
                    // group rows. Only a real record row reaches the fetch.
                    int rowHandle = gridView1.FocusedRowHandle;
                    if (rowHandle != DevExpress.Data.DataController.InvalidRow && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    {
                        if (gridView1.IsDataRow(rowHandle))
                        {
                            // The key and name are read from the grid's display text, then the
                            // full record, including the bytes in the hidden column, is fetched
                            // again from storage. Null means the record disappeared after the grid
                            // was loaded.
                            string _ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string _ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                            StiUserReportDATA _StiUserReportDATA = m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName);
                            if (_StiUserReportDATA == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            StiDesigner.DontAskSaveReport = true;
                            StiReport _stireport = new StiReport();
                            try
                            {
                                // The stored bytes are loaded first. The assembly list and the
                                // data set set afterwards replace whatever the stored report
                                // carried.
                                _stireport.Load(_StiUserReportDATA.StiReportFileStream);

                                _stireport.ReferencedAssemblies = new String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                BranchSefareshTajmiee_DataSet _BranchDataset = new BranchSefareshTajmiee_DataSet();
                                _BranchDataset.DataSetName = "جدول اطلاعات سفارش";
                                //مقدار دهی
                                _stireport.RegData(_BranchDataset);
                                _stireport.Dictionary.Synchronize();
                                _stireport.Design(true, this);
                                // Asked only after the designer closes. Answering No discards the
                                // edits, which existed only in the in-memory report.
                                string message = "آیا فایل طراحی ویرایش شده ذخیره گردد ؟";
                                string caption = " ";
                                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                                DialogResult result = XtraMessageBox.Show(this, message, caption, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                if (result == DialogResult.Yes)
                                {
                                    try
                                    {
                                        string filename = Application.StartupPath + "\\Report\\" + _ReportName;
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filename));
                                        _stireport.Save(filename);
                                        _StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(filename);
                                        File.Delete(filename);
                                        // zResult starts at 0, and any non-zero value that Update
                                        // returns through out is reported as a change made by
                                        // another user.
                                        int zResult = 0;
                                        m_StiUserReportDA.Update(_StiUserReportDATA, out zResult);
                                        if (zResult != 0)
                                        {
                                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        }
                                    }
                                    catch (Exception exc)
                                    {
                                        XtraMessageBox.Show(exc.Message);
                                    }
                                    // Reached after any Yes answer, whether the save succeeded or
                                    // failed. The lookup is not rebuilt because the names have not
                                    // changed.
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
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
                case 2: //حذف فایل گزارش
                    #region حذف فایل گزارش
                    // Switch sections share one scope, so the rowHandle declared in the edit case
                    // is visible here. It is assigned again because it is not definitely assigned
                    // on this path.
                    rowHandle = gridView1.FocusedRowHandle;
                    if (rowHandle != DevExpress.Data.DataController.InvalidRow && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    {
                        if (gridView1.IsDataRow(rowHandle))
                        {
                            string _ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string _ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                            // The first fetch confirms that the record still exists before the
                            // user is asked to confirm.
                            StiUserReportDATA _StiUserReportDATA = m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName);
                            if (_StiUserReportDATA == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            string message = "آیا از حذف مطمئن هستید ؟";
                            string caption = " ";
                            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                            DialogResult result = XtraMessageBox.Show(this, message, caption, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            if (result == DialogResult.Yes)
                            {
                                // Checked again after the confirmation, because another user may
                                // delete the record while the dialog is open.
                                if (m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName) == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }
                                m_StiUserReportDA.Delete(_ReportKey, _ReportName);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet _DataSet = new DataSet();
                                _DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow _DataRow = _DataSet.Tables["stiUserReportDT"].NewRow();
                                _DataRow["ReportKey"] = reportKey;
                                _DataRow["ReportName"] = (object)SafeFarsiStr("طرح پیش فرض");
                                _DataSet.Tables["stiUserReportDT"].Rows.InsertAt(_DataRow, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = _DataSet.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string _repDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                // If the machine's stored name is the design just deleted, the
                                // default row at index 0 is selected instead. For example, stored
                                // "A.mrt" and deleted "A.mrt" gives the default label, which
                                // EditValueChanged then stores. Both sides go through SafeFarsiStr
                                // so they are compared in the same form.
                                if ((_repDefaultName != "") && (SafeFarsiStr(_repDefaultName) != SafeFarsiStr(_ReportName)))
                                    lookUpEdit_ActiveReport.EditValue = (object)SafeFarsiStr(_repDefaultName);
                                else
                                    lookUpEdit_ActiveReport.EditValue = (object)SafeFarsiStr(_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                    }
                    #endregion
                    break;
                case 3: //گزارش موجود در سیستم
                    #region گزارش موجود در سیستم
                    // The folder is created so that it can serve as the dialog's starting
                    // directory. If creation fails, only a message is shown and the dialog still
                    // opens.
                    string pathreport = Application.StartupPath + "\\Report";
                    if (!Directory.Exists(pathreport))
                    {
                        try
                        {
                            Directory.CreateDirectory(pathreport);
                        }
                        catch (Exception exc)
                        {
                            XtraMessageBox.Show(this, exc.Message);
                        }
                    }
                    xtraOpenFileDialog1.InitialDirectory = pathreport;
                    // CheckFileExists ensures that the chosen path exists before ReadAllBytes runs
                    // below.
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;
                    if (xtraOpenFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        // SafeFileName is the bare file name without its folder, and it becomes
                        // the stored ReportName, extension included.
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
                        //متصل سازی
                        StiUserReportDATA _StiUserReportDATA = new StiUserReportDATA();
                        _StiUserReportDATA.ReportKey = reportKey;
                        _StiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                        _StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string _shamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        _StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(_shamsi);
                        _StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        _StiUserReportDATA.Description = this.Text;
                        string filePath = xtraOpenFileDialog1.FileName;
                        // The chosen .mrt file is stored byte for byte before the designer opens,
                        // and whatever is done in the designer afterwards replaces it once the
                        // designer closes.
                        try
                        {
                            _StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(filePath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        // The record is inserted before the designer opens. Afterwards it is
                        // fetched again by key and name and its bytes are replaced with the
                        // designer's state, with no Yes/No prompt, unlike the edit path.
                        if (m_StiUserReportDA.Insert(_StiUserReportDATA))
                        {
                            try
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport _stireport = new StiReport();
                                // Loaded from the original file path, not from the stored bytes,
                                // and no order data set is registered, so the dictionary is
                                // whatever the file contains.
                                _stireport.Load(xtraOpenFileDialog1.FileName);
                                _stireport.Design(true, this);
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, _StiUserReportDATA.ReportName);
                                importedData.StiReportFileStream = _stireport.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);

                                // The same reload-and-rebuild sequence as the create path,
                                // including its rule for restoring the selection.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet _DataSet = new DataSet();
                                _DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow _DataRow = _DataSet.Tables["stiUserReportDT"].NewRow();
                                _DataRow["ReportKey"] = (object)reportKey;
                                _DataRow["ReportName"] = (object)SafeFarsiStr("طرح پیش فرض");
                                _DataSet.Tables["stiUserReportDT"].Rows.InsertAt(_DataRow, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = _DataSet.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string _repDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (_repDefaultName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = (object)SafeFarsiStr(_repDefaultName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = (object)SafeFarsiStr(_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                case 4: //گزارش پیش فرض
                    #region گزارش پیش فرض
                    // For a key such as "Orders", the template is
                    // StartupPath\ReportNULL\Orders.mrt and the working copy is
                    // StartupPath\Report\Orders.mrt.
                    string defaultFile = System.Windows.Forms.Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    string userFile = System.Windows.Forms.Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    pathreport = System.Windows.Forms.Application.StartupPath + "\\Report";
                    if (System.IO.File.Exists(defaultFile))
                    {
                        try
                        {
                            // Only a newly created folder gets the extra rule: full control for
                            // the BuiltinUsers SID, inherited by its subfolders and files. An
                            // existing folder keeps its current permissions.
                            if (!Directory.Exists(pathreport))
                            {
                                Directory.CreateDirectory(pathreport);
                                System.Security.Principal.SecurityIdentifier everyone = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                System.Security.AccessControl.DirectorySecurity rules = Directory.GetAccessControl(pathreport);
                                System.Security.AccessControl.FileSystemAccessRule everyoneRule = new System.Security.AccessControl.FileSystemAccessRule(everyone, System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit, System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
                                rules.AddAccessRule(everyoneRule);
                                Directory.SetAccessControl(pathreport, rules);
                            }
                            // Overwrites any earlier copy. The copy is made before the name
                            // dialog, so it remains on disk when that dialog is cancelled.
                            System.IO.File.Copy(defaultFile, userFile, true);
                            using (RequsetStiReportFileNameForm _RequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                            if (_RequsetStiReportFileNameForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport _stireport = new StiReport();
                                // The designer works on the working copy, with the order data set
                                // registered as on the create path.
                                _stireport.Load(userFile);
                                _stireport.ReferencedAssemblies = new String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                BranchSefareshTajmiee_DataSet _BranchDataset = new BranchSefareshTajmiee_DataSet();
                                _BranchDataset.DataSetName = "جدول اطلاعات سفارش";
                                //مقدار دهی
                                _stireport.RegData(_BranchDataset);
                                _stireport.Dictionary.Synchronize();
                                _stireport.Design(true, this);
                                string message = "آیا فایل طراحی شده ذخیره گردد ؟";
                                string caption = " ";
                                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                                DialogResult result = XtraMessageBox.Show(this, message, caption, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                if (result == DialogResult.Yes)
                                {
                                    // On Yes, the working copy is removed, and the designed report
                                    // is saved under the chosen name, read back and stored as a
                                    // new record.
                                    System.IO.File.Delete(userFile);

                                    //متصل سازی
                                    StiUserReportDATA _StiUserReportDATA = new StiUserReportDATA();
                                    _StiUserReportDATA.ReportKey = reportKey;
                                    _StiUserReportDATA.ReportName = _RequsetStiReportFileNameForm.myReportFileName;
                                    _StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string _shamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    _StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(_shamsi);
                                    _StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    _StiUserReportDATA.Description = this.Text;
                                    // No CreateDirectory call here; the Report folder already
                                    // exists because the template copy above succeeded.
                                    string filename = Application.StartupPath + "\\Report\\" + _RequsetStiReportFileNameForm.myReportFileName;
                                    _stireport.Save(filename);
                                    _StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(filename);
                                    File.Delete(filename);
                                    // After a successful insert, the same reload-and-rebuild
                                    // sequence runs as in the create path.
                                    if (m_StiUserReportDA.Insert(_StiUserReportDATA))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet _DataSet = new DataSet();
                                        _DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow _DataRow = _DataSet.Tables["stiUserReportDT"].NewRow();
                                        _DataRow["ReportKey"] = (object)reportKey;
                                        _DataRow["ReportName"] = (object)SafeFarsiStr("طرح پیش فرض");
                                        _DataSet.Tables["stiUserReportDT"].Rows.InsertAt(_DataRow, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = _DataSet.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        string _repDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (_repDefaultName != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = (object)SafeFarsiStr(_repDefaultName);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = (object)SafeFarsiStr(_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                    #endregion
                    break;
                case 5: //پیش نمایش چاپ
                    #region پیش نمایش چاپ
                    // Shows a preview of the grid's current view, as arranged at that moment.
                    this.gridView1.ShowRibbonPrintPreview();
                    #endregion
                    break;
                case 6: //بازگردانی به حالت اولیه فرم
                    #region بازگردانی به حالت اولیه فرم
                    // File.Delete does not throw for a missing file. The flag is set only after
                    // both deletes succeed, so if a delete throws, the form stays open and
                    // FormClosed will still save on a later close.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            File.Delete(this.SavedGridViewLayoutFileName);
                            File.Delete(this.mListLayout);
                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception exc)
                        {
                            XtraMessageBox.Show(exc.Message);
                        }
                    }
                    #endregion
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// When the reset button closed the form, nothing is saved, so the next opening starts from
        /// the defaults.
        /// </summary>
        private void BranchSefareshTajmiee_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);

                // RestoreBounds is used when the form is maximized or minimized. A maximized
                // window therefore saves its normal-size rectangle, which Load can apply directly.
                Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // Height comes before width, matching the out order in which Load reads the file.
                CreateToXML(this.mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(this, exc.Message);
            }
        }

        /// <summary>
        /// PopulateColumns regenerates the columns from the bound table each time the popup opens.
        /// The hiding and the caption are then applied again, leaving ReportName as the only
        /// visible column.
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

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Runs for every assignment that changes the value, including the constructor and each
            // rebuild. Convert.ToString turns a null EditValue into "", which the selection code
            // reads as nothing stored.
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));

        }

        /// <summary>
        /// components is disposed only when disposing is true and it is not null; the base always
        /// gets its call.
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
        /// Configures controls that already exist when it runs; none are created here. It wires the
        /// button, popup, value-changed, Load and FormClosed handlers. The Text set here is
        /// replaced by the constructor right after this method returns.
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(929, 362);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Size = new System.Drawing.Size(925, 315);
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
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 362);
            this.panelControl_Bottom.Size = new System.Drawing.Size(929, 81);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(467, 23);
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(746, 27);
            // 
            // BranchSefareshTajmiee_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 443);
            this.Name = "BranchSefareshTajmiee_stiUserReportForm";
            this.Text = "BranchSefareshTajmiee_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BranchSefareshTajmiee_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.BranchSefareshTajmiee_stiUserReportForm_Load);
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
