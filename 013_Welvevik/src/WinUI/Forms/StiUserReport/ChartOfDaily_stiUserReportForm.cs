/*
 * Lets the user manage Stimulsoft report designs that are stored in the database under one report
 * key: create, edit, delete, import, start from a template, print the list, and reset the form
 * layout. RefreshGrid loads the records on a worker thread and binds them to the grid. After every
 * change, the active-report lookup is rebuilt from a fresh query with a placeholder row at index
 * 0. Its selection comes from a per-machine setting that EditValueChanged writes back. Designs
 * pass through a temporary .mrt file under the startup folder's Report directory to become the
 * stored bytes. Grid layout and window bounds are saved to per-user XML files on close and
 * restored on the next open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraGrid.Columns;
using System.Threading.Tasks;
using Welvevik.MODEL.DATA;
using System.IO;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors.Repository;
using System.Net;
using System.Security.Principal;
using System.Security.AccessControl;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// All queries, inserts and default-setting names in this form use the reportKey passed to the
    /// constructor, which never changes after that. One exception is the edit action, which uses
    /// the key read from the focused row.
    /// </summary>
    public class ChartOfDaily_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Converts dates and supplies the current time for the CreateDate and CreateTime of new
        /// records.
        /// </summary>
        private CommonDA                m_CommonDA;
        private StiUserReportDA         m_StiUserReportDA;
        /// <summary>
        /// Reads and writes per-machine settings, addressed by host name plus a setting name.
        /// </summary>
        private MyPcDefaultDA           m_MyPcDefaultDA;
        /// <summary>
        /// Fixed for the life of the form; it scopes the grid list, the lookup list, the template
        /// file name and the setting name "&lt;reportKey&gt;_RepDefaultName".
        /// </summary>
        private string                  reportKey;
        /// <summary>
        /// Set only by the reset action so that FormClosed skips saving; otherwise closing would at
        /// once rewrite the layout files that the reset has just deleted.
        /// </summary>
        private bool                    _RestoreFormClick = false;
        /// <summary>
        /// Field initializers run before the constructor body, so HomePageForm.CurrentUser_Data
        /// must already be set when the form is created. For UserId 7 the name ends in
        /// "ChartOfDaily_stiUserReportFormGridView7.xml".
        /// </summary>
        private string                  SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ChartOfDaily_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Holds the window position and size: ReadFromXML reads it in Load and CreateToXML writes
        /// it in FormClosed.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\ChartOfDaily_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private System.ComponentModel.IContainer components = null;

        public ChartOfDaily_stiUserReportForm(string ReportKey)
        {
            // Must run first: it wires the event handlers, and the lines below use the grid and
            // the lookup.
            InitializeComponent();

            m_CommonDA            = new CommonDA();
            m_StiUserReportDA     = new StiUserReportDA();
            m_MyPcDefaultDA       = new MyPcDefaultDA();
            reportKey             = ReportKey;

            // Set before RefreshGrid because RefreshGrid copies Text into the grid's view caption;
            // new records also store it as their Description.
            this.Text = "طراحی گزارش توسط کاربر - گزارش نموداری روزانه فروش";

            // RefreshGrid hides this loading panel on both its success and failure paths.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void, so it returns at its first await. The constructor then
            // goes on to run its own synchronous query for the lookup while the grid binds later
            // on the UI thread.
            RefreshGrid();

            // The lookup gets a DataSet of its own, separate from the grid's, so the placeholder
            // row inserted below never appears in the grid. The empty DataSet created here is
            // replaced at once by the query result.
            DataSet dataset_MyReport = new DataSet();
            dataset_MyReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // When the query produced no table, the constructor stops here and the lookup is left
            // unbound.
            if (dataset_MyReport.Tables["stiUserReportDT"] == null) return;
            // The placeholder row fills only ReportKey and ReportName; the other columns stay
            // DBNull.
            DataRow NewRow = dataset_MyReport.Tables["stiUserReportDT"].NewRow();
            NewRow["ReportKey"]  = reportKey;
            NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            // Inserted at position 0 so that the Rows[0] fallback below, and the first entry the
            // user sees, is the placeholder.
            dataset_MyReport.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);

            lookUpEdit_ActiveReport.Properties.DataSource    = dataset_MyReport.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // With ReportName as the value member, EditValue is the name string, and the stored
            // default also holds a name rather than a key.
            lookUpEdit_ActiveReport.Properties.ValueMember   = "ReportName";
            // The host name is trimmed and lower-cased, so "PC01 " and "pc01" read the same
            // setting. For reportKey "Daily" the setting name is "Daily_RepDefaultName".
            string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

            // An empty string means no default has been stored, so the placeholder in row 0 is
            // selected. Assigning EditValue raises EditValueChanged, which writes the chosen name
            // back to the same setting.
            if (RepDefaultName != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataset_MyReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }

        /// <summary>
        /// Shows the report list for reportKey: it runs the query off the UI thread, binds the
        /// table, hides the internal columns, sets captions, then applies any saved layout. Every
        /// caller shows the loading panel before calling, and this method hides it on both success
        /// and error.
        /// </summary>
        private async void RefreshGrid()
        {
            // The grid's view options enable the caption display, so the form title appears above
            // the rows.
            gridView1.ViewCaption = this.Text;

            DataSet dataset;
            try
            {
                // Task.Run keeps the database call off the UI thread. The await resumes on the
                // WinForms synchronization context, so the control access below runs on the UI
                // thread.
                dataset = await Task.Run(() => { return GetData(); });
            }
            catch (Exception ex)
            {
                // Hidden before the message box so the panel does not stay over the grid while the
                // error is shown.
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
                return;
            }

            gridView1.HideLoadingPanel();
            // A failed read has already shown its message and leaves no table, so the grid is
            // left as it was.
            if (dataset.Tables["stiUserReportDT"] == null)
                return;

            gridControl1.DataSource = dataset.Tables["stiUserReportDT"];
            // ForceInitialize makes the grid build its columns from the new table now, so the
            // Columns["..."] lookups below find them.
            gridControl1.ForceInitialize();
            gridView1.Columns["ReportKey"].Visible = false;
            // Besides being hidden, the key and byte-array columns are barred from the column
            // chooser and from filtering, so users cannot bring them back.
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
                // Applied last so that a saved column layout overrides the defaults set above.
                // With no file (first run, or after a reset) the defaults stay.
                if (File.Exists(SavedGridViewLayoutFileName))
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            catch (Exception ex)
            { XtraMessageBox.Show(this, ex.Message); }
        }

        /// <summary>
        /// Runs on a thread-pool thread inside RefreshGrid, so it must not touch any control.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// Restores the saved window bounds only when both the height and width read back are
        /// positive; otherwise the designed size is kept. A negative Left or Top, such as -1920
        /// from a monitor on the left, is clamped to 0.
        /// </summary>
        private void ChartOfDaily_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int Left   = 0;
            int Top    = 0;
            int Height = 0;
            int Width  = 0;

            ReadFromXML(mListLayout, out Left, out Top, out Height, out Width);
            if (Height > 0 && Width > 0)
            {
                this.Left   = Left   < 0 ? 0 : Left;
                this.Top    = Top    < 0 ? 0 : Top;
                this.Height = Height;
                this.Width  = Width;
            }
            // The search is ordinal and case-sensitive. IndexOf returns 0 for a match at the very
            // start, so the match must begin after the first character to count.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal)>0)
                this.TopMost = true;
        }

        /// <summary>
        /// Dispatches on the integer in the clicked button's Tag: 0 create, 1 edit, 2 delete, 3
        /// import, 4 start from template, 5 print preview, 6 reset layout.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Convert.ToInt32 returns 0 for a null Tag, so an untagged button runs the create
            // action; a non-numeric Tag throws FormatException.
            int ButtonTag = Convert.ToInt32(e.Button.Properties.Tag);
            int Row;

            switch (ButtonTag)
            {
                //Create New Report
                case 0:
                    // The using statement disposes the name dialog once the if block below
                    // finishes; Cancel skips the whole action.
                    using (RequsetStiReportFileNameForm RequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                    if (RequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                    {
                        // A static setting for the whole process: the designer does not ask to
                        // save, and this method does the saving itself after the designer closes.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport newstiReport               = new Stimulsoft.Report.StiReport();
                        // The assemblies made available to the report's compiled script.
                        newstiReport.ReferencedAssemblies                      = new string[] { "System.Dll", "System.Drawing.Dll",
                                                                                                "System.Windows.Forms.Dll", "System.Data.Dll",
                                                                                                "System.Xml.Dll", "Stimulsoft.Controls.Dll",
                                                                                                "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll",
                                                                                                "EllaLin.dll"};

                        // A new, empty typed dataset is registered so that the designer's
                        // dictionary lists its tables and columns. The caption change gives the
                        // FaslName column a friendly label there.
                        stiDataSet.ChartForoosh_DataSet clsdataset = new stiDataSet.ChartForoosh_DataSet();
                        clsdataset.DataSetName = "جدول اطلاعات";
                        clsdataset.Tables["اطلاعات فاکتور"].Columns["FaslName"].Caption = "روز";

                        // The data must be registered before Compile and Render; the myCondition
                        // variable is then added, and Synchronize refreshes the dictionary so the
                        // designer shows it.
                        newstiReport.RegData(clsdataset);
                        newstiReport.Compile();
                        newstiReport.Render();
                        newstiReport.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                        newstiReport.Dictionary.Synchronize();
                        // Opens the designer modally with this form as owner; the code continues
                        // only after the user closes it, with the report object holding their
                        // edits.
                        newstiReport.Design(true, this);

                        StiUserReportDATA stiUserReportDATA = new StiUserReportDATA();

                        stiUserReportDATA.ReportKey         = reportKey;
                        stiUserReportDATA.ReportName        = RequsetStiReportFileNameForm.myReportFileName;
                        stiUserReportDATA.UserId            = HomePageForm.CurrentUser_Data.UserId;
                        // The creation date is turned into the Shamsi string and back, so
                        // CreateDate is whatever ShamsiToMiladi yields for today's Shamsi date.
                        string Date_Shamsi                  = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        stiUserReportDATA.CreateDate        = m_CommonDA.ShamsiToMiladi(Date_Shamsi);
                        stiUserReportDATA.CreateTime        = m_CommonDA.CurrentTimeLong();
                        stiUserReportDATA.Description       = this.Text;

                        try
                        {
                            // The name chosen in the dialog, e.g. "Sales.mrt", becomes
                            // "<StartupPath>\Report\Sales.mrt". CreateDirectory does nothing when
                            // the folder already exists.
                            string SaveReportPath = Application.StartupPath + "\\Report\\" + RequsetStiReportFileNameForm.myReportFileName;

                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(SaveReportPath));
                            // Save, read the bytes, then delete: the file exists only long enough
                            // to turn the design into the bytes stored in the record. A file of
                            // the same name already in that folder is overwritten and then
                            // removed.
                            newstiReport.Save(SaveReportPath);
                            stiUserReportDATA.StiReportFileStream = File.ReadAllBytes(SaveReportPath);
                            File.Delete(SaveReportPath);

                            // When Insert returns false, nothing is refreshed and no message is
                            // shown.
                            if (m_StiUserReportDA.Insert(stiUserReportDATA))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                // The lookup is detached before the fresh table, with its new
                                // placeholder row, is bound in its place.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dataset_MyReport = new DataSet();
                                dataset_MyReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow NewRow = dataset_MyReport.Tables["stiUserReportDT"].NewRow();
                                NewRow["ReportKey"]  = reportKey;
                                NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dataset_MyReport.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource    = dataset_MyReport.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember   = "ReportName";
                                string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

                                if (RepDefaultName != "")
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataset_MyReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                        catch (Exception ex)
                        { XtraMessageBox.Show(ex.Message); }
                    }
                    break;

                //Edit Report Data

                case 1:
                    // Besides the two excluded handle values, IsDataRow rejects group and other
                    // non-data rows, so the action does nothing without a focused data row.
                    Row = gridView1.FocusedRowHandle;
                    if ((Row != global::System.Int32.MinValue) && (Row != -2147483646) && (gridView1.IsDataRow(Row)))
                    {
                        // This local shadows the reportKey field for the rest of the block, so the
                        // lookup and update below use the key shown in the focused row.
                        string reportKey  = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string reportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        // The record is read again rather than taken from the grid, and null means
                        // another user has removed it since the grid loaded; the grid is then
                        // refreshed and the action ends.
                        StiUserReportDATA stiUserReportDATA = m_StiUserReportDA.GetByReportName(reportKey, reportName);
                        if (stiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport EditstiReport              = new Stimulsoft.Report.StiReport();

                        try
                        {
                            // The assembly list is set after Load, so it replaces whatever list
                            // the stored design carried.
                            EditstiReport.Load(stiUserReportDATA.StiReportFileStream);
                            EditstiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll",
                                                                                "System.Windows.Forms.Dll", "System.Data.Dll",
                                                                                "System.Xml.Dll", "Stimulsoft.Controls.Dll",
                                                                                "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll",
                                                                                "EllaLin.dll"};

                            stiDataSet.ChartForoosh_DataSet clsdataset = new stiDataSet.ChartForoosh_DataSet();
                            clsdataset.DataSetName = "جدول اطلاعات";
                            clsdataset.Tables["اطلاعات فاکتور"].Columns["FaslName"].Caption = "روز";

                            EditstiReport.RegData(clsdataset);
                            // Added only when missing, so reopening a saved design does not create
                            // the variable twice. The create and template paths add it
                            // unconditionally to a fresh report.
                            if (EditstiReport.Dictionary.Variables["myCondition"] == null)
                                EditstiReport.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                            EditstiReport.Dictionary.Synchronize();
                            EditstiReport.Design(true, this);

                            // The designer itself does not prompt, so this question alone decides
                            // whether the edits are kept; No discards them and leaves the stored
                            // bytes unchanged.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    string SaveReportPath = Application.StartupPath + "\\Report\\" + reportName;

                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(SaveReportPath));
                                    EditstiReport.Save(SaveReportPath);
                                    stiUserReportDATA.StiReportFileStream = File.ReadAllBytes(SaveReportPath);
                                    File.Delete(SaveReportPath);

                                    int ReportOutOfReference = 0;
                                    // A nonzero out value means the record was changed by someone
                                    // else since it was read; the user is told, and the grid is
                                    // refreshed either way.
                                    m_StiUserReportDA.Update(stiUserReportDATA, out ReportOutOfReference);
                                    if (ReportOutOfReference != 0)
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                }
                                catch (Exception ex)
                                { XtraMessageBox.Show(ex.Message); }

                                // Runs after the inner try whether the save succeeded or not.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }
                        catch (Exception ex)
                        { XtraMessageBox.Show(ex.Message); }
                    }
                    break;

                //Delete Report

                case 2:
                    Row = gridView1.FocusedRowHandle;
                    if ((Row != global::System.Int32.MinValue) && (Row != -2147483646) && (gridView1.IsDataRow(Row)))
                    {
                        string rowReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string reportName   = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        // The record is checked once before the confirmation and again after it,
                        // because another user can delete it while the question is open.
                        if (m_StiUserReportDA.GetByReportName(rowReportKey, reportName) == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            if (m_StiUserReportDA.GetByReportName(rowReportKey, reportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            // Deletes by the focused row's key and name.
                            m_StiUserReportDA.Delete(rowReportKey, reportName);

                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet dataset_MyReport = new DataSet();
                            // The lookup is reloaded with the form's reportKey field, not the key
                            // read from the row.
                            dataset_MyReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            DataRow NewRow = dataset_MyReport.Tables["stiUserReportDT"].NewRow();
                            NewRow["ReportKey"]  = reportKey;
                            NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            dataset_MyReport.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);

                            lookUpEdit_ActiveReport.Properties.DataSource    = dataset_MyReport.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember   = "ReportName";
                            string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

                            // The stored default is kept only when it is not the design just
                            // deleted; both sides go through SafeFarsiStr so equivalent spellings
                            // compare equal. If the default was "A.mrt" and "A.mrt" is deleted,
                            // the placeholder is selected and EditValueChanged stores it as the
                            // new default.
                            if (RepDefaultName != "" && SafeFarsiStr(RepDefaultName) != SafeFarsiStr(reportName))
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                            else
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataset_MyReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                        }
                    }
                    break;

                //Open and Save Report

                case 3:
                    // A failure to create the folder is shown, but the open dialog still appears.
                    string InitialDirectory = Application.StartupPath + "\\Report";
                    if (!Directory.Exists(InitialDirectory))
                    {
                        try
                        {
                            Directory.CreateDirectory(InitialDirectory);
                        }
                        catch (Exception ex)
                        { XtraMessageBox.Show(this, ex.Message); }
                    }

                    xtraOpenFileDialog1.InitialDirectory = InitialDirectory;
                    xtraOpenFileDialog1.Filter           = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName         = "";
                    xtraOpenFileDialog1.CheckFileExists  = true;
                    xtraOpenFileDialog1.ValidateNames    = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect      = false;

                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // SafeFileName is the name and extension without the folder; it becomes
                        // ReportName, so importing "Daily.mrt" stores a design called "Daily.mrt".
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

                        StiUserReportDATA stiUserReportDATA = new StiUserReportDATA();

                        stiUserReportDATA.ReportKey         = reportKey;
                        stiUserReportDATA.ReportName        = xtraOpenFileDialog1.SafeFileName;
                        stiUserReportDATA.UserId            = HomePageForm.CurrentUser_Data.UserId;
                        string Date_Shamsi                  = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        stiUserReportDATA.CreateDate        = m_CommonDA.ShamsiToMiladi(Date_Shamsi);
                        stiUserReportDATA.CreateTime        = m_CommonDA.CurrentTimeLong();
                        stiUserReportDATA.Description       = this.Text;
                        string OpenReport                   = xtraOpenFileDialog1.FileName;
                        // The file's bytes are stored as they are, before the designer opens.
                        // Edits made in the designer below replace them once it closes.
                        try
                        {
                            stiUserReportDATA.StiReportFileStream = File.ReadAllBytes(OpenReport);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }

                        // The record is inserted first; after the designer closes it is read back
                        // by name and its bytes are replaced with the designer's result. This path
                        // asks no save question, and Update's out value is not checked.
                        if (m_StiUserReportDA.Insert(stiUserReportDATA))
                        {
                            try
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport readstiReport              = new Stimulsoft.Report.StiReport();
                                readstiReport.Load(xtraOpenFileDialog1.FileName);
                                readstiReport.Design(true, this);
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, stiUserReportDATA.ReportName);
                                // SaveToByteArray writes the edited design straight to bytes, so
                                // no temporary file is needed here.
                                importedData.StiReportFileStream = readstiReport.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);

                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dataset_MyReport = new DataSet();
                                dataset_MyReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow NewRow = dataset_MyReport.Tables["stiUserReportDT"].NewRow();
                                NewRow["ReportKey"]  = reportKey;
                                NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dataset_MyReport.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource    = dataset_MyReport.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember   = "ReportName";
                                string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

                                if (RepDefaultName != "")
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataset_MyReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                            catch (Exception ex)
                            { XtraMessageBox.Show(ex.Message); }
                        }
                    }
                    break;

                //Empty Report

                case 4:
                    // For reportKey "Daily" the template is "<StartupPath>\ReportNULL\Daily.mrt",
                    // and the working copy is "<StartupPath>\Report\Daily.mrt".
                    string FileNameMrtReportNull = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    string FileNameMrtReport     = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    string UserReportPath        = Application.StartupPath + "\\Report";

                    if (File.Exists(FileNameMrtReportNull))
                    {
                        try
                        {
                            // The Builtin Users group gets full control with inheritance to files
                            // and subfolders, so every Windows account on the machine can later
                            // write the temporary .mrt files there. The rights are set only when
                            // this code creates the folder; an existing folder keeps its rights.
                            if (!Directory.Exists(UserReportPath))
                            {
                                Directory.CreateDirectory(UserReportPath);
                                SecurityIdentifier sid       = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                DirectorySecurity  ds        = Directory.GetAccessControl(UserReportPath);
                                FileSystemAccessRule fsar    = new FileSystemAccessRule(sid, FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow);
                                ds.AddAccessRule(fsar);
                                Directory.SetAccessControl(UserReportPath, ds);
                            }

                            // The third argument lets the copy overwrite an earlier working copy
                            // of the same name.
                            File.Copy(FileNameMrtReportNull, FileNameMrtReport, true);

                            // The name for the new design is asked only after the template has
                            // been copied; it is used only if the user saves.
                            using (RequsetStiReportFileNameForm myForm = new RequsetStiReportFileNameForm(reportKey))
                            if (myForm.ShowDialog() == DialogResult.OK)
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport readstiReport              = new Stimulsoft.Report.StiReport();
                                readstiReport.Load(FileNameMrtReport);
                                readstiReport.ReferencedAssemblies                     = new string[] { "System.Dll", "System.Drawing.Dll",
                                                                                                        "System.Windows.Forms.Dll", "System.Data.Dll",
                                                                                                        "System.Xml.Dll", "Stimulsoft.Controls.Dll",
                                                                                                        "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll",
                                                                                                        "EllaLin.dll"};

                                stiDataSet.ChartForoosh_DataSet clsdataset = new stiDataSet.ChartForoosh_DataSet();
                                clsdataset.DataSetName = "جدول اطلاعات";
                                clsdataset.Tables["اطلاعات فاکتور"].Columns["FaslName"].Caption = "روز";

                                readstiReport.RegData(clsdataset);
                                readstiReport.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                                readstiReport.Dictionary.Synchronize();
                                // The report is passed to the designer with its edits in memory;
                                // the working copy on disk is not updated.
                                readstiReport.Design(true,this);

                                // Yes stores the design under the chosen name as a new record. No
                                // stores nothing, and the working copy stays in the folder.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // The working copy is deleted first because the design is
                                    // saved under a path built from the dialog's name, not the
                                    // template's.
                                    File.Delete(FileNameMrtReport);
                                    StiUserReportDATA stiUserReportDATA = new StiUserReportDATA();

                                    stiUserReportDATA.ReportKey         = reportKey;
                                    stiUserReportDATA.ReportName        = myForm.myReportFileName;
                                    stiUserReportDATA.UserId            = HomePageForm.CurrentUser_Data.UserId;
                                    string Date_Shamsi                  = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    stiUserReportDATA.CreateDate        = m_CommonDA.ShamsiToMiladi(Date_Shamsi);
                                    stiUserReportDATA.CreateTime        = m_CommonDA.CurrentTimeLong();
                                    stiUserReportDATA.Description       = this.Text;
                                    string SaveReportPath               = Application.StartupPath + "\\Report\\" + myForm.myReportFileName;
                                    // No CreateDirectory call is needed here: the Report folder
                                    // either existed or was created above.
                                    readstiReport.Save(SaveReportPath);
                                    stiUserReportDATA.StiReportFileStream = File.ReadAllBytes(SaveReportPath);
                                    File.Delete(SaveReportPath);

                                    if (m_StiUserReportDA.Insert(stiUserReportDATA))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet dataset_MyReport = new DataSet();
                                        dataset_MyReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow NewRow = dataset_MyReport.Tables["stiUserReportDT"].NewRow();
                                        NewRow["ReportKey"]  = reportKey;
                                        NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        dataset_MyReport.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);

                                        lookUpEdit_ActiveReport.Properties.DataSource    = dataset_MyReport.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember   = "ReportName";
                                        string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

                                        if (RepDefaultName != "")
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                        else
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataset_MyReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        { XtraMessageBox.Show(ex.Message); }
                    }
                    else
                    {
                        // Without the template file nothing is copied, and the action ends after
                        // the message.
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                    break;

                case 5:
                    // Shows the grid view in a ribbon print preview, using the current columns,
                    // filter and layout.
                    gridView1.ShowRibbonPrintPreview();
                    break;

                case 6:
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        //Default layout and form
                        try
                        {
                            // File.Delete does not throw when the file is missing, so a reset
                            // before any save still goes through.
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);

                            // Must be set before Close, because Close raises FormClosed at once
                            // and that handler checks the flag.
                            _RestoreFormClick = true;

                            this.Close();
                        }
                        catch (Exception ex)
                        { XtraMessageBox.Show(ex.Message); }

                    }
                    break;
            }
        }

        /// <summary>
        /// Saves the grid layout and the window bounds for the next open; this is skipped after a
        /// reset so the deleted files stay deleted.
        /// </summary>
        private void ChartOfDaily_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A maximized or minimized window stores the rectangle it would return to, not its
                // current Bounds, so Load restores a normal-sized window.
                Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // Written in the order X, Y, Height, Width, which matches the Left, Top, Height,
                // Width that Load reads.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            { XtraMessageBox.Show(this, ex.Message); }
        }

        /// <summary>
        /// The columns are rebuilt each time the list opens because the data source is replaced
        /// after every create, import and delete. Only ReportName stays visible, with a caption of
        /// its own.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                // PopulateColumns creates one column per field of the current table, which the
                // Columns["..."] lookups below rely on.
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
        /// Runs on every change, including the assignments in the constructor and after each
        /// create, import and delete, so the last selected name becomes this machine's default for
        /// reportKey. SafeFarsiStr is applied on write as well as on read.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Disposes the container when it exists, then lets the base form release its own
        /// resources.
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
        /// Sets the fonts, sizes and texts of the controls and wires the handlers for button
        /// clicks, the lookup popup and value change, form close and form load. Each BeginInit and
        /// SuspendLayout is paired with an EndInit or ResumeLayout at the end, and the Text set
        /// here is replaced in the constructor.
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
            this.groupControl_UserReport.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_UserReport.Appearance.Options.UseFont = true;
            this.groupControl_UserReport.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_UserReport.AppearanceCaption.Options.UseFont = true;
            this.groupControl_UserReport.Size = new Size(933, 473);
            this.groupControl_UserReport.CustomButtonClick += new BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            this.gridControl1.Size = new Size(929, 426);
            // 
            // gridView1
            // 
            this.gridView1.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new Point(0, 473);
            this.panelControl_Bottom.Size = new Size(933, 81);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new Point(397, 23);
            this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new Point(750, 27);
            // 
            // ChartOfDaily_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(933, 554);
            this.Margin = new Padding(3, 5, 3, 5);
            this.Name = "ChartOfDaily_stiUserReportForm";
            this.Text = "ChartOfDaily_stiUserReportForm";
            this.FormClosed += new FormClosedEventHandler(this.ChartOfDaily_stiUserReportForm_FormClosed);
            this.Load += new EventHandler(this.ChartOfDaily_stiUserReportForm_Load);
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
