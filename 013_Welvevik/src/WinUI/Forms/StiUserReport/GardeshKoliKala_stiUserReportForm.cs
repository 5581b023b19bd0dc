/*
 * Keeps the Stimulsoft report designs for one report key, stores each design as bytes in the
 * database, and lets the user create, edit, import, copy from a default file, delete and choose
 * which design is active on this computer. The grid lists the stored records and is filled in the
 * background by RefreshGrid. The lookup lists the same records with a placeholder row on top, and
 * whatever is picked there is saved under this machine's host name through MyPcDefaultDA. Toolbar
 * buttons are told apart by an integer tag. Grid layout and window bounds are written per user to
 * XML files when the form closes and read back when it loads, unless the reset button has just
 * deleted them.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Form for one report key: every query, insert and stored default below is scoped by the
    /// reportKey passed to the constructor.
    /// </summary>
    public class GardeshKoliKala_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        private readonly CommonDA m_CommonDA;
        private readonly StiUserReportDA m_StiUserReportDA;
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set once in the constructor. It selects the records for FindAllstiUserReport, the new
        /// records' ReportKey, and the host-default setting name, which is this value plus
        /// "_RepDefaultName".
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the reset button just before Close, so that FormClosed skips writing the
        /// layout files the reset has just deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Per-user file for the grid's column layout, built from the shared layout folder and the
        /// current user's id. It is restored in RefreshGrid and written in FormClosed.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\GardeshKoliKala_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Per-user file for the window position and size. It is read in Load and written in
        /// FormClosed through the base class's ReadFromXML and CreateToXML.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\GardeshKoliKala_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the form for one report key, starts the grid loading, then binds the
        /// active-report lookup and selects this computer's stored choice.
        /// </summary>
        public GardeshKoliKala_stiUserReportForm(string ReportKey)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            this.reportKey = ReportKey;
            Text = @"طراحی گزارش توسط کاربر - گزارش گردش کلی کالاها";

            // RefreshGrid is async void and is not awaited. The constructor goes on while the
            // grid's query runs on a worker thread, and the panel shown here is hidden when that
            // query returns.
            this.gridView1.ShowLoadingPanel();
            RefreshGrid();

            // The lookup gets its own copy of the records, read synchronously here, separate from
            // the grid's background read.
            var DataSet = new DataSet();
            DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no records table the lookup is left unbound and no active report is selected.
            if (DataSet.Tables["stiUserReportDT"] == null) return;
            // The placeholder row carries only the key and the name and is inserted at index 0.
            // Row 0 is therefore always the fallback choice when no default is stored for this
            // host.
            var row = DataSet.Tables["stiUserReportDT"].NewRow();
            row["ReportKey"] = reportKey;
            row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            DataSet.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);

            this.lookUpEdit_ActiveReport.Properties.DataSource = DataSet.Tables["stiUserReportDT"];
            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The stored choice is looked up by the trimmed, lower-cased host name plus a setting
            // name derived from the report key. An empty string means nothing has been stored yet.
            var MyPcDefault_RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // Assigning EditValue raises EditValueChanged, whose handler writes the chosen name
            // back under the same host key. Opening the form therefore always leaves a stored
            // choice behind, even when the placeholder was used.
            if (MyPcDefault_RepDefaultName != "")
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(MyPcDefault_RepDefaultName);
            else
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }

        /// <summary>
        /// Reloads the grid. The query runs on the thread pool, and the code after the await
        /// resumes on the UI thread through the WinForms synchronization context, so the grid and
        /// its columns can be touched safely there. Callers start it and do not wait for it.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = Text;
            var d = await Task.Run(() => GetData());
            gridView1.HideLoadingPanel();
            // A failed read has already shown its message and leaves no table.
            if (d.Tables["stiUserReportDT"] == null)
                return;
            // ForceInitialize creates the columns from the new table right away. The Columns
            // lookups by field name below depend on those columns existing.
            gridControl1.DataSource = d.Tables["stiUserReportDT"];
            gridControl1.ForceInitialize();

            // The key and the stored design bytes stay in the data source but are hidden, removed
            // from the column chooser and excluded from filtering, so the user cannot bring them
            // back.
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
            // The saved layout is applied after the captions are set. A layout that fails to load
            // shows its message and leaves the default column setup in place.
            try
            {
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
        /// Runs on a worker thread from RefreshGrid. It only reads reportKey and calls the data
        /// access object, and touches no control.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// Restores the saved window bounds before the form is shown.
        /// </summary>
        private void GardeshKoliKala_stiUserReportForm_Load(object sender, EventArgs e)
        {
            var Top = 0;
            var Left = 0;
            var Height = 0;
            var Width = 0;
            // The base class fills these out values from the XML file. They are used only when
            // both Height and Width come back positive, so a missing or empty file keeps the
            // designer size of 1043 by 510.
            ReadFromXML(mListLayout, out Left, out Top, out Height, out Width);
            // A negative position is clamped to zero while the size is kept. For example, a saved
            // Left of -8 and Top of 20 puts the form at 0, 20.
            if (Height > 0 && Width > 0)
            {
                this.Left = Left < 0 ? 0 : Left;
                this.Top = Top < 0 ? 0 : Top;
                this.Height = Height;
                this.Width = Width;
            }

            // TopMost is switched on only when the marker text is found at an index above zero in
            // SplashForm._Kit. A match at index 0 or no match leaves it off.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }

        /// <summary>
        /// Dispatches the group control's custom buttons by the integer in each button's Tag: 0 new
        /// design, 1 edit, 2 delete, 3 import a file, 4 start from the default file, 5 print the
        /// grid, 6 reset layout. Convert.ToInt32 throws if a Tag cannot be converted.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            int tag = Convert.ToInt32(e.Button.Properties.Tag);

            switch (tag)
            {
                // New design. The user names the file first, then designs on an empty report bound
                // to the sample data set. The result is stored as a new record.
                case 0:
                    using (RequsetStiReportFileNameForm MyRequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                    if (MyRequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                    {
                        // Suppresses the designer's own save prompt. This form decides what is
                        // kept by reading the report after Design returns.
                        StiDesigner.DontAskSaveReport = true;
                        StiReport stiReport = new StiReport();
                        // Assemblies that the report's script is compiled against. The same list
                        // is set in the edit and default-file paths, so every design is built
                        // against the same references.
                        stiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        ProductGardesh_DataSet DefaultData1 = new ProductGardesh_DataSet();
                        DefaultData1.DataSetName = "جدول اطلاعات";
                        // Registering the typed data set under the name set just above exposes its
                        // tables to the designer's dictionary as the report's data source.
                        stiReport.RegData(DefaultData1);
                        stiReport.Compile();
                        stiReport.Render();
                        // Adds the string variable myCondition. The edit path adds it only when it
                        // is missing, so designs made before it existed gain it without getting a
                        // duplicate.
                        stiReport.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                        stiReport.Dictionary.Synchronize();
                        // Opens the designer as a dialog owned by this form. The lines after it
                        // run only once the designer is closed and work on whatever state the user
                        // left the report in.
                        stiReport.Design(true, this);

                        Welvevik.MODEL.DATA.StiUserReportDATA stiUserReportDATA = new MODEL.DATA.StiUserReportDATA();
                        stiUserReportDATA.ReportKey = reportKey;
                        stiUserReportDATA.ReportName = MyRequsetStiReportFileNameForm.myReportFileName;
                        stiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        var ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        stiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                        stiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        stiUserReportDATA.Description = Text;

                        // The design is turned into bytes by a round trip through the disk: it is
                        // saved as an .mrt file under the Report folder with the chosen name, read
                        // back whole, and the file is deleted. Any step that throws is reported in
                        // the message box below, and nothing is inserted.
                        try
                        {
                            var TempFullPath = Application.StartupPath + @"\Report\" + MyRequsetStiReportFileNameForm.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(TempFullPath));
                            stiReport.Save(TempFullPath);
                            stiUserReportDATA.StiReportFileStream = File.ReadAllBytes(TempFullPath);
                            File.Delete(TempFullPath);

                            // The grid and the lookup are rebuilt only when the insert reports
                            // success. A false result leaves both as they were, with no message.
                            if (m_StiUserReportDA.Insert(stiUserReportDATA))
                            {
                                // The grid reload starts in the background while the lookup is
                                // rebuilt synchronously below, so the two finish independently.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                // The lookup is detached before being rebound so that it takes up
                                // the new table, which now includes the record just inserted.
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;

                                var DataSet = new DataSet();
                                DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                // The same placeholder row as in the constructor goes back to
                                // index 0, so the fallback to row 0 below still picks the
                                // placeholder.
                                var row = DataSet.Tables["stiUserReportDT"].NewRow();
                                row["ReportKey"] = reportKey;
                                row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                DataSet.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);

                                this.lookUpEdit_ActiveReport.Properties.DataSource = DataSet.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                var MyPcDefault_RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (MyPcDefault_RepDefaultName != "")
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(MyPcDefault_RepDefaultName);
                                else
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());

                            }

                        }
                        catch (Exception exception)
                        {
                            XtraMessageBox.Show(exception.Message);
                        }
                    }
                    break;

                // Edit the focused design. It is reloaded from the database, opened in the
                // designer, and on confirmation saved back over the same record.
                case 1:
                    var EditFocusedRowHandle = gridView1.FocusedRowHandle;
                    // Acts only on a real data row. No focus, the auto-filter row and group rows
                    // all fall through with nothing done.
                    if (EditFocusedRowHandle != GridControl.InvalidRowHandle && EditFocusedRowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(EditFocusedRowHandle))
                    {
                        // Key and name are taken from the focused row's display text, so the
                        // hidden ReportKey column still supplies the value. The pair identifies
                        // the record in GetByReportName, Update and Delete.
                        var OldReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        var OldReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        // Reading the record again here, rather than using the grid row, picks up
                        // the current bytes and detects a record removed since the grid was
                        // loaded.
                        Welvevik.MODEL.DATA.StiUserReportDATA StiUserReportDATA = m_StiUserReportDA.GetByReportName(OldReportKey, OldReportName);
                        if (StiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            return;
                        }

                        StiDesigner.DontAskSaveReport = true;
                        var stiReport = new StiReport();
                        try
                        {
                            // Loads the design from the stored bytes. A corrupt or empty array
                            // throws into the outer catch, and the designer is not opened.
                            stiReport.Load(StiUserReportDATA.StiReportFileStream);
                            stiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            ProductGardesh_DataSet DefaultData1 = new ProductGardesh_DataSet();
                            DefaultData1.DataSetName = "جدول اطلاعات";
                            stiReport.RegData(DefaultData1);
                            if (stiReport.Dictionary.Variables["myCondition"] == null)
                                stiReport.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                            stiReport.Dictionary.Synchronize();
                            // The designer runs as a dialog, so the save question below is asked
                            // only after it closes. Answering No throws away the edits, and the
                            // grid is not refreshed.
                            stiReport.Design(true, this);
                            if (XtraMessageBox.Show(this, @"آیا فایل طراحی ویرایش شده ذخیره گردد ؟", @" ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // The file is saved under the record's existing name, read
                                    // back into the same data object, and deleted. Update then
                                    // writes the new bytes over the record with the same key and
                                    // name.
                                    var TempFullPath = Application.StartupPath + @"\Report\" + OldReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(TempFullPath));
                                    stiReport.Save(TempFullPath);
                                    StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(TempFullPath);
                                    File.Delete(TempFullPath);
                                    int RowAffected;
                                    // Update reports through its out argument. The check that
                                    // follows decides whether the message about another user's
                                    // change is shown.
                                    m_StiUserReportDA.Update(StiUserReportDATA, out RowAffected);
                                    if (RowAffected != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception exception)
                                {
                                    XtraMessageBox.Show(exception.Message);
                                }

                                // The grid is refreshed even when the save failed, so that it
                                // shows what the database now holds.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }
                        catch (Exception exception)
                        {
                            XtraMessageBox.Show(exception.Message);
                        }
                    }
                    break;

                // Delete the focused design after confirmation. The lookup is then rebound without
                // it.
                case 2:
                    var DelFocusedRowHandle = gridView1.FocusedRowHandle;
                    if (DelFocusedRowHandle != GridControl.InvalidRowHandle && DelFocusedRowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(DelFocusedRowHandle))
                    {
                        var OldReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        var OldReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        // Checks before asking, so a design already removed elsewhere gives the
                        // network-error message and a refreshed grid instead of a confirmation.
                        if (m_StiUserReportDA.GetByReportName(OldReportKey, OldReportName) == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        if (XtraMessageBox.Show(this, @"آیا از حذف مطمئن هستید ؟", @" ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Checked again after the Yes answer, because the confirmation dialog
                            // can stay open while the record is removed elsewhere.
                            if (m_StiUserReportDA.GetByReportName(OldReportKey, OldReportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            m_StiUserReportDA.Delete(OldReportKey, OldReportName);

                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            // The lookup is rebuilt from a fresh read so that the deleted name is
                            // no longer offered.
                            this.lookUpEdit_ActiveReport.Properties.DataSource = null;

                            var DataSet = new DataSet();
                            DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            var row = DataSet.Tables["stiUserReportDT"].NewRow();
                            row["ReportKey"] = reportKey;
                            row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            DataSet.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);

                            this.lookUpEdit_ActiveReport.Properties.DataSource = DataSet.Tables["stiUserReportDT"];
                            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            var MyPcDefault_RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // When the stored default is the design just deleted, or nothing is
                            // stored, row 0, the placeholder, is selected instead. For example, a
                            // stored default "A.mrt" with "A.mrt" deleted falls back to the
                            // placeholder, which EditValueChanged then stores for this host.
                            if (MyPcDefault_RepDefaultName != "" && SafeFarsiStr(MyPcDefault_RepDefaultName) != SafeFarsiStr(OldReportName))
                                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(MyPcDefault_RepDefaultName);
                            else
                                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                        }
                    }
                    break;

                // Import an existing .mrt file from disk as a new design, then open it in the
                // designer and store the edited result.
                case 3:
                    // The Report folder under the startup path is created if it is missing so the
                    // open dialog can start there. A failure to create it is shown, and the dialog
                    // still opens.
                    var Directory = Application.StartupPath + @"\Report";
                    if (!System.IO.Directory.Exists(Directory))
                    {
                        try { System.IO.Directory.CreateDirectory(Directory); }
                        catch (Exception exception)
                        {
                            XtraMessageBox.Show(this, exception.Message);
                        }
                    }

                    // Only one existing .mrt file can be picked. FileName is cleared so that no
                    // earlier choice is preselected.
                    xtraOpenFileDialog1.InitialDirectory = Directory;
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
                            XtraMessageBox.Show(this, @"نام فایل دریافت نشد ");
                            return;
                        }
                        // Names longer than 50 characters are refused, and nothing is imported; the
                        // form stays open.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, @"طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }

                        // The record takes the picked file's name without its path as ReportName,
                        // which keys it together with reportKey.
                        Welvevik.MODEL.DATA.StiUserReportDATA stiUserReportDATA = new MODEL.DATA.StiUserReportDATA();
                        stiUserReportDATA.ReportKey = reportKey;
                        stiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                        stiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        var ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        stiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                        stiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        stiUserReportDATA.Description = Text;
                        var FullFileName = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // The raw file bytes are stored first. A read failure is shown and
                            // ends the import before anything is inserted.
                            stiUserReportDATA.StiReportFileStream = File.ReadAllBytes(FullFileName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }

                        // The designer is opened only after a successful insert, so the record
                        // already exists when the edited bytes are written back.
                        if (m_StiUserReportDA.Insert(stiUserReportDATA))
                        {
                            try
                            {
                                StiDesigner.DontAskSaveReport = true;
                                var stiReport = new StiReport();
                                // The designer opens the file on disk, not the stored copy, and
                                // what is changed in it is written back to the database once it closes.
                                stiReport.Load(xtraOpenFileDialog1.FileName);
                                stiReport.Design(true, this);
                                // The record is fetched again by key and name, and its bytes are
                                // replaced with the report as the designer left it, serialized in
                                // memory rather than through a temporary file.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, stiUserReportDATA.ReportName);
                                importedData.StiReportFileStream = stiReport.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;

                                var DataSet = new DataSet();
                                DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                var row = DataSet.Tables["stiUserReportDT"].NewRow();
                                row["ReportKey"] = reportKey;
                                row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                DataSet.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);

                                this.lookUpEdit_ActiveReport.Properties.DataSource = DataSet.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                var MyPcDefault_RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (MyPcDefault_RepDefaultName != "")
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(MyPcDefault_RepDefaultName);
                                else
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                            catch (Exception exception)
                            {
                                XtraMessageBox.Show(exception.Message);
                            }
                        }
                    }

                    break;

                // Start a design from the shipped default file for this key. The file is copied
                // into the Report folder, edited, and stored under a name the user chooses.
                case 4:
                    // Default designs are looked up as ReportNULL/<reportKey>.mrt under the
                    // startup path and copied to Report/<reportKey>.mrt. When the source is
                    // missing, a message is shown and nothing else happens.
                    var LocalFilePath = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    var DefaultTempFullPath = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";

                    var DestinationPath = Application.StartupPath + @"\Report";
                    if (File.Exists(LocalFilePath))
                    {
                        try
                        {
                            // When the Report folder has to be created here, it is also given an
                            // ACL entry granting the built-in Users group full control, inherited
                            // by its files and subfolders. An existing folder keeps its
                            // permissions.
                            if (!System.IO.Directory.Exists(DestinationPath))
                            {
                                System.IO.Directory.CreateDirectory(DestinationPath);
                                var sid = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                var dSecurity = System.IO.Directory.GetAccessControl(DestinationPath);
                                var rule = new System.Security.AccessControl.FileSystemAccessRule(sid, System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.InheritanceFlags.ObjectInherit | System.Security.AccessControl.InheritanceFlags.ContainerInherit, System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
                                dSecurity.AddAccessRule(rule);
                                System.IO.Directory.SetAccessControl(DestinationPath, dSecurity);
                            }

                            // Overwrites any earlier copy with the same name, so each run starts
                            // from the shipped file.
                            File.Copy(LocalFilePath, DefaultTempFullPath, true);

                            // The user names the new design before designing. Cancelling skips
                            // everything below and leaves the copied file in place.
                            using (var DefaultRequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                            if (DefaultRequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport stiReport = new StiReport();
                                // The design is loaded from the copy and not from ReportNULL, so
                                // the shipped default file itself is never opened for editing.
                                stiReport.Load(DefaultTempFullPath);
                                stiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                ProductGardesh_DataSet DefaultData1 = new ProductGardesh_DataSet();
                                DefaultData1.DataSetName = "جدول اطلاعات";
                                stiReport.RegData(DefaultData1);
                                stiReport.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                                stiReport.Dictionary.Synchronize();
                                stiReport.Design(true, this);
                                // Only a Yes answer removes the working copy and stores the
                                // design. The stored version comes from the in-memory report, not
                                // from the deleted copy.
                                if (XtraMessageBox.Show(this, @"آیا فایل طراحی شده ذخیره گردد ؟", @" ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    File.Delete(DefaultTempFullPath);

                                    Welvevik.MODEL.DATA.StiUserReportDATA stiUserReportDATA = new MODEL.DATA.StiUserReportDATA();
                                    stiUserReportDATA.ReportKey = reportKey;
                                    stiUserReportDATA.ReportName = DefaultRequsetStiReportFileNameForm.myReportFileName;
                                    stiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    var ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    stiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                                    stiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    stiUserReportDATA.Description = Text;

                                    // The temporary file uses the chosen name. It is written, read
                                    // back as bytes and deleted before the insert.
                                    var TempFullPath2 = Application.StartupPath + @"\Report\" + DefaultRequsetStiReportFileNameForm.myReportFileName;
                                    stiReport.Save(TempFullPath2);
                                    stiUserReportDATA.StiReportFileStream = File.ReadAllBytes(TempFullPath2);
                                    File.Delete(TempFullPath2);

                                    // Same refresh sequence as after a new design: background grid
                                    // reload, then a synchronous rebind of the lookup with the
                                    // placeholder at row 0.
                                    if (m_StiUserReportDA.Insert(stiUserReportDATA))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        this.lookUpEdit_ActiveReport.Properties.DataSource = null;

                                        var DataSet = new DataSet();
                                        DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        var row = DataSet.Tables["stiUserReportDT"].NewRow();
                                        row["ReportKey"] = reportKey;
                                        row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        DataSet.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);

                                        this.lookUpEdit_ActiveReport.Properties.DataSource = DataSet.Tables["stiUserReportDT"];
                                        this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                        var MyPcDefault_RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (MyPcDefault_RepDefaultName != "")
                                            this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(MyPcDefault_RepDefaultName);
                                        else
                                            this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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

                // Opens the DevExpress ribbon print preview of the grid as it is currently shown,
                // including its layout and filters.
                case 5:
                    gridView1.ShowRibbonPrintPreview();
                    break;

                // Resets the form's saved settings after confirmation by deleting both per-user
                // layout files and closing the form.
                case 6:
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // File.Delete does nothing for a file that does not exist. A locked
                            // file or a bad path throws into the catch, and the form stays open.
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            // Must be set before Close, because Close raises FormClosed, which
                            // would otherwise write both files straight back.
                            _RestoreFormClick = true;
                            Close();
                        }
                        catch (Exception exception)
                        {
                            XtraMessageBox.Show(exception.Message);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Saves the grid layout and the window bounds for the next time this user opens the form,
        /// unless the reset button asked for the defaults.
        /// </summary>
        private void GardeshKoliKala_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When the form is minimized or maximized, RestoreBounds gives its normal-state
                // rectangle. Reopening then restores the normal size instead of, for example, a
                // minimized position off the screen.
                Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(this.mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.Message);
            }
        }

        /// <summary>
        /// Runs each time the lookup is about to open. The columns are rebuilt from the bound
        /// table, then everything except ReportName is hidden.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var lookupEdit = sender as LookUpEdit;
            if (lookupEdit != null)
            {
                // PopulateColumns recreates one column for each field of the data source. The
                // visibility settings below have to be applied again after every call, which is
                // why they sit in this handler.
                lookupEdit.Properties.PopulateColumns();
                lookupEdit.Properties.Columns["ReportKey"].Visible = false;
                lookupEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                lookupEdit.Properties.Columns["CreateDate"].Visible = false;
                lookupEdit.Properties.Columns["CreateTime"].Visible = false;
                lookupEdit.Properties.Columns["Description"].Visible = false;
                lookupEdit.Properties.Columns["UserName"].Visible = false;

                lookupEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Stores the newly chosen design name for this computer and report key. It also fires when
        /// code assigns EditValue, including the initial selection in the constructor.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // The value goes through SafeFarsiStr before storing, the same call applied wherever
            // the stored name is read back into EditValue.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Disposes the designer-created components container when the form is disposed, then lets
        /// the base form release its own controls.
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
        /// Applies the designer settings to the controls and connects the handlers for button
        /// clicks, lookup popup, lookup value change, Load and FormClosed. BeginInit and
        /// SuspendLayout hold back initialization and layout until the matching EndInit and
        /// ResumeLayout calls at the end.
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(1043, 444);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.gridControl1.Size = new System.Drawing.Size(1039, 397);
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
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 444);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1043, 66);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(408, 19);
            this.lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Size = new System.Drawing.Size(272, 20);
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(711, 22);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            // 
            // GardeshKoliKala_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1043, 510);
            this.Name = "GardeshKoliKala_stiUserReportForm";
            this.Text = "GardeshKoliKala_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GardeshKoliKala_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.GardeshKoliKala_stiUserReportForm_Load);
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
