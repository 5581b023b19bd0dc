/*
 * Keeps several Stimulsoft report layouts under one report key, stored as bytes in the database,
 * and lets the user manage them from a read-only grid and a lookup that picks the active layout.
 * Every button on the group control reaches one handler that switches on the button's Tag: new
 * layout, edit, delete, import of an .mrt file, start from a bundled template, grid print preview,
 * and reset of the form's saved look. Most paths that open the designer first register a fresh
 * MandehAmaniIn_DataSet. After the designer closes, they pass the layout through a temporary file
 * or a byte array before calling StiUserReportDA. After each change the grid is reloaded in the
 * background by RefreshGrid, while the lookup list is rebuilt on the UI thread with a placeholder
 * row at index 0. The chosen lookup entry is saved per host through MyPcDefaultDA, and the grid
 * layout and window bounds are saved per user when the form closes.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Dictionary;
using Welvevik.WinUI.Forms.stiDataSet;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class MandehAmaniIn_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Used here only to produce the creation date and time of each new layout record.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Handles every read and write of layout records; GetData also calls it from a thread-pool
        /// thread.
        /// </summary>
        private StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Stores per-host string settings; this form reads and writes one of them, named reportKey
        /// + "_RepDefaultName".
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set once in the constructor; it scopes every query, it is the key stored in new records,
        /// and it names the template file used by Tag 4.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the reset button (Tag 6); it makes FormClosed skip saving, so the layout
        /// files just deleted are not written again.
        /// </summary>
        private bool _RestoreFormClick;

        /// <summary>
        /// One grid layout file per user; for user id 7 the name ends in
        /// "MandehAmaniIn_stiUserReportFormGridView7.xml" inside the saved-layout folder.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\MandehAmaniIn_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Holds the window position and size, written by CreateToXML on close and read by
        /// ReadFromXML on load.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\MandehAmaniIn_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Binds the grid asynchronously, then fills the lookup with a separate synchronous query
        /// and selects the host's saved default.
        /// </summary>
        public MandehAmaniIn_stiUserReportForm(string ReportKey)
        {
            // Runs first so the controls exist and their event handlers are attached; setting
            // EditValue further down therefore already fires EditValueChanged.
            InitializeComponent();

            this.m_CommonDA = new CommonDA();
            this.m_StiUserReportDA = new StiUserReportDA();
            this.m_MyPcDefaultDA = new MyPcDefaultDA();

            this.reportKey = ReportKey;

            this.Text = "طراحی گزارش توسط کاربر - گزارش مانده امانی دریافتی";
            // Every caller shows the loading panel before calling RefreshGrid, which hides it once
            // the data arrives; RefreshGrid returns at its first await, so the constructor
            // continues while the query runs.
            this.gridView1.ShowLoadingPanel();
            RefreshGrid();

            DataSet dsListStiReport = new DataSet();
            // A second query, run on the UI thread, gives the lookup its own table, separate from
            // the one bound to the grid.
            dsListStiReport = m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
            // Without the table the lookup stays unbound and no active layout is selected.
            if (dsListStiReport.Tables["stiUserReportDT"] == null) return;

            // The placeholder row goes to index 0, so it is listed first and is the fallback
            // selection below.
            DataRow newRow1 = dsListStiReport.Tables["stiUserReportDT"].NewRow();
            newRow1["ReportKey"] = this.reportKey;
            newRow1["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            dsListStiReport.Tables["stiUserReportDT"].Rows.InsertAt(newRow1, 0);

            // DisplayMember and ValueMember are both ReportName, so EditValue holds the name
            // itself, and the per-host default is stored as a name.
            this.lookUpEdit_ActiveReport.Properties.DataSource = dsListStiReport.Tables["stiUserReportDT"];
            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The host name is trimmed and lower-cased, so "PC-01 " and "pc-01" read the same
            // setting.
            string MyDefValue = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
            if (MyDefValue != "")
            {
                // Assigning EditValue fires EditValueChanged, which writes the same value back to
                // the per-host setting.
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(MyDefValue);
            }
            else
            {
                // Rows[0] is the placeholder inserted above, so with no saved name the placeholder
                // becomes the selection and is then stored as the default.
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsListStiReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }




        /// <summary>
        /// Async void: callers cannot await it, and control returns to them at the await. The code
        /// after the await resumes on the UI thread, so it can touch the controls.
        /// </summary>
        private async void RefreshGrid()
        {
            // The grid caption repeats the form's Text, which also shows in the print preview of
            // Tag 5.
            gridView1.ViewCaption = this.Text;

            // The query runs on the thread pool so the form stays responsive; GetData touches no
            // controls.
            DataSet _ds = await Task.Run(() => { return GetData(); });
            // The panel is hidden before the table check, so it also goes away when no table comes
            // back.
            this.gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (_ds.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = _ds.Tables["stiUserReportDT"];
            // ForceInitialize creates the grid columns from the new table, so the Columns[...]
            // lookups below find them straight away.
            gridControl1.ForceInitialize();
            // ReportKey is the same in every row of this form, so it is hidden and cannot be
            // brought back through column customization or filtering.
            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;

            // The raw layout bytes are hidden the same way; they are never shown in the grid.
            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // Captions are set on every refresh, before the saved layout is applied.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";

            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";

            try
            {
                // The saved layout is applied last, and only if the file exists; a restore error
                // is shown and the grid keeps the settings made above.
                if (File.Exists(SavedGridViewLayoutFileName))
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread from RefreshGrid; it only calls the data layer and returns
        /// that DataSet as it is.
        /// </summary>
        private DataSet GetData()
        {
            DataSet _dsData = new DataSet();

            _dsData = m_StiUserReportDA.FindAllstiUserReport(reportKey);


            return _dsData;
        }

        private void MandehAmaniIn_stiUserReportForm_Load(object sender, EventArgs e)
        {
            // ReadFromXML fills the four values from the per-user bounds file; they start at zero
            // before the call.
            int _Left = 0, _Top = 0, _Height = 0, _Width = 0; ReadFromXML(mListLayout, out _Left, out _Top, out _Height, out _Width);
            // Saved bounds are applied only when both height and width are positive; otherwise the
            // designer size stays.
            if (_Height > 0 && _Width > 0)
            {
                // Negative coordinates are clamped to 0, so a saved left of -8 places the form at
                // 0.
                this.Left = (_Left < 0 ? 0 : _Left);
                this.Top = (_Top < 0 ? 0 : _Top);
                this.Height = _Height;
                this.Width = _Width;
            }
            // TopMost is set only when the marker is found past index 0; a value that starts with
            // "TopMost" gives index 0 and leaves the form normal.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// The pressed button's Tag chooses the action; Tag values without a case do nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            Int32 TagValue = Convert.ToInt32(e.Button.Properties.Tag);

            switch (TagValue)
            {
                // New layout: ask for a name, design an empty report bound to the dataset, then
                // store it without asking whether to save.
                case 0:
                    {
                        // The dialog supplies myReportFileName; on any result other than OK
                        // nothing happens.
                        using (RequsetStiReportFileNameForm _RequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(this.reportKey))
                        if (_RequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                        {
                            // Set before each designer session; this form handles saving itself
                            // once the designer closes.
                            StiDesigner.DontAskSaveReport = true;

                            StiReport _mrt = new StiReport();

                            //*************************************************
                            // Set referenced assembblies for preview in Designer.
                            //*************************************************
                            _mrt.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                            // A fresh, empty dataset instance is registered so the designer lists
                            // its tables under the given DataSetName; no data rows are loaded
                            // here.
                            MandehAmaniIn_DataSet _dsMandehAmaniIn = new MandehAmaniIn_DataSet();
                            _dsMandehAmaniIn.DataSetName = "جدول اطلاعات امانی دریافتی";
                            _mrt.RegData(_dsMandehAmaniIn);

                            // Compile and Render run before designing in this path only;
                            // Synchronize adds the registered data to the report dictionary so its
                            // fields appear in the designer.
                            _mrt.Compile();
                            _mrt.Render();
                            _mrt.Dictionary.Synchronize();
                            // The code after this line runs once the designer has closed and then
                            // stores whatever the report contains.
                            _mrt.Design(true, this);


                            StiUserReportDATA _StiUserReportDATA = new StiUserReportDATA();

                            _StiUserReportDATA.ReportKey = this.reportKey;
                            // The name from the dialog becomes the record's ReportName and also
                            // names the temporary file below.
                            _StiUserReportDATA.ReportName = _RequsetStiReportFileNameForm.myReportFileName;
                            _StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;

                            string _ShamsiDateAsString = m_CommonDA.MiladiToShamsi(DateTime.Now); // 1397/09/16
                            _StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(_ShamsiDateAsString);//2018/12/07

                            _StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            // Description stores the form's Text.
                            _StiUserReportDATA.Description = this.Text;

                            try
                            {
                                // The layout passes through a temporary file in the Report folder
                                // and is kept only as bytes in the database. The file is deleted
                                // straight after reading; the folder is created first if it is
                                // missing.
                                string _FilePath = Application.StartupPath + "\\Report\\" + _RequsetStiReportFileNameForm.myReportFileName;

                                // CreateDirectory does nothing when the folder already exists.
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(_FilePath));
                                _mrt.Save(_FilePath);

                                _StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(_FilePath);
                                File.Delete(_FilePath);


                                // When Insert returns false, neither the grid nor the lookup is
                                // refreshed and no message is shown.
                                bool _Result = m_StiUserReportDA.Insert(_StiUserReportDATA);
                                if (_Result == true)
                                {
                                    this.gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    // The data source is cleared and then rebound to a fresh
                                    // table, so the lookup lists the new layout.
                                    this.lookUpEdit_ActiveReport.Properties.DataSource = null;


                                    DataSet dsListStiReport = new DataSet();
                                    dsListStiReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                    DataRow newRow1 = dsListStiReport.Tables["stiUserReportDT"].NewRow();
                                    newRow1["ReportKey"] = this.reportKey;
                                    newRow1["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    dsListStiReport.Tables["stiUserReportDT"].Rows.InsertAt(newRow1, 0);

                                    this.lookUpEdit_ActiveReport.Properties.DataSource = dsListStiReport.Tables["stiUserReportDT"];
                                    this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    // The host's saved default is selected again after rebinding,
                                    // with the placeholder as the fallback.
                                    string MyDefValue = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                    if (MyDefValue != "")
                                    {
                                        this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(MyDefValue);
                                    }
                                    else
                                    {
                                        this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsListStiReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any failure while writing, reading, deleting the file, inserting
                                // or rebuilding the lookup is shown as a message here.
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                        break;
                    }
                // Edit: open the focused layout in the designer and, if the user agrees, write the
                // changed bytes back with Update.
                case 1:
                    {
                        Int32 _FocusedRowHandle = this.gridView1.FocusedRowHandle;
                        // Only a real data row is handled; group rows and other special row
                        // handles make the button do nothing.
                        if (_FocusedRowHandle != Int32.MinValue && _FocusedRowHandle != -2147483646 && this.gridView1.IsDataRow(_FocusedRowHandle))
                        {
                            // Key and name come from the display text of columns that are hidden
                            // but still bound.
                            string _ReportKey = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                            string _ReportName = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));

                            // The record is reloaded from the database, so the designer opens the
                            // current bytes and a layout deleted elsewhere is noticed.
                            StiUserReportDATA _StiUserReportDATA = m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName);
                            // A missing record brings a message and a grid reload, and the handler
                            // ends.
                            if (_StiUserReportDATA == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            StiDesigner.DontAskSaveReport = true;
                            StiReport _mrt = new StiReport();
                            try
                            {
                                // The layout is loaded straight from the stored bytes, with no
                                // temporary file.
                                _mrt.Load(_StiUserReportDATA.StiReportFileStream);

                                //*************************************************
                                // Set referenced assembblies for preview in Designer.
                                //*************************************************
                                _mrt.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                // A loaded layout has no data attached, so the dataset is
                                // registered again before designing.
                                MandehAmaniIn_DataSet _dsMandehAmaniIn = new MandehAmaniIn_DataSet();
                                _dsMandehAmaniIn.DataSetName = "جدول اطلاعات امانی دریافتی";

                                _mrt.RegData(_dsMandehAmaniIn);

                                // Unlike a new layout, no Compile or Render runs before the
                                // designer opens.
                                _mrt.Dictionary.Synchronize();
                                _mrt.Design(true, this);


                                // Answering No drops the designer's changes and leaves the grid as
                                // it is.
                                DialogResult _DialogResult = XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                if (_DialogResult == DialogResult.Yes)
                                {
                                    try
                                    {
                                        // The temporary file is named after the report, written,
                                        // read back and deleted at once.
                                        string _FilePath = Application.StartupPath + "\\Report\\" + _ReportName;

                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(_FilePath));
                                        _mrt.Save(_FilePath);

                                        _StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(_FilePath);
                                        File.Delete(_FilePath);


                                        int _ReturnLastRecordNumber = 0;
                                        // The data layer reports through the out value; any
                                        // nonzero result brings the message that another user
                                        // changed the file.
                                        m_StiUserReportDA.Update(_StiUserReportDATA, out _ReturnLastRecordNumber);
                                        if (_ReturnLastRecordNumber != 0)
                                        {
                                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        XtraMessageBox.Show(ex.Message);
                                    }

                                    //refresh
                                    this.gridView1.ShowLoadingPanel();
                                    // The grid reloads after a Yes answer even when the save
                                    // failed.
                                    RefreshGrid();
                                }
                            }
                            catch (Exception ex)
                            {
                                // Errors while loading the layout or running the designer end up
                                // here.
                                XtraMessageBox.Show(ex.Message);
                            }
                        }

                        break;
                    }
                // Delete: the record is checked twice, before and after the confirmation, so a
                // deletion made elsewhere while the dialog was open is also reported.
                case 2:
                    {
                        Int32 _FocusedRowHandle = this.gridView1.FocusedRowHandle;
                        if (_FocusedRowHandle != Int32.MinValue && _FocusedRowHandle != -2147483646 && this.gridView1.IsDataRow(_FocusedRowHandle))
                        {
                            string _ReportKey = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                            string _ReportName = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));

                            StiUserReportDATA _StiUserReportDATA = m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName);
                            if (_StiUserReportDATA == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            DialogResult _DialogResult = XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            if (_DialogResult == DialogResult.Yes)
                            {
                                // The second lookup is what detects a deletion that happened while
                                // the question was on screen.
                                StiUserReportDATA _StiUserReportDATA1 = m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName);
                                if (_StiUserReportDATA1 == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    this.gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }

                                // The result of Delete is not checked; the grid reloads and the
                                // lookup is rebuilt either way.
                                m_StiUserReportDA.Delete(_ReportKey, _ReportName);

                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();


                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;


                                DataSet dsListStiReport = new DataSet();
                                dsListStiReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                DataRow newRow1 = dsListStiReport.Tables["stiUserReportDT"].NewRow();
                                newRow1["ReportKey"] = this.reportKey;
                                newRow1["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dsListStiReport.Tables["stiUserReportDT"].Rows.InsertAt(newRow1, 0);

                                this.lookUpEdit_ActiveReport.Properties.DataSource = dsListStiReport.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string MyDefValue = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                // When the host default is the layout just deleted, the
                                // placeholder is selected instead; for example, with default "A"
                                // and "A" deleted, row 0 is chosen and stored as the new default.
                                if (MyDefValue != "" && SafeFarsiStr(MyDefValue) != SafeFarsiStr(_ReportName))
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(MyDefValue);
                                }
                                else
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsListStiReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                        break;
                    }
                // Import: store an .mrt file picked from disk, then open it in the designer and
                // write the edited bytes back.
                case 3:
                    {
                        // A failure to create the Report folder is shown, but the file dialog
                        // still opens.
                        string _ReportPath = Application.StartupPath + "\\Report";
                        if (!Directory.Exists(_ReportPath))
                        {
                            try
                            {
                                Directory.CreateDirectory(_ReportPath);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                            }
                        }
                        // Only .mrt files can be chosen, one at a time, and the chosen file must
                        // exist.
                        this.xtraOpenFileDialog1.InitialDirectory = _ReportPath;
                        this.xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                        this.xtraOpenFileDialog1.FileName = "";
                        this.xtraOpenFileDialog1.CheckFileExists = true;//it ensures that the file exists
                        this.xtraOpenFileDialog1.ValidateNames = true;//ensures that file/folder names validate, meaning they contain no invalid characters. Does not ensure that the path leading to that file actually exists. 
                        this.xtraOpenFileDialog1.RestoreDirectory = true;//will restore the directory if the user moved it
                        this.xtraOpenFileDialog1.Multiselect = false;//prevent multiple files to be selected
                        DialogResult _DialogResult = this.xtraOpenFileDialog1.ShowDialog(this);
                        if (_DialogResult == DialogResult.OK)
                        {
                            if (this.xtraOpenFileDialog1.SafeFileName == null)
                            {
                                XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                                return;
                            }
                            else
                            {
                                // Names longer than 50 characters are refused, and the form stays
                                // open on the grid.
                                if (this.xtraOpenFileDialog1.SafeFileName.Length > 50)
                                {
                                    XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                    return;
                                }
                            }

                            // The imported record is named after the file, extension included, so
                            // picking "Sales.mrt" stores "Sales.mrt".
                            StiUserReportDATA _StiUserReportDATA = new StiUserReportDATA();

                            _StiUserReportDATA.ReportKey = this.reportKey;
                            _StiUserReportDATA.ReportName = this.xtraOpenFileDialog1.SafeFileName;
                            _StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;

                            string _ShamsiDateAsString = m_CommonDA.MiladiToShamsi(DateTime.Now); // 1397/09/16
                            _StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(_ShamsiDateAsString);//2018/12/07

                            _StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            _StiUserReportDATA.Description = this.Text;

                            // The full path is kept for reading the bytes; only the file name is
                            // stored.
                            string _FilePathOne = this.xtraOpenFileDialog1.FileName;

                            // The imported file is stored exactly as read from disk. The designer
                            // below writes its changes back once it closes.
                            try
                            {
                                _StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(_FilePathOne);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                                return;
                            }

                            // The designer is opened only after a successful insert, and edits
                            // made in it are saved back once it closes.
                            bool _Result = m_StiUserReportDA.Insert(_StiUserReportDATA);
                            if (_Result == true)
                            {
                                try
                                {
                                    StiDesigner.DontAskSaveReport = true;
                                    StiReport _mrt = new StiReport();
                                    // The designer opens the file from disk, not the stored bytes,
                                    // and no dataset is registered in this path.
                                    _mrt.Load(this.xtraOpenFileDialog1.FileName);
                                    _mrt.Design(true, this);
                                    // The record just inserted is read back and its bytes are
                                    // replaced with the designer's current layout, whether or not
                                    // anything was edited.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, _StiUserReportDATA.ReportName);
                                    importedData.StiReportFileStream = _mrt.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);

                                    //refresh
                                    this.gridView1.ShowLoadingPanel();
                                    // The refresh and lookup rebuild follow the same pattern as a
                                    // new layout.
                                    RefreshGrid();

                                    this.lookUpEdit_ActiveReport.Properties.DataSource = null;


                                    DataSet dsListStiReport = new DataSet();
                                    dsListStiReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                    DataRow newRow1 = dsListStiReport.Tables["stiUserReportDT"].NewRow();
                                    newRow1["ReportKey"] = this.reportKey;
                                    newRow1["ReportName"] = SafeFarsiStr("طرح پیش فرض"); ;
                                    dsListStiReport.Tables["stiUserReportDT"].Rows.InsertAt(newRow1, 0);

                                    this.lookUpEdit_ActiveReport.Properties.DataSource = dsListStiReport.Tables["stiUserReportDT"];
                                    this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    string MyDefValue = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                    if (MyDefValue != "")
                                    {
                                        this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(MyDefValue);
                                    }
                                    else
                                    {
                                        this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsListStiReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                        }
                        break;
                    }
                // Start from template: copy the bundled template for this key into the Report
                // folder, design it, and store it under a new name if the user agrees.
                case 4:
                    {
                        // For key "K" the template ReportNULL\K.mrt is copied to Report\K.mrt.
                        string _FilePathTwo = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                        string _FilePathThree = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";

                        string _ReportPath = Application.StartupPath + "\\Report";

                        // Without the template file a message is shown and nothing else happens.
                        if (File.Exists(_FilePathTwo))
                        {
                            try
                            {
                                // The access rule is added only when this code creates the Report
                                // folder; an existing folder keeps its permissions.
                                if (!Directory.Exists(_ReportPath))
                                {
                                    Directory.CreateDirectory(_ReportPath);

                                    // Create a security identifier for the Built-in Users group.
                                    SecurityIdentifier sid = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);

                                    // Retrieve the directory's current security settings.
                                    DirectorySecurity sec = Directory.GetAccessControl(_ReportPath);

                                    // Add a new rule to the directory security settings. 
                                    FileSystemAccessRule rule = new FileSystemAccessRule(sid,
                                      FileSystemRights.FullControl,
                                      InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                                      PropagationFlags.None,
                                      AccessControlType.Allow);
                                    // The inheritance flags carry Full Control for the built-in
                                    // Users group down to files and subfolders created later in
                                    // the folder.
                                    sec.AddAccessRule(rule);

                                    // Commit the new security settings to the directory.
                                    Directory.SetAccessControl(_ReportPath, sec);
                                }

                                // Overwrite is true, so a copy left by an earlier run is replaced.
                                File.Copy(_FilePathTwo, _FilePathThree, true);// file exist so overwrite it


                                // The name dialog comes after the copy; cancelling leaves the copy
                                // in the Report folder.
                                using (RequsetStiReportFileNameForm _RequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                                if (_RequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                                {
                                    StiDesigner.DontAskSaveReport = true;

                                    StiReport _mrt = new StiReport();
                                    // The designer works on the copy, not the template in
                                    // ReportNULL.
                                    _mrt.Load(_FilePathThree);

                                    //*************************************************
                                    // Set referenced assembblies for preview in Designer.
                                    //*************************************************
                                    _mrt.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                    MandehAmaniIn_DataSet _dsMandehAmaniIn = new MandehAmaniIn_DataSet();
                                    _dsMandehAmaniIn.DataSetName = "جدول اطلاعات امانی دریافتی";

                                    _mrt.RegData(_dsMandehAmaniIn);

                                    _mrt.Dictionary.Synchronize();
                                    _mrt.Design(true, this);

                                    // Answering No stores nothing, and the copy stays in the
                                    // Report folder.
                                    DialogResult _DialogResult = XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                    if (_DialogResult == DialogResult.Yes)
                                    {
                                        // The template copy is deleted before the design is saved
                                        // under the chosen name.
                                        File.Delete(_FilePathThree);


                                        StiUserReportDATA _StiUserReportDATA = new StiUserReportDATA();

                                        _StiUserReportDATA.ReportKey = reportKey;
                                        _StiUserReportDATA.ReportName = _RequsetStiReportFileNameForm.myReportFileName;
                                        _StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;

                                        string _ShamsiDateAsString = m_CommonDA.MiladiToShamsi(DateTime.Now); // 1397/09/16
                                        _StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(_ShamsiDateAsString);//2018/12/07
                                        _StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                        _StiUserReportDATA.Description = this.Text;

                                        string _FilePath = Application.StartupPath + "\\Report\\" + _RequsetStiReportFileNameForm.myReportFileName;

                                        // No CreateDirectory is needed here, because the copy
                                        // above already went into the same folder.
                                        _mrt.Save(_FilePath);

                                        _StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(_FilePath);
                                        File.Delete(_FilePath);

                                        // A successful insert refreshes the grid and lookup, as
                                        // for a new layout.
                                        bool _Result = m_StiUserReportDA.Insert(_StiUserReportDATA);
                                        if (_Result == true)
                                        {
                                            this.gridView1.ShowLoadingPanel();
                                            RefreshGrid();


                                            this.lookUpEdit_ActiveReport.Properties.DataSource = null;


                                            DataSet dsListStiReport = new DataSet();
                                            dsListStiReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                            DataRow newRow1 = dsListStiReport.Tables["stiUserReportDT"].NewRow();
                                            newRow1["ReportKey"] = this.reportKey;
                                            newRow1["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                            dsListStiReport.Tables["stiUserReportDT"].Rows.InsertAt(newRow1, 0);

                                            this.lookUpEdit_ActiveReport.Properties.DataSource = dsListStiReport.Tables["stiUserReportDT"];
                                            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                            string MyDefValue = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                            if (MyDefValue != "")
                                            {
                                                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(MyDefValue);
                                            }
                                            else
                                            {
                                                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsListStiReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Errors from the copy, the permission change, the designer, the
                                // file handling or the insert are all shown here.
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                            return;
                        }

                        break;

                    }
                case 5:
                    {
                        // Previews the grid's current rows, including the caption set in
                        // RefreshGrid.
                        this.gridView1.ShowRibbonPrintPreview();
                        break;
                    }
                case 6:
                    {
                        // Reset: delete the per-user grid layout and bounds files and close, so
                        // the next open uses the designer defaults.
                        DialogResult _DialogResult = XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (_DialogResult == DialogResult.Yes)
                        {
                            try
                            {
                                // File.Delete does not throw when the file is missing, so a reset
                                // works even if nothing was saved yet.
                                File.Delete(SavedGridViewLayoutFileName);
                                File.Delete(mListLayout);
                                // The flag is set before Close, because FormClosed would otherwise
                                // write both files again.
                                this._RestoreFormClick = true;
                                this.Close();
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Saves the grid layout and window bounds per user, unless a reset just deleted them.
        /// </summary>
        private void MandehAmaniIn_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this._RestoreFormClick) return;
            try
            {
                this.gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When the window is maximized or minimized its normal placement comes from
                // RestoreBounds, because Bounds would hold the maximized or minimized size.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // Arguments are passed as X, Y, Height, Width, the same order in which Load reads
                // them through ReadFromXML.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs each time the drop-down is about to open and leaves only the report name column
        /// visible.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit _lookUpEdit = sender as LookUpEdit;
            if (_lookUpEdit != null)
            {
                // PopulateColumns rebuilds the columns from the data source, so the hiding below
                // has to be repeated on every open.
                _lookUpEdit.Properties.PopulateColumns();

                _lookUpEdit.Properties.Columns["ReportKey"].Visible = false;
                _lookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                _lookUpEdit.Properties.Columns["CreateDate"].Visible = false;
                _lookUpEdit.Properties.Columns["CreateTime"].Visible = false;
                _lookUpEdit.Properties.Columns["Description"].Visible = false;
                _lookUpEdit.Properties.Columns["UserName"].Visible = false;

                _lookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Stores each new selection as this host's default for the report key; it also fires when
        /// code assigns EditValue, as the constructor and the rebuild paths do.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(this.lookUpEdit_ActiveReport.EditValue)));
        }

    }
}
