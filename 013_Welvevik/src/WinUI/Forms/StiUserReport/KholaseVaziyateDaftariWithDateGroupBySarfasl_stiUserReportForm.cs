/*
 * Lets the user keep Stimulsoft report designs for one report key in a database table, and create,
 * edit, import, delete and pick them. The constructor loads the saved designs into the grid on a
 * worker thread. At the same time it fills the active-design lookup with a second query. The
 * lookup's first row is always an added default entry. The custom buttons of the group control
 * route through one switch, which runs the designer modally and stores the report as bytes through
 * StiUserReportDA. Grid layout and window bounds are saved per user in XML files on close and read
 * back on load.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Threading;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Form for the user-designed layouts of one report. It relies on inherited helpers such as
    /// SafeFarsiStr, ReadFromXML and CreateToXML, and on the grid, lookup and group controls that
    /// InitializeComponent configures.
    /// </summary>
    public class KholaseVaziyateDaftariWithDateGroupBySarfasl_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        // Fields
        private CommonDA m_CommonDA;
        /// <summary>
        /// Reads, inserts, updates and deletes stored designs. The grid refresh calls it from a
        /// worker thread while the button handlers call it on the UI thread.
        /// </summary>
        private StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Reads and writes per-machine string settings; used here only for the name of the chosen
        /// default design.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Key that selects which stored designs belong to this form. It is also part of the
        /// default-design setting name and the file name of the blank template in case 4.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the restore-defaults button, so that FormClosed does not write the layout
        /// files it has just deleted.
        /// </summary>
        private bool _RestoreFormClick;

        /// <summary>
        /// The file names end with the current user's id, so each user on a machine keeps a
        /// separate grid layout and window position.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\KholaseVaziyateDaftariWithDateGroupBySarfasl_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Holds the window bounds that CreateToXML writes on close and ReadFromXML reads on load.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + @"\KholaseVaziyateDaftariWithDateGroupBySarfasl_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The controls must exist before anything else, so InitializeComponent runs first. The
        /// lookup's EditValueChanged handler is already wired when EditValue is set at the end, so
        /// choosing a value here also writes it back to the machine settings.
        /// </summary>
        public KholaseVaziyateDaftariWithDateGroupBySarfasl_stiUserReportForm(string ReportKey)
        {
            InitializeComponent();
            this.m_CommonDA = new CommonDA();
            this.m_StiUserReportDA = new StiUserReportDA();
            this.m_MyPcDefaultDA = new MyPcDefaultDA();
            this.reportKey = ReportKey;
            this.Text = "طراحی گزارش توسط کاربر - خلاصه وضعیت دفتری با تاریخ  گروه بندی بر اساس سرفصل";
            // RefreshGrid hides this panel once its background query returns.
            gridView1.ShowLoadingPanel();
            // Not awaited: RefreshGrid returns at its first await, and the rest of the constructor
            // runs while the grid query is still in progress.
            this.RefreshGrid();
            DataSet dataset = new DataSet();
            dataset = this.m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
            // A failed query leaves no table, and the lookup then stays without a data source.
            if (dataset.Tables["stiUserReportDT"] == null) return;
            // A blank row with only this key and the default-design name is inserted at index 0.
            // The fallback selection further down therefore always lands on this entry.
            DataRow DrDataRow = dataset.Tables["stiUserReportDT"].NewRow();
            DrDataRow["ReportKey"] = this.reportKey;
            DrDataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            dataset.Tables["stiUserReportDT"].Rows.InsertAt(DrDataRow, 0);
            this.lookUpEdit_ActiveReport.Properties.DataSource = dataset.Tables["stiUserReportDT"];
            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Value and display are both the name, so EditValue is a plain name string, and that
            // string is what gets saved as the machine default.
            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // The setting is keyed by the trimmed, lower-cased host name plus reportKey and
            // "_RepDefaultName". An empty string means nothing was saved for this machine and
            // report yet.
            string RepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_" + "RepDefaultName");
            if (RepDefaultName != "")
            {
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
            }
            else
            {
                // Row 0 is the default entry added above, so a machine with no saved choice starts
                // on the default design.
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        // Async Task
        private async void RefreshGrid()
        {
            // The caption is copied before the await, so the title shows while the loading panel
            // is up.
            this.gridView1.ViewCaption = this.Text;
            DataSet ds = await Task.Run(() => GetData());
            this.gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (ds.Tables["stiUserReportDT"] == null) return;
            this.gridControl1.DataSource = ds.Tables["stiUserReportDT"];
            // Forces the columns to be created from the new data source; the lookups by column
            // name below would fail on a view that has not built them yet.
            this.gridControl1.ForceInitialize();
            // The key and the stored report bytes stay hidden and cannot be re-shown or filtered
            // by the user. The other columns only get captions.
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
            try
            {
                // The saved layout is applied last, after the columns exist and have their default
                // settings. A missing file simply leaves those defaults.
                if (File.Exists(this.SavedGridViewLayoutFileName))
                    this.gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }


        /// <summary>
        /// Runs on the worker thread started by RefreshGrid and returns whatever the data-access
        /// call produces, including a data set without the table when the query fails.
        /// </summary>
        private DataSet GetData()
        {
            return this.m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
        }

        private void KholaseVaziyateDaftariWithDateGroupBySarfasl_stiUserReportForm_Load(object sender, System.EventArgs e)
        {
            // ReadFromXML fills these through out parameters. If the file has no usable size, they
            // stay 0 and the block below is skipped.
            int LeftWindow = 0;
            int TopWindow = 0;
            int HeightWindow = 0;
            int WidthWindow = 0;
            this.ReadFromXML(mListLayout, out LeftWindow, out TopWindow, out HeightWindow, out WidthWindow);
            // The saved bounds are used only when both height and width are positive. A negative
            // position is clamped: a saved Left of -1920 becomes 0, so the window opens on the
            // visible area.
            if (HeightWindow > 0 && WidthWindow > 0)
            {
                this.Left = LeftWindow < 0 ? 0 : LeftWindow;
                this.Top = TopWindow < 0 ? 0 : TopWindow;
                this.Height = HeightWindow;
                this.Width = WidthWindow;
            }
            // The test is greater than 0, so the marker counts only when it occurs after the first
            // character of the kit string.
            if (SplashForm._Kit.IndexOf("TopMost", System.StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // The button's Tag picks the action, from 0 to 6. Convert.ToInt32 of a null Tag gives
            // 0, so a button without a tag acts as "new design". Any other number matches no case
            // and does nothing.
            int buttonTag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (buttonTag)
            {
                // New design: the user names it, designs an empty report against the typed data
                // set, and the result is inserted as bytes.
                case 0:
                    {
                        using RequsetStiReportFileNameForm NewReport = new RequsetStiReportFileNameForm(this.reportKey);
                        // The using declaration disposes the name dialog when the case block ends,
                        // including on this early break.
                        if (NewReport.ShowDialog() != DialogResult.OK)
                        {
                            break;

                        }
                        // A static designer flag; with it set, the designer does not ask to save
                        // on close, and the form's own code does the storing.
                        StiDesigner.DontAskSaveReport = true;
                        StiReport myReport = new StiReport();
                        // Assemblies that the report's compiled code may reference; the same list
                        // is set in cases 0, 1 and 4.
                        myReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        DataSet myDataSet = new kholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet();
                        myDataSet.DataSetName = "جدول حسابها با تاریخ گروه بندی بر اساس سرفصل";
                        // Registers an empty typed data set so the designer's dictionary shows its
                        // tables and columns. Compile, Render and Synchronize run before Design,
                        // so the designer opens with that dictionary built.
                        myReport.RegData(myDataSet);
                        myReport.Compile();
                        myReport.Render();
                        myReport.Dictionary.Synchronize();
                        // Modal, so execution continues only after the user closes the designer.
                        myReport.Design(true, this);
                        StiUserReportDATA DataSaveNewReport = new StiUserReportDATA();
                        DataSaveNewReport.ReportKey = this.reportKey;
                        DataSaveNewReport.ReportName = NewReport.myReportFileName;
                        DataSaveNewReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // The current time goes through MiladiToShamsi and then ShamsiToMiladi;
                        // CreateDate stores the second result.
                        string harfe = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                        DataSaveNewReport.CreateDate = this.m_CommonDA.ShamsiToMiladi(harfe);
                        DataSaveNewReport.CreateTime = this.m_CommonDA.CurrentTimeLong();
                        DataSaveNewReport.Description = this.Text;
                        try
                        {
                            // The report is written to a file under the Report folder, read back
                            // as bytes and deleted. Only the bytes are kept, in the database row.
                            string StiSaveFileName = (Application.StartupPath + @"\Report\" + NewReport.myReportFileName);
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(StiSaveFileName));
                            myReport.Save(StiSaveFileName);
                            DataSaveNewReport.StiReportFileStream = File.ReadAllBytes(StiSaveFileName);
                            File.Delete(StiSaveFileName);
                            // Only a successful insert refreshes the grid and rebuilds the lookup.
                            // A false result changes nothing on screen.
                            if (this.m_StiUserReportDA.Insert(DataSaveNewReport) == true)
                            {
                                this.gridView1.ShowLoadingPanel();
                                this.RefreshGrid();
                                // The data source is cleared before the fresh table is bound. The
                                // rebuild then repeats the constructor's steps: default row at
                                // index 0, the saved machine default if any, otherwise row 0.
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dataset = new DataSet();
                                dataset = this.m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
                                DataRow DrDataRow = dataset.Tables["stiUserReportDT"].NewRow();
                                DrDataRow["ReportKey"] = this.reportKey;
                                DrDataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dataset.Tables["stiUserReportDT"].Rows.InsertAt(DrDataRow, 0);
                                this.lookUpEdit_ActiveReport.Properties.DataSource = dataset.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string RepDefaultName = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_" + "RepDefaultName");
                                if (RepDefaultName != "")
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                }
                                else
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }

                        }
                        catch (System.Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                        break;
                    }
                // Edit design: loads the focused row's stored bytes into the designer and offers
                // to write the edited version back.
                case 1:
                    {
                        int selectedRowHandle = gridView1.FocusedRowHandle;
                        // The handle must not be one of the two negative sentinel values and must
                        // point to a data row, so group rows and the absence of a focus are
                        // ignored.
                        if (selectedRowHandle != int.MinValue && selectedRowHandle != -2147483646 && gridView1.IsDataRow(selectedRowHandle))
                        {

                            // Key and name are read from the cells' display text and are used to
                            // fetch the full row again, including the current bytes.
                            string ReportKey = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string ReportName = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                            var StiUserReportDATA = this.m_StiUserReportDA.GetByReportName(ReportKey, ReportName);

                            // A null result means the row is gone from the database since the grid
                            // was loaded. The user is told another user deleted it, and the grid
                            // reloads.
                            if (StiUserReportDATA == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                this.gridView1.ShowLoadingPanel();
                                this.RefreshGrid();
                                return;
                            }
                            StiDesigner.DontAskSaveReport = true;
                            StiReport myReport = new StiReport();
                            try
                            {
                                // Assemblies and the data set are attached after Load, on the
                                // loaded report, before the designer opens.
                                myReport.Load(StiUserReportDATA.StiReportFileStream);
                                myReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                DataSet myDataSet = new kholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet();
                                myDataSet.DataSetName = "جدول حسابها با تاریخ گروه بندی بر اساس سرفصل";
                                myReport.RegData(myDataSet);
                                myReport.Dictionary.Synchronize();
                                myReport.Design(true, this);
                                // Asked only after the designer closes. On No, nothing is written
                                // and the grid is not reloaded.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    try
                                    {
                                        // The same temporary-file round trip as a new design,
                                        // using the row's existing name as the file name.
                                        string StiSaveFileName = (Application.StartupPath + @"\Report\" + ReportName);
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(StiSaveFileName));
                                        myReport.Save(StiSaveFileName);
                                        StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(StiSaveFileName);
                                        File.Delete(StiSaveFileName);
                                        int statusCode = 0;
                                        // A nonzero status is reported as a change by another
                                        // user. The grid still reloads afterward, whether the save
                                        // worked or not.
                                        this.m_StiUserReportDA.Update(StiUserReportDATA, out statusCode);
                                        if (statusCode != 0)
                                        {
                                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        }
                                    }
                                    catch (System.Exception ex)
                                    {
                                        XtraMessageBox.Show(ex.Message);
                                    }
                                    this.gridView1.ShowLoadingPanel();
                                    this.RefreshGrid();
                                }
                            }
                            catch (System.Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                        break;
                    }
                // Delete design, after a confirmation.
                case 2:
                    {
                        int selectedRowHandle = gridView1.FocusedRowHandle;
                        if (selectedRowHandle != int.MinValue && selectedRowHandle != -2147483646 && gridView1.IsDataRow(selectedRowHandle))
                        {
                            string ReportKey = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string ReportName = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                            // Checked before the confirmation so that an already missing row is
                            // reported at once.
                            var stiUserReportDATA = this.m_StiUserReportDA.GetByReportName(ReportKey, ReportName);

                            if (stiUserReportDATA == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                this.gridView1.ShowLoadingPanel();
                                this.RefreshGrid();
                                return;
                            }
                            if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                            {
                                // Fetched again after the confirmation closes, because the row can
                                // be deleted by someone else while the dialog is open.
                                stiUserReportDATA = this.m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                                if (stiUserReportDATA == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    this.gridView1.ShowLoadingPanel();
                                    this.RefreshGrid();
                                    return;
                                }
                                this.m_StiUserReportDA.Delete(ReportKey, ReportName);
                                this.gridView1.ShowLoadingPanel();
                                this.RefreshGrid();
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dataset = new DataSet();
                                dataset = this.m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
                                DataRow DrDataRow = dataset.Tables["stiUserReportDT"].NewRow();
                                DrDataRow["ReportKey"] = this.reportKey;
                                DrDataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dataset.Tables["stiUserReportDT"].Rows.InsertAt(DrDataRow, 0);
                                this.lookUpEdit_ActiveReport.Properties.DataSource = dataset.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string RepDefaultName = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_" + "RepDefaultName");
                                // If the saved default is the design just deleted, or nothing is
                                // saved, row 0, the added default entry, is selected. Example:
                                // saved default "A", deleted "A" → the default entry is chosen,
                                // and EditValueChanged stores that name as the new machine
                                // default.
                                if (RepDefaultName != "" && SafeFarsiStr(RepDefaultName) != SafeFarsiStr(ReportName))
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                }
                                else
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                        break;
                    }
                // Import: stores a chosen .mrt file as a new design for this key, then opens it in
                // the designer.
                case 3:
                    {
                        string mySaveReportPath = Application.StartupPath + @"\Report";
                        // A failure to create the folder is shown, but the dialog still opens,
                        // with an initial directory that does not exist.
                        if (!System.IO.Directory.Exists(mySaveReportPath))
                        {
                            try
                            {
                                System.IO.Directory.CreateDirectory(mySaveReportPath);
                            }
                            catch (System.Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                            }
                        }
                        this.xtraOpenFileDialog1.InitialDirectory = mySaveReportPath;
                        this.xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                        this.xtraOpenFileDialog1.FileName = "";
                        // Only one existing .mrt file with a valid name can be picked.
                        this.xtraOpenFileDialog1.CheckFileExists = true;
                        this.xtraOpenFileDialog1.ValidateNames = true;
                        this.xtraOpenFileDialog1.RestoreDirectory = true;
                        this.xtraOpenFileDialog1.Multiselect = false;
                        if (this.xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            if (this.xtraOpenFileDialog1.SafeFileName == null)
                            {
                                XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                                return;
                            }
                            // A name longer than 50 characters is rejected, and the import stops.
                            if (this.xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                return;
                            }
                            StiUserReportDATA DataSaveNewReport = new StiUserReportDATA();
                            DataSaveNewReport.ReportKey = this.reportKey;
                            // SafeFileName is the name with its extension and without the folder,
                            // so "Sales.mrt" becomes the design name, and its 9 characters are
                            // what the 50-character check counted.
                            DataSaveNewReport.ReportName = this.xtraOpenFileDialog1.SafeFileName;
                            DataSaveNewReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                            string harfe = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                            DataSaveNewReport.CreateDate = this.m_CommonDA.ShamsiToMiladi(harfe);
                            DataSaveNewReport.CreateTime = this.m_CommonDA.CurrentTimeLong();
                            DataSaveNewReport.Description = this.Text;
                            string StiOpenFileName = this.xtraOpenFileDialog1.FileName;
                            // The bytes stored are the chosen file exactly as it is. This case
                            // does not attach the data set, the assemblies or a sync before the
                            // insert; edits made in the designer afterward are written back once
                            // it closes.
                            try
                            {
                                DataSaveNewReport.StiReportFileStream = File.ReadAllBytes(StiOpenFileName);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                                // A file that cannot be read stops the import before anything is
                                // inserted.
                                return;
                            }
                            if (this.m_StiUserReportDA.Insert(DataSaveNewReport) == true)
                            {
                                try
                                {
                                    StiDesigner.DontAskSaveReport = true;
                                    StiReport myReport = new StiReport();
                                    // The designer opens the file from disk, not the bytes just
                                    // stored, so both start from the same content.
                                    myReport.Load(xtraOpenFileDialog1.FileName);
                                    myReport.Design(true, this);
                                    // The row is looked up again by key and name, and its bytes
                                    // are replaced with the report as it stands after the designer
                                    // closed.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, DataSaveNewReport.ReportName);
                                    importedData.StiReportFileStream = myReport.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);
                                    this.gridView1.ShowLoadingPanel();
                                    this.RefreshGrid();
                                    this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet dataset = new DataSet();
                                    dataset = this.m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
                                    DataRow DrDataRow = dataset.Tables["stiUserReportDT"].NewRow();
                                    DrDataRow["ReportKey"] = this.reportKey;
                                    DrDataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    dataset.Tables["stiUserReportDT"].Rows.InsertAt(DrDataRow, 0);
                                    this.lookUpEdit_ActiveReport.Properties.DataSource = dataset.Tables["stiUserReportDT"];
                                    this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    string RepDefaultName = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_" + "RepDefaultName");
                                    if (RepDefaultName != "")
                                    {
                                        this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                    }
                                    else
                                    {
                                        this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }

                                catch (System.Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                        }
                        break;
                    }
                // New design from a template: copies ReportNULL\{reportKey}.mrt into the Report
                // folder, opens it in the designer and, if the user agrees, inserts it under a new
                // name.
                case 4:
                    {
                        string ReportFileSourceName = Application.StartupPath + @"\" + "ReportNULL" + @"\" + reportKey + ".mrt";

                        string ReportFileSaveName = Application.StartupPath + @"\" + "Report" + @"\" + reportKey + ".mrt";
                        string ReportFilePath = Application.StartupPath + @"\" + "Report";
                        if (File.Exists(ReportFileSourceName))
                        {
                            try
                            {
                                // When this code creates the Report folder, the built-in Users
                                // group gets full control of it. The inheritance flags pass that
                                // right down to all files and subfolders created in it.
                                if (!Directory.Exists(ReportFilePath))
                                {
                                    Directory.CreateDirectory(ReportFilePath);
                                    System.Security.Principal.SecurityIdentifier sid = new System.Security.Principal.SecurityIdentifier(
                                        System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                    System.Security.AccessControl.DirectorySecurity ds = Directory.GetAccessControl(ReportFilePath);
                                    System.Security.AccessControl.FileSystemAccessRule fsa = new System.Security.AccessControl.FileSystemAccessRule(
                                        sid, System.Security.AccessControl.FileSystemRights.FullControl,
                                        System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit,
                                        System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
                                    ds.AddAccessRule(fsa);
                                    Directory.SetAccessControl(ReportFilePath, ds);
                                }


                                // Overwrites any earlier copy of the template with the same
                                // key-based name.
                                File.Copy(ReportFileSourceName, ReportFileSaveName, true);
                                using RequsetStiReportFileNameForm NewReport = new RequsetStiReportFileNameForm(this.reportKey);
                                // Breaking here leaves the copied template in the Report folder;
                                // the using declaration disposes the dialog on the way out.
                                if (NewReport.ShowDialog() != DialogResult.OK)
                                {
                                    break;
                                }
                                StiDesigner.DontAskSaveReport = true;
                                StiReport myReport = new StiReport();
                                myReport.Load(ReportFileSaveName);
                                myReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                DataSet myDataSet = new kholaseVaziyateDaftariWithDateGroupBySarfasl_DataSet();
                                myDataSet.DataSetName = "جدول حسابها با تاریخ گروه بندی بر اساس سرفصل";
                                myReport.RegData(myDataSet);
                                myReport.Dictionary.Synchronize();
                                myReport.Design(true, this);
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // The copied template is removed before saving. The new report
                                    // is written under the chosen name in the same folder, which
                                    // the copy step has made sure exists.
                                    File.Delete(ReportFileSaveName);
                                    StiUserReportDATA DataSaveNewReport = new StiUserReportDATA();
                                    DataSaveNewReport.ReportKey = this.reportKey;
                                    DataSaveNewReport.ReportName = NewReport.myReportFileName;
                                    DataSaveNewReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string harfe = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    DataSaveNewReport.CreateDate = this.m_CommonDA.ShamsiToMiladi(harfe);
                                    DataSaveNewReport.CreateTime = this.m_CommonDA.CurrentTimeLong();
                                    DataSaveNewReport.Description = this.Text;
                                    string StiSaveFileName = (Application.StartupPath + @"\Report\" + NewReport.myReportFileName);
                                    myReport.Save(StiSaveFileName);
                                    DataSaveNewReport.StiReportFileStream = File.ReadAllBytes(StiSaveFileName);
                                    File.Delete(StiSaveFileName);
                                    // Same follow-up as a new design: on a successful insert the
                                    // grid reloads and the lookup is rebuilt, with row 0 as the
                                    // fallback.
                                    if (this.m_StiUserReportDA.Insert(DataSaveNewReport) == true)
                                    {
                                        this.gridView1.ShowLoadingPanel();
                                        this.RefreshGrid();
                                        this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet dataset = new DataSet();
                                        dataset = this.m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
                                        DataRow DrDataRow = dataset.Tables["stiUserReportDT"].NewRow();
                                        DrDataRow["ReportKey"] = this.reportKey;
                                        DrDataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        dataset.Tables["stiUserReportDT"].Rows.InsertAt(DrDataRow, 0);
                                        this.lookUpEdit_ActiveReport.Properties.DataSource = dataset.Tables["stiUserReportDT"];
                                        this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        string RepDefaultName = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_" + "RepDefaultName");
                                        if (RepDefaultName != "")
                                        {
                                            this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                        }
                                        else
                                        {
                                            this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                    }
                                }
                            }
                            catch (System.Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }

                        }
                        else
                        {
                            // A missing template file ends the handler with only a message; no
                            // folder is created and no dialog opens.
                            XtraMessageBox.Show(this, "کاربر گرامی :" + "\n\n" + "فایل پیش فرض در مسیر نرم افزار یافت" + " " + "نشد");
                            return;
                        }
                        break;
                    }
                case 5:
                    {
                        // Previews and prints the grid as currently shown, not a Stimulsoft
                        // report.
                        this.gridView1.ShowRibbonPrintPreview();
                        break;
                    }
                // Restore defaults: deletes this user's grid-layout and window-position files and
                // closes the form, so the next open uses the designer defaults.
                case 6:
                    {
                        if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "با برگشت به پیش فرض" + " " + "،" + " " + "تنظیمات مربوط به فرم" + " " + "،" + " " + "به حالت اول باز میگردد" + " " + ". "
                            + "\n\n" + "آیا از برگشت به پیش فرض مطمئن هستید" + " " + "؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                // File.Delete does not throw when the file does not exist, so a
                                // reset without saved layouts still reaches Close.
                                File.Delete(SavedGridViewLayoutFileName);
                                File.Delete(mListLayout);
                                // Must be set before Close, because the FormClosed handler runs
                                // during Close and checks this flag.
                                _RestoreFormClick = true;
                                Close();
                            }
                            catch (System.Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }

                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Saves the grid layout and window bounds to the per-user files unless the
        /// restore-defaults button started the close.
        /// </summary>
        private void KholaseVaziyateDaftariWithDateGroupBySarfasl_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick ==true)
            {
                return;
            }

            try
            {
                this.gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When minimized or maximized, RestoreBounds gives the normal-state rectangle, so
                // the next Load restores a usable size instead of a maximized or minimized one.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // Arguments go in the order X, Y, Height, Width, the same order in which
                // ReadFromXML's out parameters are read in Load.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs each time the drop-down is about to open. It rebuilds the columns from the bound
        /// table, then hides all but the name.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                // PopulateColumns recreates the columns from the current data source. That is why
                // the hiding is repeated on every popup, and why it holds after the source is
                // rebuilt.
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
        /// Writes the selected name as this machine's default for the report key. Besides user
        /// picks, it runs for every EditValue set in code: in the constructor and after each insert
        /// or delete.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, System.EventArgs e)
        {
            // A null EditValue becomes an empty string through Convert.ToString. That is the same
            // empty value the constructor treats as "nothing saved".
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_" + "RepDefaultName", this.SafeFarsiStr(Convert.ToString(this.lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Releases the designer container before the base form disposes its own resources.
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
        /// Designer-generated setup: fonts, sizes and positions of the controls, a grid that cannot
        /// be edited, and the five event handlers for button clicks, popup, value change, load and
        /// close.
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(983, 457);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Size = new System.Drawing.Size(979, 410);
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
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 457);
            this.panelControl_Bottom.Size = new System.Drawing.Size(983, 81);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(521, 23);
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(800, 27);
            // 
            // KholaseVaziyateDaftariWithDateGroupBySarfasl_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 538);
            this.Name = "KholaseVaziyateDaftariWithDateGroupBySarfasl_stiUserReportForm";
            this.Text = "KholaseVaziyateDaftariWithDateGroupBySarfasl_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.KholaseVaziyateDaftariWithDateGroupBySarfasl_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.KholaseVaziyateDaftariWithDateGroupBySarfasl_stiUserReportForm_Load);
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
