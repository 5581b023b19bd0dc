/*
 * Keeps the user-designed Stimulsoft report layouts stored under one report key and lets the user
 * list, create, edit, delete, import or rebuild them from a shipped default file, and pick the
 * active one. Each list comes from StiUserReportDA as the stiUserReportDT table. That table feeds
 * the grid, loaded on a worker thread by RefreshGrid, and the active-report lookup, which gets an
 * extra placeholder row at the top. Designs move as byte arrays: the designer's result is saved to
 * a file under the startup Report folder, read back into the record and the file deleted. The
 * chosen design is kept per machine through MyPcDefaultDA and rewritten whenever the lookup value
 * changes. Grid layout and window bounds are saved per user on close and restored on open, unless
 * the reset button has deleted them first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Net;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class ChartOfFasli_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Shared by the button handler for date and time values used when new records are built.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Reads and writes the stored designs; GetData also uses it from a worker thread while
        /// RefreshGrid runs.
        /// </summary>
        private StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Per-machine settings store; the active design name is kept under the setting reportKey +
        /// "_RepDefaultName".
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Groups every stored design this form shows; each query, insert and lookup row uses it.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the reset button just before Close, so FormClosed skips saving layouts that
        /// were just deleted.
        /// </summary>
        private bool _RestoreFormClick;

        /// <summary>
        /// Field initializers run before the constructor body, so SplashForm.mySaveLayoutPath and
        /// the current user must already be set when the form is created. With a path of C:\L and
        /// user id 7 this is C:\L\ChartOfFasli_stiUserReportFormGridView7.xml.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ChartOfFasli_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Holds the window position and size written by FormClosed and read in the Load handler,
        /// one file per user in the same folder as the grid layout.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\ChartOfFasli_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// ReportKey selects which stored designs the form lists and where new ones are filed.
        /// </summary>
        public ChartOfFasli_stiUserReportForm(string ReportKey)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            reportKey = ReportKey;

            this.Text = "طراحی گزارش توسط کاربر - گزارش نموداری خرید و فروش ماهانه";

            // The panel is shown here and hidden by RefreshGrid once its data has arrived.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void: it returns at its first await, so the constructor keeps
            // running while the grid data loads on a worker thread.
            RefreshGrid();

            DataSet ds = new DataSet();
            // A second, separate read of the same table, used only for the lookup so the grid's
            // table stays unchanged.
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // When the table is missing the lookup is left unbound and no active design is chosen.
            if (ds.Tables["stiUserReportDT"] == null) return;

            // The placeholder row carries only the key and a name; its other columns stay null. It
            // sits at index 0, so Rows[0] below always refers to it.
            var NewRow = ds.Tables["stiUserReportDT"].NewRow();
            NewRow["ReportKey"] = reportKey;
            NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);

            // DisplayMember and ValueMember are both ReportName, so EditValue is the plain design
            // name string and can be set straight from the saved setting.
            this.lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The host name is trimmed and lower-cased so the same machine always maps to one
            // setting. For reportKey "K" the setting read is "K_RepDefaultName".
            string strDefaultFileName1 = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty string means no design was saved for this machine and report.
            if (strDefaultFileName1 != "")
            {
                // Setting EditValue raises EditValueChanged, which writes the value back to the
                // per-machine setting.
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strDefaultFileName1);
            }
            else
            {
                // Row 0 is the placeholder inserted above, so with no saved choice the placeholder
                // name becomes active.
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// Rebinds the grid to a fresh copy of the stored designs. Callers show the loading panel
        /// first; this method hides it.
        /// </summary>
        private async void RefreshGrid()
        {
            this.gridView1.ViewCaption = this.Text;

            // The database read runs on the thread pool; after the await the code resumes on the
            // UI thread, so touching the controls below stays on that thread.
            DataSet ds = await Task<DataSet>.Run(() =>
            {
                return GetData();
            });

            // Hidden before the table check so the panel is cleared on both paths.
            this.gridView1.HideLoadingPanel();
            // A failed read has already shown its message and leaves no table.
            if (ds.Tables["stiUserReportDT"] == null)
                return;
            this.gridControl1.DataSource = ds.Tables["stiUserReportDT"];
            // Forces the columns to be created now, so the Columns["..."] lookups below find them.
            this.gridControl1.ForceInitialize();
            // The key and the raw design bytes are hidden and cannot be shown or filtered by the
            // user; ReportKey is still read from the focused row by the edit and delete buttons.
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

            // Restored after the columns exist, so the saved per-user layout is applied over the
            // defaults just set.
            try //جهت تنظیم نمایش اطلاعات اخرين باز شدن فرم
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                // A broken layout file only shows its message; the grid stays bound with the
                // default layout.
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs on a worker thread from RefreshGrid and touches no controls.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        private void ChartOfFasli_stiUserReportForm_Load(object sender, EventArgs e)
        {
            // Zero values mean "no saved bounds"; the check below then leaves the designer size in
            // place.
            int Left = 0;
            int Top = 0;
            int Height = 0;
            int Width = 0;
            // ReadFromXML fills the values in the same order CreateToXML receives them on close:
            // left, top, height, width.
            ReadFromXML(mListLayout, out Left, out Top, out Height, out Width); //جهت تنظیم مکان و ابعاد فرم

            // Bounds are applied only when both saved height and width are positive.
            if (Height > 0 && Width > 0)
            {
                // Negative saved coordinates are clamped to 0; a saved Left of -8 puts the form at
                // 0.
                this.Left = Left < 0 ? 0 : Left;
                this.Top = Top < 0 ? 0 : Top;
                this.Height = Height;
                this.Width = Width;
            }

            // TopMost is set only when "TopMost" occurs in SplashForm._Kit at an index greater
            // than 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Dispatches the group's header buttons by the integer in each button's Tag, 0 through 6;
        /// any other number does nothing. Convert.ToInt32 turns a null Tag into 0.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            int _TagNumber = Convert.ToInt32(e.Button.Properties.Tag);
            switch (_TagNumber)
            {
                case 0: //جهت ایجاد گزارش جدید
                    // The dialog collects the new design's name, exposed afterwards as
                    // myReportFileName; nothing happens unless it returns OK.
                    using (RequsetStiReportFileNameForm frm = new RequsetStiReportFileNameForm(reportKey))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // Static designer setting, set before each designer session so closing
                            // the designer does not ask to save a file; saving goes through this
                            // form instead.
                            StiDesigner.DontAskSaveReport = true;
                            StiReport stiReport = new StiReport();
                            // Assemblies the report script is compiled against; the edit and
                            // restore buttons assign the same list.
                            stiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                            // An empty typed data set is registered only to give the designer its
                            // table structure. The data set name becomes the data source name
                            // shown in the designer.
                            ChartForoosh_DataSet cds = new ChartForoosh_DataSet();
                            cds.DataSetName = "جدول اطلاعات";
                            stiReport.RegData(cds);

                            // Compile and Render run before the variables are added and the
                            // designer opens.
                            stiReport.Compile();
                            stiReport.Render();

                            //تعریف متغیر جهت تغییر شرط گزارش
                            stiReport.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                            //تعریف متغیر جهت تغییر نوع فاکتور
                            stiReport.Dictionary.Variables.Add("", "InvoiceType", "نوع فاکتور", typeof(int), "", false);

                            //همسان سازی
                            stiReport.Dictionary.Synchronize();

                            // Modal designer owned by this form; the code below runs only after
                            // the user closes it, and stiReport then holds the edited design.
                            stiReport.Design(true, this);

                            StiUserReportDATA _StiUserReportDATA = new StiUserReportDATA();
                            _StiUserReportDATA.ReportKey = reportKey;
                            _StiUserReportDATA.ReportName = frm.myReportFileName;
                            _StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            // The creation date is the current date converted to a Shamsi string
                            // and back through CommonDA.
                            string PersianToday1 = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                            _StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(PersianToday1);
                            _StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            _StiUserReportDATA.Description = this.Text;

                            try
                            {
                                // The file is only a carrier for the bytes: it is written, read
                                // into the record and deleted straight away. CreateDirectory does
                                // nothing if the folder exists and also creates any folder the
                                // chosen name adds.
                                string newFullPathReportFileName = Application.StartupPath + "\\Report\\" + frm.myReportFileName;
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(newFullPathReportFileName));
                                stiReport.Save(newFullPathReportFileName);

                                _StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(newFullPathReportFileName);
                                File.Delete(newFullPathReportFileName);

                                // The grid and lookup are refreshed only when Insert reports
                                // success.
                                if (m_StiUserReportDA.Insert(_StiUserReportDATA))
                                {
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    // Clearing the data source first makes the lookup rebind to
                                    // the new table rather than keep the old one.
                                    this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet ds1 = new DataSet();
                                    ds1 = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                    // The placeholder is rebuilt on each reload, since the fresh
                                    // table from the database does not contain it.
                                    var NewRow = ds1.Tables["stiUserReportDT"].NewRow();
                                    NewRow["ReportKey"] = reportKey;
                                    NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    ds1.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);

                                    this.lookUpEdit_ActiveReport.Properties.DataSource = ds1.Tables["stiUserReportDT"];
                                    this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    string strDefaultFileName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (strDefaultFileName != "")
                                    {
                                        this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strDefaultFileName);
                                    }
                                    else
                                    {
                                        this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds1.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                            }
                            catch (Exception m)
                            {
                                // Any failure while saving, reading or inserting shows its
                                // message; the design edited in the designer is then not stored.
                                XtraMessageBox.Show(m.Message);
                            }
                        }
                    }
                    break;
                case 1: //جهت ویرایش گزارش
                    int myRowIndex1 = this.gridView1.FocusedRowHandle;
                    // Proceeds only for a real data row, so group rows, the auto-filter row and an
                    // empty grid do nothing.
                    if (myRowIndex1 != GridControl.InvalidRowHandle && myRowIndex1 != GridControl.AutoFilterRowHandle && this.gridView1.IsDataRow(myRowIndex1))
                    {
                        // Key and name are read as the grid's display text and used together to
                        // find the stored record.
                        string keyReport1 = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                        string ReportName1 = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));

                        // The record is fetched fresh rather than taken from the grid's table, so
                        // bytes changed elsewhere since the last refresh are the ones edited.
                        StiUserReportDATA _StiUserReportDATA = m_StiUserReportDA.GetByReportName(keyReport1, ReportName1);
                        // Null means the row no longer exists in the database; the grid is
                        // refreshed and the handler returns.
                        if (_StiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        StiDesigner.DontAskSaveReport = true;
                        StiReport stiReport = new StiReport();
                        try
                        {
                            // The design is loaded from the stored bytes; the assemblies and data
                            // set are set again on the loaded report.
                            stiReport.Load(_StiUserReportDATA.StiReportFileStream);
                            stiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                            ChartForoosh_DataSet cds = new ChartForoosh_DataSet();
                            cds.DataSetName = "جدول اطلاعات";
                            stiReport.RegData(cds);

                            //تعریف متغیر جهت تغییر شرط گزارش
                            if (stiReport.Dictionary.Variables["myCondition"] == null)
                                stiReport.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                            //تعریف متغیر جهت تغییر نوع فاکتور
                            if (stiReport.Dictionary.Variables["InvoiceType"] == null)
                                stiReport.Dictionary.Variables.Add("", "InvoiceType", "نوع فاکتور", typeof(int), "", false);

                            //همسان سازی
                            stiReport.Dictionary.Synchronize();

                            stiReport.Design(true, this);

                            // The design is stored only if the user answers Yes after closing the
                            // designer.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // Same write, read and delete sequence as for a new design,
                                    // under the existing name.
                                    string newFullPathReportFileName1 = Application.StartupPath + "\\Report\\" + ReportName1;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(newFullPathReportFileName1));
                                    stiReport.Save(newFullPathReportFileName1);
                                    _StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(newFullPathReportFileName1);
                                    File.Delete(newFullPathReportFileName1);

                                    var networkCode = 0;
                                    // A non-zero code means the record was changed by another
                                    // user, and the message tells the user to reopen the form.
                                    this.m_StiUserReportDA.Update(_StiUserReportDATA, out networkCode);
                                    if (networkCode != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception n)
                                {
                                    XtraMessageBox.Show(n.Message);
                                }
                                // The grid is refreshed even when saving failed. The lookup is not
                                // rebuilt because the design name is unchanged.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }
                        catch (Exception m)
                        {
                            XtraMessageBox.Show(m.Message);
                        }
                    }
                    break;
                case 2: //جهت حذف گزارش
                    int myRowIndex2 = this.gridView1.FocusedRowHandle;
                    // Same data-row check as the edit button.
                    if (myRowIndex2 != GridControl.InvalidRowHandle && myRowIndex2 != GridControl.AutoFilterRowHandle && this.gridView1.IsDataRow(myRowIndex2))
                    {
                        string keyReport2 = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                        string ReportName2 = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));

                        StiUserReportDATA _StiUserReportDATA = m_StiUserReportDA.GetByReportName(keyReport2, ReportName2);
                        if (_StiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        // The record must exist both before the question and after it, since
                        // another user can delete it while the dialog is open.
                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Read again after confirmation for that reason; a null result
                            // refreshes the grid and returns without deleting.
                            _StiUserReportDATA = m_StiUserReportDA.GetByReportName(keyReport2, ReportName2);
                            if (_StiUserReportDATA == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            // Deletion is by key and name, the same pair used for lookups.
                            m_StiUserReportDA.Delete(keyReport2, ReportName2);
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet ds1 = new DataSet();
                            ds1 = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                            var NewRow = ds1.Tables["stiUserReportDT"].NewRow();
                            NewRow["ReportKey"] = reportKey;
                            NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            ds1.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);

                            this.lookUpEdit_ActiveReport.Properties.DataSource = ds1.Tables["stiUserReportDT"];
                            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            string strDefaultFileName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // If the machine's saved design is the one just deleted, the
                            // placeholder in row 0 becomes active. Both names go through
                            // SafeFarsiStr so they compare in the same form.
                            if (strDefaultFileName != "" && SafeFarsiStr(strDefaultFileName) != SafeFarsiStr(ReportName2))
                            {
                                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strDefaultFileName);
                            }
                            else
                            {
                                // This assignment also rewrites the per-machine setting through
                                // EditValueChanged, so the deleted name is no longer stored as the
                                // default.
                                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds1.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                    }
                    break;

                case 3: //جهت واردات از فایل دانلودی
                    {
                        // The Report folder is created if missing; a failure only shows a message
                        // and the file dialog still opens.
                        string NewDirReport = Application.StartupPath + "\\Report";
                        if (!Directory.Exists(NewDirReport))
                        {
                            try
                            {
                                Directory.CreateDirectory(NewDirReport);
                            }
                            catch (Exception m)
                            {
                                XtraMessageBox.Show(this, m.Message);
                            }
                        }

                        // Single .mrt selection that must exist, starting in the Report folder.
                        xtraOpenFileDialog1.InitialDirectory = NewDirReport;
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
                                XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                                return;
                            }

                            // Names longer than 50 characters are refused, and nothing is imported;
                            // the form stays open. The stored name is the file name with its .mrt
                            // extension.
                            if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                return;
                            }

                            // The record gets the selected file's name and the current user, date
                            // and time, as a new design does.
                            StiUserReportDATA _StiUserReportDATA = new StiUserReportDATA();
                            _StiUserReportDATA.ReportKey = reportKey;
                            _StiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                            _StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            string PersianToday1 = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                            _StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(PersianToday1);
                            _StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            _StiUserReportDATA.Description = this.Text;
                            // FileName is the full path; SafeFileName above is only the name part,
                            // for example Sales.mrt.
                            string sourceFile = xtraOpenFileDialog1.FileName;
                            try
                            {
                                // A read failure returns before anything is inserted.
                                _StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(sourceFile);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                                return;
                            }
                            // The designer runs only after the import has been stored.
                            if (m_StiUserReportDA.Insert(_StiUserReportDATA))
                            {
                                try
                                {
                                    StiDesigner.DontAskSaveReport = true;
                                    StiReport stiReport = new StiReport();
                                    // The designer opens on the source file after the insert.
                                    // Changes made there replace the stored bytes once it closes.
                                    stiReport.Load(xtraOpenFileDialog1.FileName);
                                    stiReport.Design(true, this);
                                    // The record is read back by the name just inserted, and its
                                    // bytes are replaced with the designer's result.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, _StiUserReportDATA.ReportName);
                                    importedData.StiReportFileStream = stiReport.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);

                                    gridView1.ShowLoadingPanel();
                                    // Grid and lookup are reloaded as after a new design, so the
                                    // imported name appears in both.
                                    RefreshGrid();

                                    this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet ds1 = new DataSet();
                                    ds1 = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                    var NewRow = ds1.Tables["stiUserReportDT"].NewRow();
                                    NewRow["ReportKey"] = reportKey;
                                    NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    ds1.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);

                                    this.lookUpEdit_ActiveReport.Properties.DataSource = ds1.Tables["stiUserReportDT"];
                                    this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    string strDefaultFileName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (strDefaultFileName != "")
                                    {
                                        this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strDefaultFileName);
                                    }
                                    else
                                    {
                                        this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds1.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                                catch (Exception m)
                                {
                                    XtraMessageBox.Show(m.Message);
                                }
                            }
                        }
                    }
                    break;
                case 4: //جهت برگشت به فایل دانلودی
                    {
                        // The shipped default for this report is ReportNULL\<reportKey>.mrt under
                        // the startup folder; it is copied to Report\<reportKey>.mrt and the copy
                        // is what the designer edits.
                        string myResoureReport = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                        string destinationFile = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                        string newDirPath = Application.StartupPath + "\\Report";
                        // With no shipped default the user is told so and the handler returns.
                        if (File.Exists(myResoureReport))
                        {
                            try
                            {
                                // Only a newly created Report folder gets the extra rule: the
                                // built-in Users group receives full control, inherited by files
                                // and subfolders.
                                if (!Directory.Exists(newDirPath))
                                {
                                    Directory.CreateDirectory(newDirPath);
                                    var buildInUserSid = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                    DirectorySecurity directorySecurity = Directory.GetAccessControl(newDirPath);
                                    var directoryAccess = new FileSystemAccessRule(buildInUserSid, FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow);
                                    directorySecurity.AddAccessRule(directoryAccess);
                                    Directory.SetAccessControl(newDirPath, directorySecurity);
                                }

                                // Overwrites any earlier copy of the default in the Report folder.
                                File.Copy(myResoureReport, destinationFile, true);

                                // As with a new design, a name is requested and nothing else is
                                // saved unless the dialog returns OK.
                                using (RequsetStiReportFileNameForm frm = new RequsetStiReportFileNameForm(reportKey))
                                {
                                    if (frm.ShowDialog() == DialogResult.OK)
                                    {
                                        StiDesigner.DontAskSaveReport = true;
                                        StiReport stiReport = new StiReport();
                                        stiReport.Load(destinationFile);

                                        stiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                        ChartForoosh_DataSet cds = new ChartForoosh_DataSet();
                                        cds.DataSetName = "جدول اطلاعات";
                                        stiReport.RegData(cds);

                                        //تعریف متغیر جهت تغییر شرط گزارش
                                        stiReport.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                                        //تعریف متغیر جهت تغییر نوع فاکتور
                                        stiReport.Dictionary.Variables.Add("", "InvoiceType", "نوع فاکتور", typeof(int), "", false);

                                        //همسان سازی
                                        stiReport.Dictionary.Synchronize();

                                        stiReport.Design(true, this);

                                        if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                        {
                                            // After a Yes answer the copied default is deleted;
                                            // the design is then saved under the chosen name.
                                            File.Delete(destinationFile);

                                            StiUserReportDATA _StiUserReportDATA = new StiUserReportDATA();
                                            _StiUserReportDATA.ReportKey = reportKey;
                                            _StiUserReportDATA.ReportName = frm.myReportFileName;
                                            _StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                            string PersianToday1 = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                            _StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(PersianToday1);
                                            _StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                            _StiUserReportDATA.Description = this.Text;

                                            // Same write, read and delete sequence as for a new
                                            // design, stored as a new record.
                                            string newFullPathReportFileName = Application.StartupPath + "\\Report\\" + frm.myReportFileName;
                                            stiReport.Save(newFullPathReportFileName);
                                            _StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(newFullPathReportFileName);
                                            File.Delete(newFullPathReportFileName);

                                            // Only a successful insert reloads the grid and the
                                            // lookup.
                                            if (m_StiUserReportDA.Insert(_StiUserReportDATA))
                                            {
                                                gridView1.ShowLoadingPanel();
                                                RefreshGrid();

                                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                                DataSet ds1 = new DataSet();
                                                ds1 = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                                var NewRow = ds1.Tables["stiUserReportDT"].NewRow();
                                                NewRow["ReportKey"] = reportKey;
                                                NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                                ds1.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);

                                                this.lookUpEdit_ActiveReport.Properties.DataSource = ds1.Tables["stiUserReportDT"];
                                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                                string strDefaultFileName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                                if (strDefaultFileName != "")
                                                {
                                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strDefaultFileName);
                                                }
                                                else
                                                {
                                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds1.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception m)
                            {
                                // Errors from the folder, copy, designer or insert steps all end
                                // here with their message.
                                XtraMessageBox.Show(m.Message);
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                            return;
                        }
                    }
                    break;
                case 5: //پیش نمایش چاپ
                    // Shows the grid's current rows, with the user's layout, in a print preview.
                    gridView1.ShowRibbonPrintPreview();
                    break;
                case 6: //جهت برگشت به تنظیمات اولیه فرم
                    // After confirmation both layout files are deleted and the form closes; the
                    // next opening starts with the designer's default size and grid layout.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // File.Delete does not fail on a file that is not there.
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            // Set before Close so FormClosed does not recreate the files just
                            // deleted.
                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception m)
                        {
                            XtraMessageBox.Show(m.Message);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Saves the grid layout and window bounds for the next opening, unless the reset button
        /// closed the form.
        /// </summary>
        private void ChartOfFasli_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this._RestoreFormClick) return;
            
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName); //ذخیره سازی مواردی مانند مقدار ستونها
                // RestoreBounds is used when the form is maximized or minimized, so the stored
                // size is the normal window size.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // Arguments go in the order ReadFromXML returns them: left, top, height, width.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width); //ذخیره سازی موقعیت و ابعاد فرم
            }
            catch (Exception m)
            {
                XtraMessageBox.Show(this, m.Message);
            }
        }

        /// <summary>
        /// Columns are regenerated from the data source each time the list opens, so every column
        /// except ReportName must be hidden again each time.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit edit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (edit != null)
            {
                // PopulateColumns builds one column per field of the bound table, so each name
                // used below must be a column of stiUserReportDT.
                edit.Properties.PopulateColumns();

                edit.Properties.Columns["ReportKey"].Visible = false;

                edit.Properties.Columns["StiReportFileStream"].Visible = false;

                edit.Properties.Columns["CreateDate"].Visible = false;

                edit.Properties.Columns["CreateTime"].Visible = false;

                edit.Properties.Columns["Description"].Visible = false;

                edit.Properties.Columns["UserName"].Visible = false;

                // ReportName is the only column left visible in the dropdown.
                edit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Writes the current lookup value as this machine's active design for the report key,
        /// including when EditValue is set by code.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null value into an empty string, which the constructor
            // later reads as "no saved design".
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(this.lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
