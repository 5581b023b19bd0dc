/*
 * Lets the user keep several Stimulsoft designs for the report identified by the constructor's key
 * and work on them from a grid: create, edit, import, start from a template, delete, preview.
 * Designs are stored as byte arrays through StiUserReportDA. Each design is written to a file
 * under the application's Report folder, read back as bytes and the file deleted, and only the
 * bytes are sent to the database. Every change that adds or removes a record reloads the grid
 * through RefreshGrid and rebuilds the lookup list. The lookup's selected name is remembered per
 * machine through MyPcDefaultDA. Grid layout and window bounds are saved to per-user XML files on
 * close and restored on load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using System.Net;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Welvevik.WinUI.Forms.stiDataSet;


namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class InvoiceFSAMTKhordehForoshi_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Data-access helpers, created once in the constructor and reused by every button handler:
        /// date/time values, report records, and per-machine settings.
        /// </summary>
        private readonly CommonDA       m_CommonDA;
        private readonly StiUserReportDA     m_StiUserReportDA;
        private readonly MyPcDefaultDA       m_MyPcDefaultDA;
        /// <summary>
        /// Identifies which report's designs this form manages; all queries, inserts and the
        /// per-machine setting name are built from it.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the reset-to-default button so FormClosed skips saving; otherwise closing
        /// would rewrite the layout files that button just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;      
        /// <summary>
        /// Per-user grid layout file, built when the object is created from static values on
        /// SplashForm and HomePageForm; for example, user id 7 gives
        /// "...InvoiceFSAMTKhordehForoshi_stiUserReportFormGridView7.xml" under mySaveLayoutPath.
        /// </summary>
        private readonly string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceFSAMTKhordehForoshi_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Per-user file holding the window's left, top, height and width, written by CreateToXML
        /// on close and read by ReadFromXML on load.
        /// </summary>
        private readonly string mListLayout                 = SplashForm.mySaveLayoutPath + "\\InvoiceFSAMTKhordehForoshi_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// ReportKey selects the set of designs; the constructor loads the grid asynchronously and
        /// fills the lookup synchronously, so both come from separate queries.
        /// </summary>
        public InvoiceFSAMTKhordehForoshi_stiUserReportForm(string ReportKey)
        {
            // Must run first: it creates the controls and wires the events (including
            // EditValueChanged) that the lines below rely on.
            InitializeComponent();

            m_CommonDA      = new CommonDA();
            m_StiUserReportDA    = new StiUserReportDA();
            m_MyPcDefaultDA      = new MyPcDefaultDA();
            reportKey       = ReportKey;

            Text = "طراحی گزارش توسط کاربر - گزارش لیست اقلام جهت ارائه به صمت - فروش به مصرف کننده";

            // The loading panel stays up until RefreshGrid's query completes and it hides the
            // panel itself.
            gridView1.ShowLoadingPanel();

            // RefreshGrid is async void, so it returns at its first await and the constructor
            // carries on while the grid query runs on a worker thread.
            RefreshGrid();

            // Second, separate query for the lookup; the placeholder row added below goes into
            // this copy only, so the grid never shows it.
            var ds = new DataSet();
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // If the query produced no table, the lookup is left without a data source and nothing
            // is selected.
            if (ds.Tables["stiUserReportDT"] == null) return;
            // Placeholder row at index 0 carries the report key and a fixed name with the other
            // columns left empty, so the list has an entry even when no design exists yet.
            var newRow            = ds.Tables["stiUserReportDT"].NewRow();
            newRow["ReportKey"]   = reportKey;
            newRow["ReportName"]  = SafeFarsiStr("طرح پیش فرض");
            ds.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);


            // DisplayMember and ValueMember are both ReportName, so EditValue holds the design's
            // name and setting it to a name selects the row with that name.
            lookUpEdit_ActiveReport.Properties.DataSource       = ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember    = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember      = "ReportName";


            // The setting is per machine: the host name is trimmed and lower-cased, and the
            // setting name is the report key plus "_RepDefaultName"; for example, key "X" on host
            // "PC1" reads "X_RepDefaultName" for "pc1".
            var rec = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty string means no selection has been saved for this machine yet.
            if (rec != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(rec);
            }
            else
            {
                // Falls back to row 0, which is always the placeholder inserted above. Either
                // assignment fires EditValueChanged, which writes the value back to the machine
                // setting.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }

        }
        #region RefreshGrid_func
        /// <summary>
        /// Reloads the grid. Because callers do not await it, any code after a call runs before the
        /// new rows arrive; callers show the loading panel first and this method hides it.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption        = Text;
            // Task.Run keeps the database query off the UI thread; after the await, execution
            // resumes on the UI thread, so the control updates below are allowed.
            var ds                       = await System.Threading.Tasks.Task.Run(() => GetData());

            // Hidden before the null check so a failed query does not leave the panel showing.
            gridView1.HideLoadingPanel();

            // A failed query has shown its message and left no table; the grid stays empty.
            if (ds.Tables["stiUserReportDT"] == null) return;
            // A fresh table from each query replaces the previous data source.
            gridControl1.DataSource                         = ds.Tables["stiUserReportDT"];
            // Creates the columns right away so the lookups by column name below find them;
            // without it Columns["ReportKey"] could be missing and throw.
            gridControl1.ForceInitialize(); 

            // Key and file-bytes columns are hidden, and the user cannot re-show or filter them
            // from the grid menus.
            gridView1.Columns["ReportKey"].Visible                      = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide  = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter    = false;

            gridView1.Columns["StiReportFileStream"].Visible                     = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter   = false;

            // Captions are assigned before the saved layout is restored, so a saved layout applies
            // on top of them.
            gridView1.Columns["ReportName"].Caption     = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption     = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption     = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption    = "توضیحات";
            gridView1.Columns["UserName"].Caption       = "نام کاربر";

            // A corrupt or unreadable layout file only shows its message; the grid keeps the
            // default arrangement set above.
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
        /// Runs on a worker thread from RefreshGrid, so it touches only the data-access object and
        /// no controls.
        /// </summary>
        private DataSet GetData()
        {
            var ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            return ds;

        }
        #endregion RefreshGrid_func

        /// <summary>
        /// Restores the window position and size saved by FormClosed, if any.
        /// </summary>
        private void InvoiceFSAMTKhordehForoshi_stiUserReportForm_Load(object sender, EventArgs e)
        {
            var left   = 0;
            var top    = 0;
            var height = 0;
            var width  = 0;

            // Whatever ReadFromXML returns in the out values decides the bounds; the checks below
            // guard against missing or partial data.
            ReadFromXML(mListLayout,
                        out left,
                        out top,
                        out height,
                        out width);

            // Size is applied only when both height and width are positive, so a missing or empty
            // file leaves the size set in the designer.
            if (height > 0 && width > 0)
            {
                // Negative coordinates are clamped to 0; for example, saved left -8 and top 20
                // give Left 0 and Top 20.
                Left    = (left < 0 ? 0 : left);
                Top     = (top < 0 ? 0 : top);
                Height  = height;
                Width   = width;
            }

            // The form is made topmost only when "TopMost" occurs in the kit string at an index
            // greater than 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }

        }
        /// <summary>
        /// Each header button's Tag holds an integer command code, 0 to 6, chosen by the switch
        /// below; the comment above each case names the command.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
        // Convert.ToInt32 throws if a button's Tag is missing or not numeric, so every custom
        // button needs a numeric Tag.
        var buttonType = Convert.ToInt32(e.Button.Properties.Tag);
        switch (buttonType)
        {
            // cmd_Add
            case 0:
                // The name dialog supplies myReportFileName; cancelling it does nothing, and the
                // dialog is disposed either way.
                using (var form = new RequsetStiReportFileNameForm(reportKey))
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // unchecked dont ask me
                    StiDesigner.DontAskSaveReport = true;
                    // These assemblies are what the report's compiled script may reference. They
                    // must include EllaLin.dll for any of its helpers used in expressions.
                    var report = new StiReport();
                    // referenced AssemblyForm
                    report.ReferencedAssemblies = new string[]{"System.Dll",
                                                            "System.Drawing.Dll",
                                                            "System.Windows.Forms.Dll",
                                                            "System.Data.Dll",
                                                            "System.Xml.Dll",
                                                            "Stimulsoft.Controls.Dll",
                                                            "Stimulsoft.Base.Dll",
                                                            "Stimulsoft.Report.Dll",
                                                            "EllaLin.dll"};
                    
                      // The registered dataset's name is what the designer shows as the data
                      // source, so designs created here reference tables under that name.
                      var InvoiceFSAMT_DataSet1111 = new InvoiceFSAMT_DataSet();
                    InvoiceFSAMT_DataSet1111.DataSetName     = "جدول فاکتورها";
                        report.RegData(InvoiceFSAMT_DataSet1111);

                    // The empty report is compiled and rendered against the registered data before
                    // Dictionary.Synchronize brings the dictionary in line with it and the
                    // designer opens.
                    report.Compile();
                    report.Render();
                    report.Dictionary.Synchronize();
                    report.Design(true,this);

                    // The record is built from the report as the designer leaves it, after Design
                    // returns.
                    var item                = new StiUserReportDATA();
                    item.ReportKey           = reportKey;
                    item.ReportName          = form.myReportFileName;
                    item.UserId             = HomePageForm.CurrentUser_Data.UserId;
                    // The current date is converted to Shamsi and back, and CreateDate gets
                    // whatever ShamsiToMiladi returns for today; CreateTime comes from
                    // CurrentTimeLong.
                    var today               = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    item.CreateDate         = m_CommonDA.ShamsiToMiladi(today);
                    item.CreateTime         = m_CommonDA.CurrentTimeLong();
                    item.Description        = Text;
                    try
                    {
                        // Temporary file under StartupPath\Report named after the chosen name; it
                        // only carries the bytes into the record and is deleted once they are
                        // read.
                        var filePath = System.Windows.Forms.Application.StartupPath + "\\Report\\" + form.myReportFileName;

                        // CreateDirectory does nothing if the folder already exists, so this only
                        // ensures the folder is present before Save.
                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filePath));
                        report.Save(filePath);
                        item.StiReportFileStream = File.ReadAllBytes(filePath);
                        File.Delete(filePath);

                        // The grid and lookup are rebuilt only when Insert reports success; a
                        // false result leaves both as they were.
                        if (m_StiUserReportDA.Insert(item))
                        {
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            // The lookup source is cleared before the rebuild so the old table is
                            // not bound while the new one is prepared; this repeats the
                            // constructor's placeholder-plus-selection steps.
                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            var ds = new DataSet();
                            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            var newRow = ds.Tables["stiUserReportDT"].NewRow();
                            newRow["ReportKey"]    = reportKey;
                            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            ds.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

                            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";


                            // The saved selection is put back; the new design is not selected
                            // automatically unless no selection was saved and row 0 is used.
                            var rec = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            if (rec != "")
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(rec);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }

                break;
            // cmd_Edit
            case 1:
                    // Acts only on a real data row: no focused row, the auto-filter row and group
                    // rows are all rejected by these checks.
                    var rowHandle = gridView1.FocusedRowHandle;
                    if (rowHandle != GridControl.InvalidRowHandle &&
                        rowHandle != GridControl.AutoFilterRowHandle &&
                        gridView1.IsDataRow(rowHandle))
                    {
                        // Key and name are taken from the row's display text; together they
                        // identify the record for GetByReportName.
                        var selectedReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        var selectedReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        // A null result means the record is gone; the grid reloads and the handler
                        // returns without opening the designer.
                        var data = m_StiUserReportDA.GetByReportName(selectedReportKey, selectedReportName);
                        if (data == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        // The designer's own save prompt is turned off because the save decision
                        // is asked in a message box after Design returns.
                        StiDesigner.DontAskSaveReport = true;
                        var report = new StiReport();
                        try
                        {
                            // Loading from the stored bytes replaces the report's contents, so the
                            // assemblies and data below are set after it.
                            report.Load(data.StiReportFileStream);

                            report.ReferencedAssemblies = new string[]{"System.Dll",
                                                                    "System.Drawing.Dll",
                                                                    "System.Windows.Forms.Dll",
                                                                    "System.Data.Dll",
                                                                    "System.Xml.Dll",
                                                                    "Stimulsoft.Controls.Dll",
                                                                    "Stimulsoft.Base.Dll",
                                                                    "Stimulsoft.Report.Dll",
                                                                    "EllaLin.dll"};

                            
                              var InvoiceFSAMT_DataSet112111111 = new InvoiceFSAMT_DataSet();
                              InvoiceFSAMT_DataSet112111111.DataSetName     = "جدول فاکتورها";
                                report.RegData(InvoiceFSAMT_DataSet112111111);

                            // Synchronize aligns the loaded report's dictionary with the dataset
                            // just registered before the designer opens.
                            report.Dictionary.Synchronize();
                            report.Design(true, this);
                            // Answering No discards the designer's changes; nothing is written and
                            // the grid is not reloaded.
                            var res = XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            if (res == DialogResult.Yes)
                            {
                                try
                                {
                                    // Temporary file named after the selected design; it exists
                                    // only between Save and the byte read.
                                    var filePath = System.Windows.Forms.Application.StartupPath + "\\Report\\" + selectedReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filePath));
                                    report.Save(filePath);
                                    data.StiReportFileStream = File.ReadAllBytes(filePath);
                                    File.Delete(filePath);
                                    var returnValue = 0;
                                    // Update signals through returnValue; a non-zero value is
                                    // treated as the record having been changed by another user,
                                    // and only a message is shown.
                                    m_StiUserReportDA.Update(data, out returnValue);
                                    if (returnValue != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }

                                // The grid reloads after a Yes answer whether the save succeeded,
                                // failed with an exception, or was refused.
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
            // cmd_Del
            case 2:
                // Same data-row checks as the edit command, reusing the rowHandle variable
                // declared in that case.
                rowHandle = gridView1.FocusedRowHandle;
                if (rowHandle != GridControl.InvalidRowHandle &&
                    rowHandle != GridControl.AutoFilterRowHandle &&
                    gridView1.IsDataRow(rowHandle))
                {
                    var selectedReportKey =
                        Convert.ToString(
                            gridView1.GetRowCellDisplayText(
                                gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                    var selectedReportName =
                        Convert.ToString(
                            gridView1.GetRowCellDisplayText(
                                gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                    // First existence check, before asking for confirmation.
                    var data = m_StiUserReportDA.GetByReportName(selectedReportKey, selectedReportName);
                    if (data == null)
                    {
                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        gridView1.ShowLoadingPanel();
                        RefreshGrid();
                        return;
                    }
                    // Default button is Yes; No leaves everything unchanged.
                    var res = XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (res == DialogResult.Yes)
                    {
                        // Checked again after the confirmation because the record may have been
                        // removed while the question was open.
                        if (m_StiUserReportDA.GetByReportName(selectedReportKey, selectedReportName) == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        // Deletion is by key and name, the same pair used to look the record up.
                        m_StiUserReportDA.Delete(selectedReportKey, selectedReportName);

                        gridView1.ShowLoadingPanel();
                        RefreshGrid();

                        // The lookup is rebuilt without the deleted design, so its name can no
                        // longer be selected.
                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                        var ds = new DataSet();
                        ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                        var newRow = ds.Tables["stiUserReportDT"].NewRow();
                        newRow["ReportKey"]    = reportKey;
                        newRow["ReportName"]  = SafeFarsiStr("طرح پیش فرض");
                        ds.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

                        lookUpEdit_ActiveReport.Properties.DataSource      = ds.Tables["stiUserReportDT"];
                        lookUpEdit_ActiveReport.Properties.DisplayMember   = "ReportName";
                        lookUpEdit_ActiveReport.Properties.ValueMember      = "ReportName";

                        // The remembered selection is read again to decide what the lookup shows
                        // after the deletion.
                        var rec = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                        // If the remembered design is the one just deleted, the lookup falls back
                        // to row 0, the placeholder; for example, with saved name "A" and deleted
                        // "A", the placeholder is selected and EditValueChanged stores its name.
                        if (rec != "" && SafeFarsiStr(rec) != SafeFarsiStr(selectedReportName))
                        {
                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(rec);
                        }
                        else
                        {
                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                        }
                    }
                }
                break;

            // cmd_RepBrowser
            case 3:
                // Import starts the file dialog in StartupPath\Report, creating the folder first;
                // a creation failure only shows its message and the dialog still opens.
                var cPath = System.Windows.Forms.Application.StartupPath + "\\Report";
                if (!Directory.Exists(cPath))
                {
                    try
                    {
                        Directory.CreateDirectory(cPath);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message);
                    }
                }

                // Only .mrt files can be picked, one at a time, and the file must exist.
                xtraOpenFileDialog1.InitialDirectory = cPath;
                xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                xtraOpenFileDialog1.FileName = "";
                xtraOpenFileDialog1.CheckFileExists = true;
                xtraOpenFileDialog1.ValidateNames = true;
                xtraOpenFileDialog1.RestoreDirectory = true;
                xtraOpenFileDialog1.Multiselect = false;
                // Cancelling the dialog ends the command with no changes.
                if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    // SafeFileName is the file name without its folder; it becomes the stored
                    // ReportName.
                    if (xtraOpenFileDialog1.SafeFileName == null)
                    {
                        XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                    }
                    else
                    {
                        // The 50-character limit applies to the file name including ".mrt". An
                        // over-long name only cancels the import.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }
                        // The imported file's name, without its path, is the design's name, so
                        // importing a second file with the same name depends on how Insert handles
                        // a duplicate key and name.
                        var item            = new StiUserReportDATA();
                        item.ReportKey       = reportKey;
                        item.ReportName      =  xtraOpenFileDialog1.SafeFileName;
                        item.UserId         = HomePageForm.CurrentUser_Data.UserId;
                        var today           = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        item.CreateDate     = m_CommonDA.ShamsiToMiladi(today);
                        item.CreateTime     = m_CommonDA.CurrentTimeLong();
                        item.Description    = this.Text;
                        // Unlike the other commands, the source file is the user's own file; it is
                        // read in place and never deleted.
                        var filePath = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // A read failure shows its message and stops before anything is
                            // inserted.
                            item.StiReportFileStream = File.ReadAllBytes(filePath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        // The record is inserted with the original file bytes first; the designer
                        // opens only after a successful insert, and its result then replaces those
                        // bytes.
                        if (m_StiUserReportDA.Insert(item))
                        {
                            try
                            {
                                StiDesigner.DontAskSaveReport = true;
                                var report = new StiReport();
                                // The report is loaded from the picked file and, unlike the other
                                // commands, no dataset or assemblies are registered before the
                                // designer opens.
                                report.Load(xtraOpenFileDialog1.FileName);
                                report.Design(true, this);
                                // The just-inserted record is fetched back by key and name so
                                // Update works on the stored record.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, item.ReportName);
                                // SaveToByteArray takes the designer's result directly, so no
                                // temporary file is needed here.
                                importedData.StiReportFileStream = report.SaveToByteArray();
                                int importBusy;
                                // The busy code from Update is read into importBusy.
                                m_StiUserReportDA.Update(importedData, out importBusy);

                                gridView1.ShowLoadingPanel();
                                // The grid and lookup refresh follow, with the same rebuild as
                                // after a new design.
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                var ds = new DataSet();
                                ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                var newRow = ds.Tables["stiUserReportDT"].NewRow();
                                newRow["ReportKey"] = reportKey;
                                newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                ds.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                var rec = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (rec != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(rec);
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
                }
                break;
            // cmd_LoadDefault
            case 4:
                // The template is StartupPath\ReportNULL\<reportKey>.mrt and its working copy is
                // StartupPath\Report\<reportKey>.mrt; for example, key "X" copies ReportNULL\X.mrt
                // to Report\X.mrt.
                var srcFileDefault = System.Windows.Forms.Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                var dscFileDefault = System.Windows.Forms.Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                var desDir = System.Windows.Forms.Application.StartupPath + "\\Report";
                // With no template file present, a message is shown and the command returns.
                if (File.Exists(srcFileDefault))
                {
                    try
                    {
                        // Access rules are added only when this branch creates the folder; an
                        // existing Report folder keeps its current permissions.
                        if (!Directory.Exists(desDir))
                        {
                            Directory.CreateDirectory(desDir);
                            // Grants the built-in Users group full control, inherited by
                            // subfolders and files, so later writes to the folder are permitted
                            // for any user in that group.
                            System.Security.Principal.SecurityIdentifier sid = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                            System.Security.AccessControl.DirectorySecurity ds = Directory.GetAccessControl(desDir);
                            var fsAccessRule = new System.Security.AccessControl.FileSystemAccessRule(sid,
                              System.Security.AccessControl.FileSystemRights.FullControl,
                              System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit,
                              System.Security.AccessControl.PropagationFlags.None,
                              System.Security.AccessControl.AccessControlType.Allow);
                            ds.AddAccessRule(fsAccessRule);
                            Directory.SetAccessControl(desDir, ds);
                        }
                        // Overwrite is true, so an earlier working copy of the template is
                        // replaced.
                        File.Copy(srcFileDefault, dscFileDefault, true);
                        // After the copy, the user names the new design; cancelling leaves the
                        // copied file in the Report folder.
                        using (var Item = new RequsetStiReportFileNameForm(reportKey))
                        if (Item.ShowDialog() == DialogResult.OK)
                        {
                            StiDesigner.DontAskSaveReport = true;

                            var report = new StiReport();

                            // The design starts from the copied template rather than an empty
                            // report.
                            report.Load(dscFileDefault);
                            report.ReferencedAssemblies = new string[]{"System.Dll",
                                                                    "System.Drawing.Dll",
                                                                    "System.Windows.Forms.Dll",
                                                                    "System.Data.Dll",
                                                                    "System.Xml.Dll",
                                                                    "Stimulsoft.Controls.Dll",
                                                                    "Stimulsoft.Base.Dll",
                                                                    "Stimulsoft.Report.Dll",
                                                                    "EllaLin.dll"};

                            
                              var InvoiceFSAMT_DataSet11211 = new InvoiceFSAMT_DataSet();
                              InvoiceFSAMT_DataSet11211.DataSetName     = "جدول فاکتورها";
                                report.RegData(InvoiceFSAMT_DataSet11211);
                            report.Dictionary.Synchronize();
                            report.Design(true, this);

                            // Only a Yes answer stores the design; No leaves the copied file in
                            // place and inserts nothing.
                            var res = XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            if (res == DialogResult.Yes)
                            {
                                // The working copy of the template is removed before the design is
                                // saved under the user's chosen name.
                                File.Delete(dscFileDefault);

                                var item = new StiUserReportDATA();
                                item.ReportKey = reportKey;
                                item.ReportName = Item.myReportFileName;
                                item.UserId = HomePageForm.CurrentUser_Data.UserId;
                                var today = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                item.CreateDate = m_CommonDA.ShamsiToMiladi(today);
                                item.CreateTime = m_CommonDA.CurrentTimeLong();
                                item.Description = this.Text;
                                // No CreateDirectory is needed before this Save: reaching this
                                // point required the template copy into the same folder to
                                // succeed.
                                var filePath = System.Windows.Forms.Application.StartupPath + "\\Report\\" + Item.myReportFileName;
                                // If Save or any step after it throws, the outer catch shows the
                                // message and returns, so Insert is never reached.
                                report.Save(filePath);
                                item.StiReportFileStream = File.ReadAllBytes(filePath);
                                File.Delete(filePath);
                                // As with a new design, the grid and lookup are rebuilt only after
                                // a successful insert.
                                if (m_StiUserReportDA.Insert(item))
                                {
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    var ds = new DataSet();
                                    ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    var newRow = ds.Tables["stiUserReportDT"].NewRow();
                                    newRow["ReportKey"]     = reportKey;
                                    newRow["ReportName"]    = SafeFarsiStr("طرح پیش فرض");
                                    ds.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

                                    lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";


                                    var rec = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (rec != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(rec);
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
                        XtraMessageBox.Show(ex.Message);
                        return;
                    }
                }
                else
                {
                    // Missing template: the message is shown and the handler returns, skipping the
                    // break.
                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                    return;
                }
                break;
            // cmd_Preview
            case 5:
                // Opens a ribbon print preview of the grid as it is currently shown, not of a
                // Stimulsoft report.
                gridView1.ShowRibbonPrintPreview();
                break;
            // cmd_RepDefault
            case 6:
                // Reset-to-default: after confirmation the saved layout files are deleted and the
                // form closes, so the next opening uses designer defaults.
                var res1 = XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (res1 == DialogResult.Yes)
                {
                    try
                    {
                        // File.Delete does not throw when the file is absent, so a missing layout
                        // file does not stop the reset.
                        File.Delete(SavedGridViewLayoutFileName);
                        File.Delete(mListLayout);
                        // Must be set before Close, because Close raises FormClosed, which checks
                        // this flag to skip rewriting the files just deleted.
                        _RestoreFormClick = true;
                        Close();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }

                break;

        }
    }
        /// <summary>
        /// Saves the grid layout and window bounds on every close except after a reset.
        /// </summary>
        private void InvoiceFSAMTKhordehForoshi_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Returning here keeps the files deleted by the reset command from being recreated.
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {
                // The whole view layout, including column order, widths, visibility and filters,
                // is written to the per-user grid file read back in RefreshGrid.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);

                // When the form is maximized or minimized, RestoreBounds gives the normal-window
                // rectangle, so reopening does not restore a maximized or minimized size as a
                // normal one.
                System.Drawing.Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }
        /// <summary>
        /// Columns are generated each time the popup is about to open so they match whatever table
        /// is currently bound; without it the lookup would have no columns to hide or name.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is LookUpEdit editor)
            {
                // PopulateColumns creates one column per table column; the lines below then hide
                // every column except ReportName.
                editor.Properties.PopulateColumns();
                editor.Properties.Columns["ReportKey"].Visible                     = false;
                editor.Properties.Columns["StiReportFileStream"].Visible            = false;
                editor.Properties.Columns["CreateDate"].Visible                     = false;
                editor.Properties.Columns["CreateTime"].Visible                     = false;
                editor.Properties.Columns["Description"].Visible                    = false;
                editor.Properties.Columns["UserName"].Visible                       = false;

                // Only ReportName stays visible, so the dropdown is a plain list of design names.
                editor.Properties.Columns["ReportName"].Caption       = "نام گزارش";

            }
        }

        /// <summary>
        /// Every change of the selected design name is stored for this machine; this also fires
        /// when code assigns EditValue during lookup rebuilds.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Writes to the same host-name and setting-name pair the constructor and button
            // handlers read, so the selection survives reopening on this machine.
            m_MyPcDefaultDA.UpdateString(
                Dns.GetHostName().Trim().ToLower(),
                reportKey + "_RepDefaultName",
                SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue))
            );
        }
    }
}
