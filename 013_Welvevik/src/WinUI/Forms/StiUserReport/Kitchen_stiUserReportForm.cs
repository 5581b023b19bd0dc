/*
 * Lists the Stimulsoft report designs stored for one report key and lets the user create, edit,
 * delete, import or install them, and remembers per machine which design is active. The
 * constructor starts an asynchronous grid load through RefreshGrid and, in parallel on the UI
 * thread, fills the active-report lookup with a placeholder row plus the stored rows, then selects
 * the name saved for this host. Button clicks on the group control are dispatched on the button's
 * Tag. Each branch that adds or removes a stored design reloads the grid and rebuilds the lookup
 * in the same way. Grid layout and window bounds come from per-user XML files on Load and are
 * written back on FormClosed, unless the restore-defaults button has just deleted them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

#pragma warning disable CS0108 // 'member' hides inherited member; missing new keyword

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Form bound to a single report key for its whole life. Every query, insert, delete and
    /// machine-default setting below is scoped by that key.
    /// </summary>
    public class Kitchen_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Date and time helpers used to stamp CreateDate and CreateTime on new records.
        /// </summary>
        private readonly CommonDA m_CommonDA;
        /// <summary>
        /// Reads and writes the stored report records, including the designed file as a byte array
        /// in StiReportFileStream.
        /// </summary>
        private readonly StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Per-machine name/value store. The active design is kept under the lower-cased host name
        /// and the key reportKey + "_RepDefaultName".
        /// </summary>
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Also names the shipped default file in the install branch, ReportNULL\{reportKey}.mrt.
        /// </summary>
        private readonly string reportKey;
        /// <summary>
        /// Set only by the restore-defaults button just before Close. FormClosed checks it so the
        /// layout files deleted there are not written again at once.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Grid layout file, one per user id. For user id 7 it ends in
        /// Kitchen_stiUserReportFormGridView7.xml. Field initializers run before the constructor
        /// body, so HomePageForm.CurrentUser_Data must already be set when the form is created.
        /// </summary>
        private readonly string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\Kitchen_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Window position and size file, read in Load and written in FormClosed.
        /// </summary>
        private readonly string mListLayout = SplashForm.mySaveLayoutPath + @"\Kitchen_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Container released in Dispose when it is not null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The order matters. InitializeComponent wires the event handlers, and Text must be set
        /// before RefreshGrid copies it into the grid caption. The loading panel is shown here and
        /// hidden by RefreshGrid once data arrives.
        /// </summary>
        public Kitchen_stiUserReportForm(string ReportKey)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            // Overwrites the designer's Text. The same Text is later stored as Description on each
            // record this form inserts.
            Text = "طراحی گزارش توسط کاربر - آشپزخانه";
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void, so the constructor does not wait for it. The lookup query
            // below runs while the grid's query is still on the thread pool.
            RefreshGrid();
            var stiUserReportDK = new DataSet();
            // The lookup gets its own DataSet, separate from the grid's. The placeholder row added
            // below therefore appears only in the lookup.
            stiUserReportDK = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // When the query produced no stored-report table, the lookup is left with no data
            // source and no selection.
            if (stiUserReportDK.Tables["stiUserReportDT"] == null) return;
            // The placeholder row carries only ReportKey and ReportName. Its other columns stay
            // DBNull.
            var row = stiUserReportDK.Tables["stiUserReportDT"].NewRow();
            row["ReportKey"] = reportKey;
            row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            // Inserted at index 0, so Rows[0] is always this placeholder when the fallback below
            // reads it.
            stiUserReportDK.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = stiUserReportDK.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // ValueMember is ReportName, so EditValue is a plain name string and assigning a name
            // selects the matching row.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // The lookup key is the host name trimmed and lower-cased, so "POS1" and "pos1 " share
            // one saved choice.
            var repName = m_MyPcDefaultDA.GetStringByName(System.Net
                .Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty string means nothing was saved for this machine, and the placeholder in row
            // 0 is chosen instead.
            if (repName != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(repName);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue =
                    SafeFarsiStr(stiUserReportDK.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// Fetches on a worker thread, then resumes on the UI thread to bind and configure the
        /// grid. Callers show the loading panel before calling it, and it hides the panel itself.
        /// </summary>
        private async void RefreshGrid()
        {
            // The caption is refreshed from Text on every reload.
            gridView1.ViewCaption = Text;
            var dsas = await
                Task<DataSet>.Run(() => GetData());
            // The panel is hidden before the table check, so it also disappears when no table came
            // back.
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (dsas.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = dsas.Tables["stiUserReportDT"];
            // Forces the grid to create its columns from the new source, so the Columns lookups by
            // name below find them.
            gridControl1.ForceInitialize();
            // The key and the raw design bytes are hidden. The user cannot bring them back through
            // the column chooser or filter on them.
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
            // The saved layout is applied after the captions and visibility above. Whatever the
            // user saved, such as column order or widths, overrides those defaults on every
            // reload.
            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception d)
            {
                XtraMessageBox.Show(this, d.Message);
            }
        }

        /// <summary>
        /// Runs on the thread pool from RefreshGrid, so it touches only reportKey and the
        /// data-access object, not controls.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// Restores the saved window rectangle. ReadFromXML fills the four values, and they are
        /// applied only when both height and width are positive.
        /// </summary>
        private void Kitchen_stiUserReportForm_Load(object sender, EventArgs e)
        {
            var left = 0;
            var top = 0;
            var height = 0;
            var width = 0;
            ReadFromXML(mListLayout, out left, out top, out height, out width);
            if (height > 0 && width > 0)
            {
                // Negative coordinates are clamped to the screen origin. A saved left of -8
                // becomes 0, while the saved size is kept unchanged.
                Left = left < 0 ? 0 : left;
                Top = top < 0 ? 0 : top;
                Height = height;
                Width = width;
            }
            // Ordinal search of the _Kit setting string for "TopMost". A match keeps this form
            // above other windows.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Dispatches on the clicked button's Tag. Convert.ToInt32 turns a null Tag into 0, so it
        /// runs the create branch, and a non-numeric Tag throws. Tags outside 0 to 6 do nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            var iSel = Convert.ToInt32(e.Button.Properties.Tag);
            switch (iSel)
            {
                    #region make new user report
                // Create: ask for a name, build an empty report over the kitchen schema, design
                // it, then store it as a new record.
                case 0:
                    // Nothing happens unless the name dialog returns OK. myReportFileName becomes
                    // both ReportName and the temporary file name.
                    using (var f =
                        new RequsetStiReportFileNameForm(reportKey))
                    if (f.ShowDialog() ==
                        DialogResult.OK)
                    {
                        // Stops the designer from prompting to save on close. This branch saves
                        // the result itself after Design returns.
                        StiDesigner.DontAskSaveReport = true;
                        var r = new StiReport();
                        // Assemblies the report's script code is compiled against.
                        r.ReferencedAssemblies =
                        new[] { "System.Dll",
                            "System.Drawing.Dll",
                            "System.Windows.Forms.Dll",
                            "System.Data.Dll",
                            "System.Xml.Dll",
                            "Stimulsoft.Controls.Dll",
                            "Stimulsoft.Base.Dll",
                            "Stimulsoft.Report.Dll",
                            "EllaLin.dll", };
                        // The typed kitchen DataSet is registered as the design-time data source.
                        // The named columns are removed first, so they never appear in the
                        // designer's dictionary.
                        var ds = new Kitchen_DataSet();
                        ds.DataSetName = "جدول اطلاعات آشپزخانه";
                        ds.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerId");
                        ds.Tables["اطلاعات طرف حساب"].Columns.Remove("Mandeh");
                        ds.Tables["اطلاعات فاکتور"].Columns.Remove("PlaceId");
                        ds.Tables["اطلاعات فاکتور"].Columns.Remove("KitchenId");
                        // Registration happens after the column removals, so the designer sees the
                        // reduced schema.
                        r.RegData(ds);
                        r.Compile();
                        r.Render();
                        // Adds two report variables with no category: KitchenName as a string and
                        // NewPrint as a bool. Synchronize then brings the dictionary in line with
                        // the registered data.
                        r.Dictionary.Variables.Add("", "KitchenName", "نام آشپزخانه", typeof(string), "", false);
                        r.Dictionary.Variables.Add("", "NewPrint", "چاپ جدید", typeof(bool), "", false);
                        r.Dictionary.Synchronize();
                        // Opens the designer as a dialog owned by this form. The steps below run
                        // after it closes, so they capture the user's work.
                        r.Design(true, this);
                        var _StiUserReportDATA = new StiUserReportDATA();
                        _StiUserReportDATA.ReportKey = reportKey;
                        _StiUserReportDATA.ReportName = f.myReportFileName;
                        _StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        var shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        // CreateDate is DateTime.Now converted to the Shamsi form and back by
                        // CommonDA, so the stored value follows that round trip.
                        _StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(shamsiDate);
                        _StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        _StiUserReportDATA.Description = Text;
                        try
                        {
                            // The design is written to a temporary file under StartupPath\Report,
                            // read back as bytes into the record, and the file is deleted. Only
                            // the database copy remains.
                            var TMP_FileName = Application.StartupPath + @"\Report\" + f.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(TMP_FileName));
                            r.Save(TMP_FileName);
                            _StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(TMP_FileName);
                            File.Delete(TMP_FileName);
                            // The grid and lookup are rebuilt only when Insert reports success. A
                            // false result leaves both as they were, with no message.
                            if (m_StiUserReportDA.Insert(_StiUserReportDATA))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                // The lookup is detached before the new table is bound to it.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                var stiUserReportDK = new DataSet();
                                stiUserReportDK = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                // The placeholder row is rebuilt on the fresh table so the lookup
                                // keeps the same shape as in the constructor.
                                var row = stiUserReportDK.Tables["stiUserReportDT"].NewRow();
                                row["ReportKey"] = reportKey;
                                row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                stiUserReportDK.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = stiUserReportDK.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                var repName = m_MyPcDefaultDA.GetStringByName(System.Net
                                    .Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                // The machine's saved choice is reapplied after rebinding, falling
                                // back to the placeholder when none is saved.
                                if (repName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(repName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue =
                                        SafeFarsiStr(stiUserReportDK.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                        catch (Exception X)
                        {
                            XtraMessageBox.Show(X.Message);
                        }
                    }
                    break;
                #endregion
                #region edit user report
                // Edit: load the focused record's stored design, open it in the designer, and
                // optionally write it back.
                case 1:
                    var selectedRowHandle = gridView1.FocusedRowHandle;
                    // Proceeds only for a real data row. The invalid handle, the auto-filter row
                    // and group rows are all excluded.
                    if (selectedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                        selectedRowHandle != DevExpress.XtraGrid.GridControl. AutoFilterRowHandle &&
                        gridView1.IsDataRow(selectedRowHandle))
                    {
                        // Key and name come from the cell display text, so they must match the
                        // stored values exactly for GetByReportName to find the record.
                        var tmp_key = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        var tmp_report =
                            Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle,
                                gridView1.Columns["ReportName"]));
                        // The record is fetched fresh by key and name rather than taken from the
                        // grid. A null result means it was removed after the grid loaded, so the
                        // user is told and the grid is reloaded.
                        var get_stiUserReportDATA =
                            m_StiUserReportDA.GetByReportName(tmp_key, tmp_report);
                        if (get_stiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        StiDesigner.DontAskSaveReport = true;
                        StiReport r = new StiReport();
                        try
                        {
                            // Loads the design from the stored bytes. The ReferencedAssemblies
                            // list set next replaces whatever list the file carried.
                            r.Load(get_stiUserReportDATA.StiReportFileStream);
                            r.ReferencedAssemblies =
                            new[] { "System.Dll",
                            "System.Drawing.Dll",
                            "System.Windows.Forms.Dll",
                            "System.Data.Dll",
                            "System.Xml.Dll",
                            "Stimulsoft.Controls.Dll",
                            "Stimulsoft.Base.Dll",
                            "Stimulsoft.Report.Dll",
                            "EllaLin.dll", };
                            // The same reduced kitchen schema as the create branch, so existing
                            // designs bind to identical tables and columns.
                            var ds = new Kitchen_DataSet();
                            ds.DataSetName = "جدول اطلاعات آشپزخانه";
                            ds.Tables["اطلاعات طرف حساب"].Columns.Remove("Mandeh");
                            ds.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerId");
                            ds.Tables["اطلاعات فاکتور"].Columns.Remove("PlaceId");
                            ds.Tables["اطلاعات فاکتور"].Columns.Remove("KitchenId");
                            r.RegData(ds);
                            // Each variable is added only when missing. Older designs gain them,
                            // and designs that already define them keep their own definitions.
                            if (r.Dictionary.Variables["NewPrint"] == null)
                                r.Dictionary.Variables.Add("", "NewPrint", "چاپ جدید", typeof(bool), "", false);
                            if (r.Dictionary.Variables["KitchenName"] == null)
                                r.Dictionary.Variables.Add("", "KitchenName", "نام آشپزخانه", typeof(string), "", false);
                            r.Dictionary.Synchronize();
                            r.Design(true, this);
                            // The designer's own save prompt is off, so this question is the only
                            // point where edits are kept or dropped.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file is named after the stored report name.
                                    // The file is saved, read into the record's bytes and deleted,
                                    // just as in the create branch.
                                    var TMP_FileName = Application.StartupPath + @"\Report\" + tmp_report;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(TMP_FileName));
                                    r.Save(TMP_FileName);
                                    get_stiUserReportDATA.StiReportFileStream = File.ReadAllBytes(TMP_FileName);
                                    File.Delete(TMP_FileName);
                                    var intException_UpdateChanged = 0;
                                    // Update returns a nonzero code when the record was changed by
                                    // someone else, and the user is then told to reopen the form.
                                    // Zero means the write went through.
                                    m_StiUserReportDA.Update(get_stiUserReportDATA, out intException_UpdateChanged);
                                    if (intException_UpdateChanged != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                                                                  "لطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception X)
                                {
                                    XtraMessageBox.Show(X.Message);
                                }
                                // The grid is reloaded after a Yes whether or not the save
                                // succeeded. The lookup is not rebuilt, because report names do
                                // not change here.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }
                        catch (Exception X)
                        {
                            XtraMessageBox.Show(X.Message);
                        }
                    }
                    break;
                #endregion
                #region delete user report
                // Delete: the same row guard and fresh lookup as the edit branch.
                case 2:
                    selectedRowHandle = gridView1.FocusedRowHandle;
                    if (selectedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                        selectedRowHandle != DevExpress.XtraGrid.GridControl. AutoFilterRowHandle &&
                        gridView1.IsDataRow(selectedRowHandle))
                    {
                        var tmp_key = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        var tmp_report =
                            Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle,
                                gridView1.Columns["ReportName"]));
                        var get_stiUserReportDATA =
                            m_StiUserReportDA.GetByReportName(tmp_key, tmp_report);
                        if (get_stiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The record is fetched again after confirmation, because another user
                            // may have deleted it while the question was open.
                            get_stiUserReportDATA = m_StiUserReportDA.GetByReportName(tmp_key, tmp_report);
                            if (get_stiUserReportDATA == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            // Removes the record by key and name.
                            m_StiUserReportDA.Delete(tmp_key, tmp_report);
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            var stiUserReportDK = new DataSet();
                            stiUserReportDK = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            var row = stiUserReportDK.Tables["stiUserReportDT"].NewRow();
                            row["ReportKey"] = reportKey;
                            row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            stiUserReportDK.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
                            lookUpEdit_ActiveReport.Properties.DataSource = stiUserReportDK.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                            var repName = m_MyPcDefaultDA.GetStringByName(System.Net
                                .Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // When the machine's saved choice is the report just deleted, the
                            // placeholder is selected instead. If "A.mrt" was saved and "A.mrt" is
                            // deleted, row 0 is chosen. Both names pass through SafeFarsiStr
                            // before comparing.
                            if (repName != "" && SafeFarsiStr(repName) != SafeFarsiStr(tmp_report))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(repName);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue =
                                    SafeFarsiStr(stiUserReportDK.Tables["stiUserReportDT"].Rows[0]["ReportName"].
                                        ToString());
                            }
                        }
                    }
                    break;
                #endregion
                #region insert user report from a *.mrt file
                // Import: store an existing .mrt file as a new record, then let the user refine it
                // in the designer.
                case 3:
                    string tmpPath = Application.StartupPath + @"\Report";
                    // The Report folder is only used as the dialog's starting folder. If creating
                    // it fails, the message is shown and the dialog still opens.
                    if (!Directory.Exists(tmpPath))
                    {
                        try
                        {
                            Directory.CreateDirectory(tmpPath);
                        }
                        catch (Exception X)
                        {
                            XtraMessageBox.Show(this, X.Message);
                        }
                    }
                    xtraOpenFileDialog1.InitialDirectory = tmpPath;
                    // A single existing .mrt file must be chosen, and the dialog starts empty each
                    // time.
                    xtraOpenFileDialog1.Filter = @"Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;
                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // SafeFileName is the bare file name, with no folder. It becomes
                        // ReportName unchanged, extension included.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }
                        // Names longer than 50 characters are rejected, and the import stops.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }
                        var _StiUserReportDATA = new StiUserReportDATA();
                        _StiUserReportDATA.ReportKey = reportKey;
                        _StiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                        _StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        var shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        _StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(shamsiDate);
                        _StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        _StiUserReportDATA.Description = Text;
                        // The raw file bytes are read before any record is created. If reading
                        // fails, the import stops with nothing stored.
                        string TMP_FileName = xtraOpenFileDialog1.FileName;
                        try
                        {
                            _StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(TMP_FileName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        // The unmodified file is inserted first. The designer session below can
                        // only replace its bytes, so the import is stored even if that session
                        // fails.
                        if (m_StiUserReportDA.Insert(_StiUserReportDATA))
                        {
                            try
                            {
                                // Unlike the other design branches, no schema, variables or
                                // assembly list are registered. The file is designed with whatever
                                // it already contains.
                                StiDesigner.DontAskSaveReport = true;
                                var r = new StiReport();
                                r.Load(xtraOpenFileDialog1.FileName);
                                r.Design(true, this);
                                // The record just inserted is fetched back by key and file name so
                                // that Update has a stored record to change.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, _StiUserReportDATA.ReportName);
                                // The edited design is serialized in memory, with no temporary
                                // file.
                                importedData.StiReportFileStream = r.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                // The lookup is rebuilt exactly as after a create, since a new
                                // name now exists.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                var stiUserReportDK = new DataSet();
                                stiUserReportDK = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                var row = stiUserReportDK.Tables["stiUserReportDT"].NewRow();
                                row["ReportKey"] = reportKey;
                                row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                stiUserReportDK.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = stiUserReportDK.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                var repName = m_MyPcDefaultDA.GetStringByName(System.Net
                                    .Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (repName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(repName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue =
                                        SafeFarsiStr(stiUserReportDK.Tables["stiUserReportDT"].Rows[0]["ReportName"].
                                            ToString());
                                }
                            }
                            catch (Exception X)
                            {
                                XtraMessageBox.Show(X.Message);
                            }
                        }
                    }
                    break;
                #endregion
                #region Install Default Report
                // Install default: copy the shipped ReportNULL\{reportKey}.mrt into Report, design
                // it, and store it under a new name.
                case 4:
                    string mikPath = Application.StartupPath + @"\ReportNULL\" + reportKey + ".mrt";
                    string mreppath = Application.StartupPath + @"\Report\" + reportKey + ".mrt";
                    string myRepdir = Application.StartupPath + @"\Report";
                    if (File.Exists(mikPath))
                    {
                        try
                        {
                            // Only when the Report folder is created here, the built-in Users
                            // group is granted full control, inherited by its subfolders and
                            // files. An existing folder keeps its current permissions.
                            if (!Directory.Exists(myRepdir))
                            {
                                Directory.CreateDirectory(myRepdir);
                                var everyone = new System.Security.Principal.SecurityIdentifier(
                                    System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                var dSecurity = Directory.GetAccessControl(myRepdir);
                                var accessRule = new System.Security.AccessControl.FileSystemAccessRule(everyone,
                                    System.Security.AccessControl.FileSystemRights.FullControl,
                                    System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit,
                                    System.Security.AccessControl.PropagationFlags.None,
                                    System.Security.AccessControl.AccessControlType.Allow);
                                dSecurity.AddAccessRule(accessRule);
                                Directory.SetAccessControl(myRepdir, dSecurity);
                            }
                            // The copy overwrites any earlier copy of the same name in Report.
                            File.Copy(mikPath, mreppath, true);
                            // The new record's name comes from this dialog. Cancelling skips the
                            // design and storage steps.
                            using (var f1 =
                                        new RequsetStiReportFileNameForm(reportKey))
                            if (f1.ShowDialog() ==
                                       DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                var r = new StiReport();
                                // The design is loaded from the copy, not from the ReportNULL
                                // original.
                                r.Load(mreppath);
                                r.ReferencedAssemblies =
                                new[] { "System.Dll",
                                    "System.Drawing.Dll",
                                    "System.Windows.Forms.Dll",
                                    "System.Data.Dll",
                                    "System.Xml.Dll",
                                    "Stimulsoft.Controls.Dll",
                                    "Stimulsoft.Base.Dll",
                                    "Stimulsoft.Report.Dll",
                                    "EllaLin.dll", };
                                var ds = new Kitchen_DataSet();
                                ds.DataSetName = "جدول اطلاعات آشپزخانه";
                                ds.Tables["اطلاعات طرف حساب"].Columns.Remove("Mandeh");
                                ds.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerId");
                                ds.Tables["اطلاعات فاکتور"].Columns.Remove("PlaceId");
                                ds.Tables["اطلاعات فاکتور"].Columns.Remove("KitchenId");
                                r.RegData(ds);
                                // Both variables are added unconditionally here, unlike the edit
                                // branch, which checks for them first.
                                r.Dictionary.Variables.Add("", "NewPrint", "چاپ جدید", typeof(bool), "", false);
                                r.Dictionary.Variables.Add("", "KitchenName", "نام آشپزخانه", typeof(string), "", false);
                                r.Dictionary.Synchronize();
                                r.Design(true, this);
                                // Only a Yes stores anything. The copied file is removed first,
                                // and the design is then written under the chosen name.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    File.Delete(mreppath);
                                    var _StiUserReportDATA = new StiUserReportDATA();
                                    _StiUserReportDATA.ReportKey = reportKey;
                                    _StiUserReportDATA.ReportName = f1.myReportFileName;
                                    _StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    var shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    _StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(shamsiDate);
                                    _StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    _StiUserReportDATA.Description = Text;
                                    var TMP_FileName = Application.StartupPath + @"\Report\" + f1.myReportFileName;
                                    // No directory creation is needed here, because the earlier
                                    // copy already placed a file in this folder.
                                    r.Save(TMP_FileName);
                                    _StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(TMP_FileName);
                                    File.Delete(TMP_FileName);
                                    // A successful insert refreshes the grid and rebuilds the
                                    // lookup with the machine's saved choice, as in the create
                                    // branch.
                                    if (m_StiUserReportDA.Insert(_StiUserReportDATA))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        var stiUserReportDK = new DataSet();
                                        stiUserReportDK = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        var row = stiUserReportDK.Tables["stiUserReportDT"].NewRow();
                                        row["ReportKey"] = reportKey;
                                        row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        stiUserReportDK.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = stiUserReportDK.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        var repName = m_MyPcDefaultDA.GetStringByName(System.Net
                                            .Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (repName != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(repName);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue =
                                                SafeFarsiStr(stiUserReportDK.Tables["stiUserReportDT"].Rows[0]["ReportName"].
                                                    ToString());
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception X)
                        {
                            XtraMessageBox.Show(X.Message);
                        }
                    }
                    else
                    {
                        // When no shipped default exists for this key, the user is told and
                        // nothing is copied or stored.
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                    break;
                #endregion
                #region ShowPrintPreview
                // Opens the ribbon print preview of the grid as currently shown.
                case 5:
                    gridView1.ShowRibbonPrintPreview();
                    break;
                #endregion
                #region Restore Form Clicked
                // Restore defaults: delete both layout files and close the form, so the next
                // opening starts from the designer layout.
                case 6:
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " +
                                                     "\n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {
                            // Deleting a layout file that does not exist is not an error, so this
                            // also works before any layout has been saved.
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            // The flag is set before Close so that FormClosed does not write the
                            // layouts back.
                            _RestoreFormClick = true;
                            Close();
                        }
                        catch (Exception X)
                        {
                            XtraMessageBox.Show(X.Message);
                        }
                    }
                    break;
                    #endregion
            }
        }

        /// <summary>
        /// Persists the grid layout and window rectangle, unless restore-defaults triggered this
        /// close.
        /// </summary>
        private void Kitchen_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A maximized or minimized window saves RestoreBounds. Closing while maximized
                // stores the earlier normal-size rectangle, which Load then reapplies.
                System.Drawing.Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception en)
            {
                XtraMessageBox.Show(this, en.Message);
            }
        }

        /// <summary>
        /// Runs each time the lookup opens. Columns are regenerated from the current data source,
        /// because the source is replaced after every create, delete or import. Every column except
        /// ReportName is then hidden.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            var editor = sender as LookUpEdit;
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
        /// Stores the selected name for this machine under the same key the constructor and
        /// handlers read. It also runs for programmatic EditValue changes. Convert.ToString of a
        /// null EditValue yields an empty string, which is stored and later read as no saved
        /// choice.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(),
                reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Releases the component container when disposing, then lets the base form release the
        /// rest.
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
        /// Sets fonts, sizes and grid options, and makes the grid read-only. It subscribes
        /// CustomButtonClick, QueryPopUp, EditValueChanged, FormClosed and Load to the handlers
        /// above. The Text set here is replaced by the constructor.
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(1064, 448);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.gridControl1.Size = new System.Drawing.Size(1060, 401);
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
            this.gridView1.IndicatorWidth = 30;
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
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 448);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1064, 66);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(429, 19);
            this.lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(732, 22);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            // 
            // Kitchen_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1064, 514);
            this.Name = "Kitchen_stiUserReportForm";
            this.Text = "Kitchen_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Kitchen_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.Kitchen_stiUserReportForm_Load);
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
#pragma warning restore CS0108 // 'member' hides inherited member; missing new keyword
