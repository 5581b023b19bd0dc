/*
 * Lists the saved report designs for one report key, lets the user create, edit, import, copy from
 * a template or delete them in the report designer, and remembers which design this computer uses.
 * The constructor loads the grid on a worker thread through RefreshGrid and GetData, and fills the
 * design picker at the same time. Each action under the group buttons writes the design bytes to
 * the database through m_StiUserReportDA, then reloads both the grid and the picker. The picker's
 * choice is stored per host name through m_MyPcDefaultDA. Grid layout and window bounds are read
 * when the form loads and written when it closes, unless the restore action deleted them first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;
using InvoiceTolid_J_FromFormul_DataSet = Welvevik.WinUI.Forms.stiDataSet.InvoiceTolid_J_FromFormul_DataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class InvoiceTolid_J_Fromformul_stiUserReportForm : Welvevik.WinUI.Forms.StiUserReport.MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Converts between Shamsi and Miladi dates and gives the current time for the CreateDate
        /// and CreateTime fields of each new design record.
        /// </summary>
        private CommonDA              m_CommonDA = null;
        /// <summary>
        /// Reads, inserts, updates and deletes design records. Records are identified by report key
        /// plus report name.
        /// </summary>
        private StiUserReportDA       m_StiUserReportDA = null;
        /// <summary>
        /// Per-computer settings store, keyed by the lower-cased host name and a setting name built
        /// from reportKey.
        /// </summary>
        private MyPcDefaultDA         m_MyPcDefaultDA = null;

        /// <summary>
        /// Report key passed to the constructor. It filters every design query and is written into
        /// every new record.
        /// </summary>
        private string                reportKey = null;
        /// <summary>
        /// Set only by the restore action, so that FormClosed does not write back the layout files
        /// that action has just deleted.
        /// </summary>
        private bool                  _RestoreFormClick = false;

        /// <summary>
        /// Grid layout file, one per user. For example, a save path of C:\L and user id 7 give
        /// C:\L\InvoiceTolid_J_Fromformul_stiUserReportFormGridView7.xml. The value is fixed when
        /// the form is constructed.
        /// </summary>
        private string                SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" +
                                                                    "InvoiceTolid_J_Fromformul_stiUserReportFormGridView" +
                                                                    HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Window bounds file for this form, also per user. ReadFromXML reads it in Load and
        /// CreateToXML writes it in FormClosed.
        /// </summary>
        private string                mListLayout                 = SplashForm.mySaveLayoutPath + "\\" +
                                                                    "InvoiceTolid_J_Fromformul_stiUserReportFormLayout" +
                                                                    HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Builds the form for one report key. The grid load starts first and is not awaited, so
        /// the picker below is filled while the grid query may still be running.
        /// </summary>
        public InvoiceTolid_J_Fromformul_stiUserReportForm(string ReportKey)
        {
            // The designer controls must exist before the loading panel, the grid and the picker
            // below are used.
            InitializeComponent();
            //---------------------------------------------------------------------------
            //  DA Object(s) initialization
            //---------------------------------------------------------------------------
            m_CommonDA            = new CommonDA();
            // Each data-access object is created once and reused by every button action for the
            // life of the form.
            m_StiUserReportDA     = new StiUserReportDA();
            m_MyPcDefaultDA       = new MyPcDefaultDA();

            //---------------------------------------------------------------------------
            //  Local variables initialization
            //---------------------------------------------------------------------------
            reportKey  = ReportKey;
            // The caption also becomes the grid's view caption in RefreshGrid and the Description
            // of every record this form inserts.
            this.Text  = "طراحی گزارش توسط کاربر - فاکتور تجزیه طبق فرمول";
            //---------------------------------------------------------------------------
            //  Accessing Data
            //---------------------------------------------------------------------------
            gridView1.ShowLoadingPanel();
            // Runs up to its first await and returns, so the constructor goes on while GetData
            // runs on a worker thread.
            RefreshGrid();
            //---------------------------------------------------------------------------
            //  Load lookupedit
            //---------------------------------------------------------------------------
            DataSet ds                    = new DataSet();

            // This is a second, synchronous query of the same designs, separate from the grid's
            // copy, so the picker gets its own table with an extra row.
            ds                            = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // When the query yields no table, the constructor stops here and the picker keeps no
            // data source and no value.
            if (ds.Tables["stiUserReportDT"] == null) return;
            // Builds the fixed default-design entry. It carries only ReportKey and ReportName and
            // no file bytes.
            DataRow _DtRow                = ds.Tables["stiUserReportDT"].NewRow();
            _DtRow["ReportKey"]           = reportKey;
            _DtRow["ReportName"]          = SafeFarsiStr("طرح پیش فرض");
            // Inserting at index 0 puts the default entry first, and it is the fallback chosen
            // below when no per-host name is stored.
            ds.Tables["stiUserReportDT"].Rows.InsertAt(_DtRow, 0);

            lookUpEdit_ActiveReport.Properties.DataSource    = ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Display and value are both ReportName, so EditValue is the name string. The stored
            // setting and the delete check compare by name.
            lookUpEdit_ActiveReport.Properties.ValueMember   = "ReportName";
            //---------------------------------------------------------------------------
            //  App Param Initialization
            //---------------------------------------------------------------------------
            string MyHostName             = Dns.GetHostName().Trim().ToLower();
            // Reads the setting named reportKey plus "_RepDefaultName". For key R1 this is
            // "R1_RepDefaultName". An empty string means no choice has been stored on this host.
            string value                  = m_MyPcDefaultDA.GetStringByName(MyHostName, reportKey + "_RepDefaultName");

            if (value != "")
            {
                // Setting EditValue fires EditValueChanged, which writes the name back to the same
                // per-host setting.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(value);
            }
            else
            {
                // With no stored choice, the first row is used. That is the default-design entry
                // inserted above.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// Reloads the design grid. The query runs off the UI thread, and the code after the await
        /// runs back on the UI thread, where the grid controls can be touched. Every caller calls
        /// ShowLoadingPanel first, and this method hides it.
        /// </summary>
        private async void RefreshGrid()
        {
            // Repeats the form caption as the grid caption, which ShowViewCaption in the designer
            // makes visible and which appears in the print preview.
            gridView1.ViewCaption         = this.Text;

            // GetData runs on a thread-pool thread so the form stays responsive while the database
            // is queried.
            DataSet ds                    = await Task.Run(() => { return GetData(); });

            // The panel is hidden before the table check, so it goes away even when no table came
            // back.
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (ds.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource       = ds.Tables["stiUserReportDT"];
            // Forces the view to build its columns from the new source now, so the Columns lookups
            // below find them.
            gridControl1.ForceInitialize();

            // ReportKey and the file bytes stay in the row data but are hidden. The user also
            // cannot show them again from the column chooser or filter on them.
            gridView1.Columns["ReportKey"].Visible                  = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter   = false;

            gridView1.Columns["StiReportFileStream"].Visible                  = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter   = false;

            // The remaining columns get Persian captions. These are set before the saved layout is
            // restored, so the saved layout is applied on top of them.
            gridView1.Columns["ReportName"].Caption     = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption     = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption     = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption    = "توضیحات";
            gridView1.Columns["UserName"].Caption       = "نام کاربر";

            try
            {
                // The saved layout is applied only when its file exists. On first use, or after
                // the restore action, the grid keeps the settings made above.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    // Restoring after every reload also resets any column changes made since the
                    // last save.
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                // A layout file that fails to load is reported, and the grid keeps the settings
                // made above.
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        //-----------------------------------------------------------------------------------
        //  Accessing Data
        //-----------------------------------------------------------------------------------
        private DataSet GetData()
        {
            // Runs on a worker thread from RefreshGrid, so it only queries and does not touch
            // controls.
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        //-----------------------------------------------------------------------------------
        //  Form_Load
        //-----------------------------------------------------------------------------------
        private void InvoiceTolid_J_Fromformul_stiUserReportForm_Load(object sender, EventArgs e)
        {
            // Receive the saved window bounds. A height or width of zero or less means no usable
            // bounds were saved.
            int _left    = 0;
            int _top     = 0;
            int _height  = 0;
            int _width   = 0;

            // The bounds file holds the window position and size that FormClosed saved last time.
            ReadFromXML(mListLayout, out _left, out _top, out _height, out _width);

            // The bounds are applied only when both height and width are positive. Otherwise the
            // form keeps its designer size of 1083 by 539.
            if ((_height > 0) && (_width > 0))
            {
                // Negative coordinates are clamped to zero. For example, a saved left of -8 and
                // top of 20 put the form at 0, 20.
                this.Left    = (_left < 0) ? 0 : _left;
                this.Top     = (_top < 0) ? 0 : _top;
                this.Height  = _height;
                this.Width   = _width;
            }

            // TopMost is turned on when an ordinal search finds the "TopMost" marker in the kit
            // string at a position above zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }


        //-----------------------------------------------------------------------------------
        //  GroupControl_UserReport_CustomButtonClick
        //-----------------------------------------------------------------------------------
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Each custom button carries a tag from 0 to 6 that picks the action below. Any other
            // tag matches no case and does nothing.
            Int32 _Tag = Convert.ToInt32(e.Button.Properties.Tag);

            switch (_Tag)
            {
                //*************************************************
                //  Add Report
                //*************************************************
                case 0: 

                    // This using statement covers only the if statement below, so the name dialog
                    // is disposed after the whole create-and-save step, and myReportFileName can
                    // still be read inside it.
                    using (RequsetStiReportFileNameForm _RequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))

                    if (_RequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                    {
                        // Turns off the designer's own save prompt. Saving is done by this form,
                        // through the database record.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

                        Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();

                        // Assemblies the report compiler references when the report's script is
                        // compiled.
                        report.ReferencedAssemblies = new String[] {"System.Dll",
                                                                    "System.Drawing.Dll",
                                                                    "System.Windows.Forms.Dll",
                                                                    "System.Data.Dll",
                                                                    "System.Xml.Dll",
                                                                    "Stimulsoft.Controls.Dll",
                                                                    "Stimulsoft.Base.Dll",
                                                                    "Stimulsoft.Report.Dll",
                                                                    "EllaLin.dll"};

                        // A fresh typed data set gives the designer the table and column structure
                        // to place fields from. The name set below is shown as the data source
                        // name.
                        InvoiceTolid_J_FromFormul_DataSet _StiDataSet = new Welvevik.WinUI.Forms.stiDataSet.InvoiceTolid_J_FromFormul_DataSet();

                        _StiDataSet.DataSetName = "جداول فاکتور تجزیه طبق فرمول";
                        // When the kit string lacks the ProductFanniCode marker, that column is
                        // removed from all four tables before they are registered, so the designer
                        // does not offer it.
                        if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                        {
                            _StiDataSet.Tables["اطلاعات فاکتور"].Columns.Remove("ProductFanniCode");
                            _StiDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                            _StiDataSet.Tables["اطلاعات فرمول"].Columns.Remove("ProductFanniCode");
                            _StiDataSet.Tables["اطلاعات اقلام فرمول"].Columns.Remove("ProductFanniCode");
                        }

                        // Registration must happen before Compile and Synchronize, so that the
                        // report's dictionary sees these tables.
                        report.RegData(_StiDataSet);

                        report.Compile();
                        report.Render();
                        // Synchronize brings the report dictionary in line with the registered
                        // data set, so the designer lists its tables and columns.
                        report.Dictionary.Synchronize();

                        // Opens the designer modally with this form as owner, and returns when the
                        // user closes it.
                        report.Design(true, this);

                        // A record is built and stored whether or not the user changed anything in
                        // the designer.
                        StiUserReportDATA _StiUserReportDATA      = new StiUserReportDATA();

                        _StiUserReportDATA.ReportKey              = reportKey;
                        _StiUserReportDATA.ReportName             = _RequsetStiReportFileNameForm.myReportFileName;
                        _StiUserReportDATA.UserId                 = HomePageForm.CurrentUser_Data.UserId;

                        // The current moment is converted to a Shamsi string and then back to a
                        // Miladi DateTime for CreateDate. The time of day is stored separately in
                        // CreateTime.
                        string _currentShamsiDate                 = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        DateTime    _currentMiladiDate                 = m_CommonDA.ShamsiToMiladi(_currentShamsiDate);

                        _StiUserReportDATA.CreateDate             = _currentMiladiDate;
                        _StiUserReportDATA.CreateTime             = m_CommonDA.CurrentTimeLong();
                        _StiUserReportDATA.Description            = this.Text;

                        try
                        {
                            // The report is written to a file under the Report folder named after
                            // the user's chosen name, read back as bytes, and then deleted. Only
                            // the bytes are kept, in the record.
                            string _fileSrompath                      = Application.StartupPath + "\\Report\\" + _RequsetStiReportFileNameForm.myReportFileName;

                            // CreateDirectory makes the Report folder when it is absent, and does
                            // nothing when it already exists.
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(_fileSrompath));
                            report.Save(_fileSrompath);

                            _StiUserReportDATA.StiReportFileStream    = System.IO.File.ReadAllBytes(_fileSrompath);

                            System.IO.File.Delete(_fileSrompath);

                            // Grid and picker are reloaded only when the insert reports success.
                            // Otherwise the file has already been deleted and nothing is shown.
                            if (m_StiUserReportDA.Insert(_StiUserReportDATA))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                
                                //Lookupedit Refresh
                                lookUpEdit_ActiveReport.Properties.DataSource = null;

                                DataSet _ds                    = new DataSet();

                                _ds                            = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow _DtRow                = _ds.Tables["stiUserReportDT"].NewRow();
                                _DtRow["ReportKey"]           = reportKey;
                                _DtRow["ReportName"]          = SafeFarsiStr("طرح پیش فرض");
                                _ds.Tables["stiUserReportDT"].Rows.InsertAt(_DtRow, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource    = _ds.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember   = "ReportName";
                                //------------------------------
                                //  App Param Initialization
                                //------------------------------
                                string MyHostName = Dns.GetHostName().Trim().ToLower();
                                // The stored choice is read again, so the picker goes back to the
                                // same design after being rebuilt.
                                string value      = m_MyPcDefaultDA.GetStringByName(MyHostName, reportKey + "_RepDefaultName");

                                if (value != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(value);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors in the save, read, delete and insert steps are shown, and the
                            // record is not stored.
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
                //*************************************************
                //  Edit Report
                //*************************************************
                case 1:

                    // This case edits the design in the focused grid row.
                    Int32    _focussedRowHandle1;

                    _focussedRowHandle1 = gridView1.FocusedRowHandle;

                    // Goes on only for a real data row. Int32.MinValue is the invalid handle, the
                    // auto-filter row is excluded, and IsDataRow rejects group rows.
                    if (_focussedRowHandle1 != Int32.MinValue && _focussedRowHandle1 != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(_focussedRowHandle1))
                    {
                        // Key and name are read as displayed text, and together they locate the
                        // stored record.
                        string _ReportKey   = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string _ReportNames = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        // The record is loaded fresh from the database, so edits start from its
                        // current bytes and not from the grid's copy.
                        StiUserReportDATA _userReportDATA = m_StiUserReportDA.GetByReportName(_ReportKey, _ReportNames);

                        // A null result means the record is gone from the database. The grid is
                        // reloaded so the row disappears, and the action stops.
                        if (_userReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

                        Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();

                        try
                        {
                            // The stored bytes are loaded into the report before the data set is
                            // registered, so the existing layout keeps its bindings to the same
                            // table names.
                            report.Load(_userReportDATA.StiReportFileStream);

                            report.ReferencedAssemblies = new String[] {"System.Dll",
                                                                        "System.Drawing.Dll",
                                                                        "System.Windows.Forms.Dll",
                                                                        "System.Data.Dll",
                                                                        "System.Xml.Dll",
                                                                        "Stimulsoft.Controls.Dll",
                                                                        "Stimulsoft.Base.Dll",
                                                                        "Stimulsoft.Report.Dll",
                                                                        "EllaLin.dll"};

                            InvoiceTolid_J_FromFormul_DataSet _StiDataSet = new Welvevik.WinUI.Forms.stiDataSet.InvoiceTolid_J_FromFormul_DataSet();
                            _StiDataSet.DataSetName = "جداول فاکتور تجزیه طبق فرمول";

                            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                            {
                                _StiDataSet.Tables["اطلاعات فاکتور"].Columns.Remove("ProductFanniCode");
                                _StiDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                                _StiDataSet.Tables["اطلاعات فرمول"].Columns.Remove("ProductFanniCode");
                                _StiDataSet.Tables["اطلاعات اقلام فرمول"].Columns.Remove("ProductFanniCode");
                            }

                            report.RegData(_StiDataSet);
                            // No Compile or Render is done here. Synchronize alone refreshes the
                            // dictionary against the current data set, including any removal of
                            // ProductFanniCode.
                            report.Dictionary.Synchronize();

                            report.Design(true, this);

                            // The user's answer decides whether the designer result is stored.
                            // Answering No discards the edits and also skips the grid reload.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file takes the row's report name, so an
                                    // imported name such as a.mrt is also written as a.mrt.
                                    string _fileSrompath = Application.StartupPath + "\\Report\\" + _ReportNames;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(_fileSrompath));
                                    report.Save(_fileSrompath);
                                    _userReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(_fileSrompath);
                                    System.IO.File.Delete(_fileSrompath);

                                    Int32 resultChanged;
                                    // The out value is nonzero when the concurrency check fails,
                                    // meaning another user changed the record first, and then a
                                    // message tells the user to reopen the form.
                                    m_StiUserReportDA.Update(_userReportDATA, out resultChanged); // Update With Concurrency Check
                                    if (resultChanged != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }

                                // The grid is reloaded after any Yes answer, including after a
                                // failed save, so it shows what is actually stored.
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
                //*************************************************
                //  Delete Report
                //*************************************************
                case 2:

                    // This case deletes the design in the focused grid row.
                    Int32    _focussedRowHandle2;

                    _focussedRowHandle2 = gridView1.FocusedRowHandle;

                    // Same focused-row check as editing: only real data rows, not group rows, the
                    // filter row or the invalid handle.
                    if (_focussedRowHandle2 != Int32.MinValue && _focussedRowHandle2 != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(_focussedRowHandle2))
                    {
                        string _ReportKey   = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string _ReportNames = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        // This first lookup catches a row that was already deleted before the
                        // confirmation dialog is shown.
                        StiUserReportDATA _userReportDATA = m_StiUserReportDA.GetByReportName(_ReportKey, _ReportNames);

                        if (_userReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // The record is looked up again after the user confirms, because
                            // another user may have deleted it while the dialog was open.
                            if (m_StiUserReportDA.GetByReportName(_ReportKey, _ReportNames) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            // Deletion is by report key plus name, the same pair used to find the
                            // record.
                            m_StiUserReportDA.Delete(_ReportKey, _ReportNames);
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            //Lookupedit Refresh
                            lookUpEdit_ActiveReport.Properties.DataSource = null;

                            DataSet _ds                    = new DataSet();

                            _ds                            = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            DataRow _DtRow                = _ds.Tables["stiUserReportDT"].NewRow();
                            _DtRow["ReportKey"]           = reportKey;
                            _DtRow["ReportName"]          = SafeFarsiStr("طرح پیش فرض");
                            _ds.Tables["stiUserReportDT"].Rows.InsertAt(_DtRow, 0);

                            lookUpEdit_ActiveReport.Properties.DataSource    = _ds.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember   = "ReportName";
                            //------------------------------
                            //  App Param Initialization
                            //------------------------------
                            string MyHostName = Dns.GetHostName().Trim().ToLower();
                            string value      = m_MyPcDefaultDA.GetStringByName(MyHostName, reportKey + "_RepDefaultName");

                            // When the stored choice is the design just deleted, it is not
                            // reselected. The picker falls back to the default entry at row 0, and
                            // EditValueChanged then stores that name for this host.
                            if (value != "" && SafeFarsiStr(value) != SafeFarsiStr(_ReportNames))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(value);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                    }
                    break;
                //*************************************************
                //  Open Report
                //*************************************************
                case 3:

                    // Folder the file dialog starts in. It is created when absent so the dialog
                    // can open there, and a failure is only reported.
                    string _reportPath1 = Application.StartupPath + "\\Report";

                    if (!System.IO.Directory.Exists(_reportPath1))
                    {
                        try
                        {
                            System.IO.Directory.CreateDirectory(_reportPath1);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }

                    xtraOpenFileDialog1.InitialDirectory    = _reportPath1;
                    // Only .mrt files can be picked. The file must exist, and just one can be
                    // chosen.
                    xtraOpenFileDialog1.Filter              = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName            = "";
                    xtraOpenFileDialog1.CheckFileExists     = true;
                    xtraOpenFileDialog1.ValidateNames       = true;
                    xtraOpenFileDialog1.RestoreDirectory    = true;
                    xtraOpenFileDialog1.Multiselect         = false;

                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // SafeFileName is the name without the folder. It becomes the record's
                        // ReportName, including the .mrt extension.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }

                        // Names longer than 50 characters are refused, and the import stops.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }
                        //------------------------------------------------------------------

                        StiUserReportDATA _StiUserReportDATA  = new StiUserReportDATA();

                        _StiUserReportDATA.ReportKey          = reportKey;
                        _StiUserReportDATA.ReportName         = xtraOpenFileDialog1.SafeFileName;
                        _StiUserReportDATA.UserId             = HomePageForm.CurrentUser_Data.UserId;

                        string _currentShamsiDate             = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        DateTime _currentMiladiDate                = m_CommonDA.ShamsiToMiladi(_currentShamsiDate);

                        _StiUserReportDATA.CreateDate         = _currentMiladiDate;
                        _StiUserReportDATA.CreateTime         = m_CommonDA.CurrentTimeLong();
                        _StiUserReportDATA.Description        = this.Text;

                        string _FileSrompath = xtraOpenFileDialog1.FileName;

                        try
                        {
                            // A file that cannot be read stops the import before anything is
                            // inserted.
                            _StiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(_FileSrompath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }

                        // The designer opens only after a successful insert. What the user leaves
                        // in the designer is then written over the inserted bytes.
                        if (m_StiUserReportDA.Insert(_StiUserReportDATA))
                        {
                            try
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

                                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();

                                // The report is loaded from the picked file and not from the
                                // database. No data set is registered, so the designer shows the
                                // file's own dictionary.
                                report.Load(xtraOpenFileDialog1.FileName);
                                report.Design(true, this);
                                // The new record is fetched back by this form's report key and the
                                // file name, so Update works on the stored copy.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, _StiUserReportDATA.ReportName);
                                // The designer result is taken straight into memory as bytes, with
                                // no temporary file.
                                importedData.StiReportFileStream = report.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);

                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                //Lookupedit Refresh
                                lookUpEdit_ActiveReport.Properties.DataSource = null;

                                DataSet _ds                    = new DataSet();

                                _ds                            = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow _DtRow                = _ds.Tables["stiUserReportDT"].NewRow();
                                _DtRow["ReportKey"]           = reportKey;
                                _DtRow["ReportName"]          = SafeFarsiStr("طرح پیش فرض");
                                _ds.Tables["stiUserReportDT"].Rows.InsertAt(_DtRow, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource    = _ds.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember   = "ReportName";
                                //------------------------------
                                //  App Param Initialization
                                //------------------------------
                                string MyHostName = Dns.GetHostName().Trim().ToLower();
                                string value      = m_MyPcDefaultDA.GetStringByName(MyHostName, reportKey + "_RepDefaultName");

                                if (value != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(value);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
                //*************************************************
                //  Default Report
                //*************************************************
                case 4:
                    // Template file under the ReportNULL folder, named after the report key. For
                    // key R1 this is ReportNULL\R1.mrt, copied to Report\R1.mrt.
                    string DefaultReportPath = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    string SourReportPath    = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    string _reportPath2      = Application.StartupPath + "\\Report";

                    // Without a template, a message is shown and nothing else happens.
                    if (System.IO.File.Exists(DefaultReportPath))
                    {
                        try
                        {
                            // When this action creates the Report folder, it also grants the
                            // built-in Users group full control. The grant is inherited by files
                            // and subfolders, so any user of the machine can write there later.
                            if (!System.IO.Directory.Exists(_reportPath2))
                            {
                                System.IO.Directory.CreateDirectory(_reportPath2);

                                SecurityIdentifier sid       = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                DirectorySecurity  dirSec    = System.IO.Directory.GetAccessControl(_reportPath2);
                                FileSystemAccessRule rule    = new FileSystemAccessRule(sid,
                                                                                        FileSystemRights.FullControl,
                                                                                        InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                                                                                        PropagationFlags.None,
                                                                                        AccessControlType.Allow);

                                dirSec.AddAccessRule(rule);
                                System.IO.Directory.SetAccessControl(_reportPath2, dirSec);
                            }

                            // The template is copied over any earlier copy with the same name, and
                            // the designer then works on the copy, leaving the template unchanged.
                            System.IO.File.Copy(DefaultReportPath, SourReportPath, true);

                            // This using covers only the if statement below. Cancelling the name
                            // dialog leaves the copied file in the Report folder.
                            using (RequsetStiReportFileNameForm _RequsetStiReportFileNameForm2 = new RequsetStiReportFileNameForm(reportKey))

                            if (_RequsetStiReportFileNameForm2.ShowDialog() == DialogResult.OK)
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();

                                // Loads the copied template. The data set registered next supplies
                                // the tables its fields refer to.
                                report.Load(SourReportPath);
                                report.ReferencedAssemblies = new String[] {"System.Dll",
                                                                            "System.Drawing.Dll",
                                                                            "System.Windows.Forms.Dll",
                                                                            "System.Data.Dll",
                                                                            "System.Xml.Dll",
                                                                            "Stimulsoft.Controls.Dll",
                                                                            "Stimulsoft.Base.Dll",
                                                                            "Stimulsoft.Report.Dll",
                                                                            "EllaLin.dll"};

                                InvoiceTolid_J_FromFormul_DataSet _StiDataSet = new Welvevik.WinUI.Forms.stiDataSet.InvoiceTolid_J_FromFormul_DataSet();
                                _StiDataSet.DataSetName = "جداول فاکتور تجزیه طبق فرمول";
                                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                                {
                                    _StiDataSet.Tables["اطلاعات فاکتور"].Columns.Remove("ProductFanniCode");
                                    _StiDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                                    _StiDataSet.Tables["اطلاعات فرمول"].Columns.Remove("ProductFanniCode");
                                    _StiDataSet.Tables["اطلاعات اقلام فرمول"].Columns.Remove("ProductFanniCode");
                                }

                                report.RegData(_StiDataSet);
                                report.Dictionary.Synchronize();
                                report.Design(true, this);

                                // On Yes, the copy is deleted, and the result is saved under the
                                // chosen name, read back and inserted as a new record. On No,
                                // nothing is stored and the copy stays.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    System.IO.File.Delete(SourReportPath);

                                    StiUserReportDATA _StiUserReportDATA      = new StiUserReportDATA();

                                    _StiUserReportDATA.ReportKey              = reportKey;
                                    _StiUserReportDATA.ReportName             = _RequsetStiReportFileNameForm2.myReportFileName;
                                    _StiUserReportDATA.UserId                 = HomePageForm.CurrentUser_Data.UserId;

                                    string _currentShamsiDate                 = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                    DateTime    _currentMiladiDate                 = m_CommonDA.ShamsiToMiladi(_currentShamsiDate);

                                    _StiUserReportDATA.CreateDate             = _currentMiladiDate;
                                    _StiUserReportDATA.CreateTime             = m_CommonDA.CurrentTimeLong();
                                    _StiUserReportDATA.Description            = this.Text;

                                    string _fileSrompath                      = Application.StartupPath + "\\Report\\" + _RequsetStiReportFileNameForm2.myReportFileName;

                                    // Unlike creating a new design, this does not create the
                                    // folder first. It relies on the Report folder used for the
                                    // copy above.
                                    report.Save(_fileSrompath);

                                    _StiUserReportDATA.StiReportFileStream    = System.IO.File.ReadAllBytes(_fileSrompath);

                                    System.IO.File.Delete(_fileSrompath);

                                    if (m_StiUserReportDA.Insert(_StiUserReportDATA))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        //Lookupedit Refresh
                                        lookUpEdit_ActiveReport.Properties.DataSource = null;

                                        DataSet _ds                   = new DataSet();

                                        _ds                           = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow _DtRow                = _ds.Tables["stiUserReportDT"].NewRow();
                                        _DtRow["ReportKey"]           = reportKey;
                                        _DtRow["ReportName"]          = SafeFarsiStr("طرح پیش فرض");
                                        _ds.Tables["stiUserReportDT"].Rows.InsertAt(_DtRow, 0);

                                        lookUpEdit_ActiveReport.Properties.DataSource    = _ds.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember   = "ReportName";
                                        //------------------------------
                                        //  App Param Initialization
                                        //------------------------------
                                        string MyHostName = Dns.GetHostName().Trim().ToLower();
                                        string value      = m_MyPcDefaultDA.GetStringByName(MyHostName, reportKey + "_RepDefaultName");

                                        if (value != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(value);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure in copying, the permission change, designing or
                            // inserting is shown, and the action ends.
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                    break;
                //*************************************************
                //  Print or Preview
                //*************************************************
                case 5:
                    // Shows a print preview of the grid itself, with its caption and current
                    // layout, not of a report design.
                    gridView1.ShowRibbonPrintPreview();
                    break;
                //*************************************************
                //  Restore Form Click
                //*************************************************
                case 6:
                    // After confirmation, both layout files are deleted and the form closes, so it
                    // opens next time with the designer size and the grid settings from
                    // RefreshGrid.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            System.IO.File.Delete(SavedGridViewLayoutFileName);
                            System.IO.File.Delete(mListLayout);

                            // Set before Close, so FormClosed sees it and does not save the layout
                            // again.
                            _RestoreFormClick = true;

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

        //-----------------------------------------------------------------------------------
        //  Form_FormClosed
        //-----------------------------------------------------------------------------------
        private void InvoiceTolid_J_Fromformul_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skips saving after the restore action, so the files just deleted stay deleted.
            if (_RestoreFormClick == true)
            {
                return;
            }

            try
            {
                // Saves the grid layout to the per-user file that RefreshGrid restores.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When the window is minimized or maximized, RestoreBounds gives its normal
                // position and size, so Load restores a normal window and not a full-screen or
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
        /// Columns are rebuilt each time the list is about to open, because the data source is
        /// replaced after every add, import and delete.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                // PopulateColumns creates one column per table column. Every column except
                // ReportName is then hidden, so the list shows only the names.
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["ReportKey"].Visible           = false;
                edit.Properties.Columns["StiReportFileStream"].Visible = false;
                edit.Properties.Columns["CreateDate"].Visible          = false;
                edit.Properties.Columns["CreateTime"].Visible          = false;
                edit.Properties.Columns["Description"].Visible         = false;
                edit.Properties.Columns["UserName"].Visible            = false;

                edit.Properties.Columns["ReportName"].Caption          = "نام گزارش";
            }
        }

        /// <summary>
        /// Runs whenever the picker value changes, including when the constructor or a button
        /// action sets it, and stores the chosen name as this host's design for reportKey.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            string MyHostName = Dns.GetHostName().Trim().ToLower();

            // An empty selection is stored as the empty string, which the next lookup treats as no
            // stored choice.
            m_MyPcDefaultDA.UpdateString(MyHostName, reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
