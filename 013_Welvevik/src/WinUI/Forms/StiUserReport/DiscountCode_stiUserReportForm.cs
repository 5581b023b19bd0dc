/*
 * Lists, creates, edits, imports and deletes Stimulsoft report designs that StiUserReportDA stores
 * as byte arrays under one report key, and lets the user pick which design this machine uses. The
 * constructor binds the lookup and starts RefreshGrid, which loads the grid off the UI thread.
 * Every button action that changes the store runs RefreshGrid again and rebuilds the lookup in the
 * same steps. Designs pass through a temporary .mrt file in the Report folder beside the
 * executable: the designer works on a StiReport, the file is saved, read back into bytes and
 * deleted before the insert or update. The chosen design name is written per host name on every
 * EditValueChanged, and grid and window layouts are saved to per-user XML files on close unless a
 * reset is under way.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;
using DataSet = System.Data.DataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class DiscountCode_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Each data-access object is created once in the constructor and reused by every handler
        /// below.
        /// </summary>
        private MODEL.DA.CommonDA m_CommonDA;
        private MODEL.DA.StiUserReportDA m_StiUserReportDA;
        private MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Scopes every query, insert and default-name lookup. It is set once from the constructor
        /// argument and is also written into each new record and into the lookup's placeholder row.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the reset button, just before Close, so FormClosed skips saving layouts that
        /// were just deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Per-user grid layout file: user 7 gives the layout path plus
        /// \DiscountCode_stiUserReportFormGridView7.xml. Field initializers run before the
        /// constructor body, so HomePageForm.CurrentUser_Data must already be set when the form is
        /// created.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\DiscountCode_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Per-user file holding the form's position and size, read by ReadFromXML on Load and
        /// written by CreateToXML on close.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\DiscountCode_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        public DiscountCode_stiUserReportForm(string ReportKey)
        {
            InitializeComponent();

            m_CommonDA = new MODEL.DA.CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MODEL.DA.MyPcDefaultDA();

            reportKey = ReportKey;

            Text = "طراحی گزارش توسط کاربر - چاپ کارت تخفیف";
            // The loading panel is shown here and hidden by RefreshGrid once its background read
            // finishes.
            gridView1.ShowLoadingPanel();

            // RefreshGrid is async void and not awaited, so the constructor carries on and builds
            // the lookup with its own synchronous read while the grid data is still loading.
            RefreshGrid();

            DataSet ds = new DataSet();
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table the lookup stays unbound and no default is chosen.
            if (ds.Tables["stiUserReportDT"] == null) return;
            // A placeholder row goes in at index 0 with only ReportKey and a fixed name set; its
            // other columns stay DBNull, so the first lookup entry never maps to a stored design.
            DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Both members are ReportName, so EditValue is the name string itself, and that name
            // is what gets stored as this machine's default.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // The default comes from a per-machine setting keyed by the trimmed, lowercased host
            // name and by reportKey plus _RepDefaultName; for key DiscountCode that is
            // DiscountCode_RepDefaultName.
            string DefaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty result falls back to row 0, the placeholder. InitializeComponent has
            // already wired EditValueChanged, so either assignment also writes the value straight
            // back through UpdateString.
            if (DefaultReportName != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultReportName);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }
        /// <summary>
        /// Reads all designs for reportKey on a worker thread. After the await, back on the UI
        /// thread, it binds the data, hides the two internal columns, sets captions and reapplies
        /// any saved grid layout.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = Text;
            // Only the data read runs inside Task.Run; every control access comes after the await
            // so it runs on the UI thread.
            var dsGridView1 = await Task.Run(() => { return GetData(); });

            gridView1.HideLoadingPanel();
            // A failed read has already shown its message and leaves no table.
            if (dsGridView1.Tables["stiUserReportDT"] == null)
                return;
            gridControl1.DataSource = dsGridView1.Tables["stiUserReportDT"];
            // ForceInitialize makes the grid create its columns from the new source now, so the
            // lookups by field name below can find them; each of those names must be a column of
            // the bound table.
            gridControl1.ForceInitialize();
            // ReportKey and the raw design bytes are hidden and also kept out of the column
            // chooser and the filter, so users cannot show them again.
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
                // The saved layout is applied after the captions, so a user's saved settings take
                // precedence over them; a layout that fails to load is reported in a message.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
               XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs on the worker thread started by RefreshGrid, so it touches only the data-access
        /// object and reportKey, never controls.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }
        private void DiscountCode_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int FormLocationX = 0;
            int FormLocationY = 0;
            int FormHeight = 0;
            int FormWidth = 0;

            // ReadFromXML comes from the base form. The four values start at zero, so if nothing
            // usable is read the designer's size and position stay.
            ReadFromXML(mListLayout, out FormLocationX, out FormLocationY, out FormHeight, out FormWidth);

            // Saved bounds apply only when both height and width are positive. Negative
            // coordinates are clamped, so a saved X of -8 puts the form at Left 0.
            if (FormHeight > 0 && FormWidth > 0)
            {
                Left = (FormLocationX < 0) ? 0 : FormLocationX;
                Top = (FormLocationY < 0) ? 0 : FormLocationY;
                Height = FormHeight;
                Width = FormWidth;
            }
            // TopMost is switched on when SplashForm._Kit contains TopMost by ordinal match at a
            // position after its first character.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Convert.ToInt32 turns a null Tag into 0, which runs the create case; a non-numeric
            // Tag throws here.
            int ToolId = Convert.ToInt32(e.Button.Properties.Tag);

            switch (ToolId)
            {
                case 0://ایجاد گزارش جدید

                    // The using statement covers the whole if, so the name dialog is disposed only
                    // after its myReportFileName has been read below.
                    using (RequsetStiReportFileNameForm RequsetFName = new RequsetStiReportFileNameForm(reportKey))
                    if (RequsetFName.ShowDialog() == DialogResult.OK)
                    {
                        // DontAskSaveReport is a static designer setting, and it is set again
                        // before every designer session in this handler.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport myStiReport = new Stimulsoft.Report.StiReport();
                        // Every design opened by this handler gets the same assembly list, so
                        // their expressions compile against the same references.
                        myStiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                        DiscountCode_DataSet myDiscountCode_DataSet = new DiscountCode_DataSet();
                        myDiscountCode_DataSet.DataSetName = "جدول اطلاعات کد تخفیف";
                        // Registering the data set, compiling, rendering and synchronizing fill
                        // the new report's dictionary with the data set's tables before the
                        // designer opens.
                        myStiReport.RegData(myDiscountCode_DataSet);
                        myStiReport.Compile();
                        myStiReport.Render();
                        myStiReport.Dictionary.Synchronize();
                        // Execution continues once the designer returns, and the design is then
                        // stored with no check for changes.
                        myStiReport.Design(true, this);


                        StiUserReportDATA myStiUserReportDATA = new StiUserReportDATA();
                        myStiUserReportDATA.ReportKey = reportKey;
                        myStiUserReportDATA.ReportName = RequsetFName.myReportFileName;
                        myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // The create date is the current date passed through MiladiToShamsi and
                        // then back through ShamsiToMiladi.
                        string tempCreateDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        myStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(tempCreateDate);
                        myStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        myStiUserReportDATA.Description = Text;

                        try
                        {
                            // The design travels through a file named after the chosen report name
                            // in the Report folder. The folder is created if needed, and the file
                            // is read into bytes and deleted before the insert.
                            string FilePath = Application.StartupPath + "\\Report\\" + RequsetFName.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FilePath));
                            myStiReport.Save(FilePath);

                            myStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(FilePath);
                            File.Delete(FilePath);

                            // Only a successful insert refreshes the grid and rebuilds the lookup;
                            // a failed insert leaves both as they were.
                            if (m_StiUserReportDA.Insert(myStiUserReportDATA) == true)
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                // The rebuild repeats the constructor's steps: a fresh read, the
                                // placeholder at row 0, ReportName as display and value, then the
                                // machine default or row 0.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet ds = new DataSet();
                                ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string DefaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (DefaultReportName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultReportName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors from the file round trip, the insert or the lookup rebuild
                            // are shown here.
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;

                case 1://ویرایش گزارش
                    // A row is acted on only when the focused handle is neither int.MinValue nor
                    // the other fixed handle value and IsDataRow confirms it is a data row.
                    int rowHandle = gridView1.FocusedRowHandle;
                    if ((rowHandle != int.MinValue) && (rowHandle != (-2147483646)) && (gridView1.IsDataRow(rowHandle)))
                    {
                        // Key and name are taken from the grid's display text and used together to
                        // fetch the stored record.
                        string SelectedReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string SelectedReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        StiUserReportDATA SelecReportTable = m_StiUserReportDA.GetByReportName(SelectedReportKey, SelectedReportName);

                        // A null record means the design is no longer in the store; the grid is
                        // reloaded and the case ends.
                        if (SelecReportTable == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            break;
                        }

                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport myStiReport = new Stimulsoft.Report.StiReport();
                        try
                        {
                            // Load replaces the report, so the assembly list and data set are
                            // attached again after it, before the designer opens.
                            myStiReport.Load(SelecReportTable.StiReportFileStream);

                            myStiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                            DiscountCode_DataSet myDiscountCode_DataSet = new DiscountCode_DataSet();
                            myDiscountCode_DataSet.DataSetName = "جدول اطلاعات کد تخفیف";
                            myStiReport.RegData(myDiscountCode_DataSet);
                            myStiReport.Dictionary.Synchronize();
                            myStiReport.Design(true, this);

                            // The edited design is written back only after the user confirms.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file is named after the report name shown in
                                    // the grid.
                                    string FilePath = Application.StartupPath + "\\Report\\" + SelectedReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FilePath));
                                    myStiReport.Save(FilePath);
                                    SelecReportTable.StiReportFileStream = File.ReadAllBytes(FilePath);
                                    File.Delete(FilePath);

                                    int AffectedRows = 0;
                                    // Update reports AffectedRows; a nonzero count shows the
                                    // message below, and the grid is refreshed either way.
                                    m_StiUserReportDA.Update(SelecReportTable, out AffectedRows);
                                    if (AffectedRows != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }

                                // The refresh sits outside the inner try, so after a confirmed
                                // save it runs whether the save succeeded or failed.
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

                case 2://حذف گزارش

                    // Uses the same focused-row check as the edit case.
                    int rowHandle2 = gridView1.FocusedRowHandle;
                    if ((rowHandle2 != int.MinValue) && (rowHandle2 != (-2147483646)) && (gridView1.IsDataRow(rowHandle2)))
                    {
                        string ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        StiUserReportDATA SelecReportTable = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);

                        if (SelecReportTable == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            break;
                        }

                        // The record is fetched before the confirmation and again after it, so a
                        // row removed elsewhere while the dialog was open is caught before Delete.
                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {

                            SelecReportTable = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);

                            if (SelecReportTable == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                break;
                            }

                            // Delete's result is not checked; the grid and lookup are rebuilt in
                            // either case.
                            m_StiUserReportDA.Delete(ReportKey, ReportName);

                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet ds = new DataSet();
                            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                            dr["ReportKey"] = reportKey;
                            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                            string DefaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // If the machine default named the report just deleted, the selection
                            // falls back to the placeholder at row 0; both names go through
                            // SafeFarsiStr before the comparison. The new EditValue is then stored
                            // through EditValueChanged.
                            if (DefaultReportName != "")
                            {
                                if (SafeFarsiStr(DefaultReportName) != SafeFarsiStr(ReportName))
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultReportName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }

                            // This break leaves the switch directly.
                            break;



                        }
                    }
                    break;

                case 3://گزارش از قبل موجود

                    // The Report folder is created when it is missing so the open dialog can start
                    // there; if creating it fails, the error is shown and the dialog still opens.
                    string st_MainPath = Application.StartupPath + "\\Report";
                    if (!Directory.Exists(st_MainPath))
                    {
                        try
                        {
                            Directory.CreateDirectory(st_MainPath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }

                    xtraOpenFileDialog1.InitialDirectory = st_MainPath;
                    // Only one .mrt file can be picked, and it must exist.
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
                            break;
                        }

                        // Names longer than 50 characters are refused, and nothing is imported; the
                        // form stays open.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            break;
                        }

                        StiUserReportDATA myStiUserReportDATA = new StiUserReportDATA();
                        myStiUserReportDATA.ReportKey = reportKey;
                        // SafeFileName, the bare file name with its extension, becomes the stored
                        // report name.
                        myStiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                        myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string tempCreateDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        myStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(tempCreateDate);
                        myStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        myStiUserReportDATA.Description = Text;
                        string FilePath = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // If the file cannot be read, the error is shown and the whole handler
                            // returns.
                            myStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(FilePath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        // The file is inserted as picked first. The designer then opens on the
                        // file on disk, and afterward the stored record is fetched by name and its
                        // bytes are replaced with SaveToByteArray of the designed report.
                        if (m_StiUserReportDA.Insert(myStiUserReportDATA) == true)
                        {
                            try
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport myStiReport = new Stimulsoft.Report.StiReport();
                                myStiReport.Load(xtraOpenFileDialog1.FileName);

                                myStiReport.Design(true, this);
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, myStiUserReportDATA.ReportName);
                                importedData.StiReportFileStream = myStiReport.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet ds = new DataSet();
                                ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string DefaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (DefaultReportName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultReportName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;

                case 4://دریافت فایل پیش فرض جهت طراحی
                    // The template at ReportNULL\<reportKey>.mrt is copied to
                    // Report\<reportKey>.mrt; for key DiscountCode both files are named
                    // DiscountCode.mrt.
                    string FilePath_Default = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    string FilePath_New = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    string st_MainPath_New = Application.StartupPath + "\\Report";

                    // Without the template only a message is shown.
                    if (File.Exists(FilePath_Default))
                    {
                        try
                        {
                            // Only a Report folder created here gets the access rule: full control
                            // for the built-in Users group, inherited by files and subfolders. A
                            // folder that already exists keeps its permissions.
                            if (!Directory.Exists(st_MainPath_New))
                            {
                                Directory.CreateDirectory(st_MainPath_New);
                                SecurityIdentifier everyone = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                DirectorySecurity ds = Directory.GetAccessControl(st_MainPath_New);
                                FileSystemAccessRule myFileSystemAccessRule = new FileSystemAccessRule(everyone,
                                    FileSystemRights.FullControl,
                                    InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                                    PropagationFlags.None,
                                    AccessControlType.Allow);

                                ds.AddAccessRule(myFileSystemAccessRule);
                                Directory.SetAccessControl(st_MainPath_New, ds);
                            }

                            // The copy overwrites any earlier file of that name, so each session
                            // starts from the template.
                            File.Copy(FilePath_Default, FilePath_New, true);

                            using (RequsetStiReportFileNameForm RequsetFName1 = new RequsetStiReportFileNameForm(reportKey))
                            if (RequsetFName1.ShowDialog() == DialogResult.OK)
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport myStiReport = new Stimulsoft.Report.StiReport();
                                myStiReport.Load(FilePath_New);


                                myStiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                DiscountCode_DataSet myDiscountCode_DataSet = new DiscountCode_DataSet();
                                myDiscountCode_DataSet.DataSetName = "جدول اطلاعات کد تخفیف";
                                myStiReport.RegData(myDiscountCode_DataSet);
                                myStiReport.Dictionary.Synchronize();

                                myStiReport.Design(true, this);
                                // If the user declines, nothing is stored and the copy in the
                                // Report folder stays in place.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // The copy is deleted before saving, so if the chosen name
                                    // equals <reportKey>.mrt this step cannot remove the new file.
                                    // The saved file is then read into bytes and deleted as well.
                                    File.Delete(FilePath_New);
                                    StiUserReportDATA myStiUserReportDATA = new StiUserReportDATA();
                                    myStiUserReportDATA.ReportKey = reportKey;
                                    myStiUserReportDATA.ReportName = RequsetFName1.myReportFileName;
                                    myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string tempCreateDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    myStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(tempCreateDate);
                                    myStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    myStiUserReportDATA.Description = Text;

                                    string FilePath = Application.StartupPath + "\\Report\\" + RequsetFName1.myReportFileName;
                                    myStiReport.Save(FilePath);
                                    myStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(FilePath);
                                    File.Delete(FilePath);

                                    // As in the create case, only a successful insert refreshes
                                    // the grid and the lookup.
                                    if (m_StiUserReportDA.Insert(myStiUserReportDATA) == true)
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet ds = new DataSet();
                                        ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                                        dr["ReportKey"] = reportKey;
                                        dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        string DefaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (DefaultReportName != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultReportName);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors from the folder, the access rule, the copy, the designer or
                            // the insert all end up here.
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        break;
                    }
                    break;

                case 5://پیش نمایش گزارش

                    // Opens a ribbon print preview of the grid as currently shown, not of a report
                    // design.
                    gridView1.ShowRibbonPrintPreview();

                    break;

                case 6://برگشت به حالت اول

                    // Reset asks first, then deletes both layout files. File.Delete does nothing
                    // for a missing file, so a reset with no saved layouts still closes the form.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد" +
                        " . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            // The flag must be set before Close, because FormClosed runs during
                            // Close and would otherwise write both files again.
                            _RestoreFormClick = true;
                            Close();

                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;

                default:
                    break;

            }
        }
        /// <summary>
        /// Saves the grid layout and the window bounds for the next open, unless a reset has just
        /// cleared them.
        /// </summary>
        private void DiscountCode_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When the form is maximized or minimized, RestoreBounds gives the normal-state
                // rectangle, so the next Load reopens at normal size.
                System.Drawing.Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
               XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// PopulateColumns rebuilds the drop-down columns from the data source on every popup, so
        /// every column except ReportName has to be hidden again each time; each named column must
        /// exist in the bound table.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit editor = sender as LookUpEdit;
            if (editor != null)
            {
                editor.Properties.PopulateColumns();
                editor.Properties.Columns["ReportKey"].Visible = false;
                editor.Properties.Columns["StiReportFileStream"].Visible = false;
                editor.Properties.Columns["CreateDate"].Visible = false;
                editor.Properties.Columns["CreateTime"].Visible = false;
                editor.Properties.Columns["Description"].Visible = false;
                editor.Properties.Columns["UserName"].Visible = false;
                editor.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }
        /// <summary>
        /// Stores the current name as this machine's default under reportKey plus _RepDefaultName.
        /// It runs on every change of EditValue, including the assignments made when the lookup is
        /// rebuilt.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName",
                 SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
