/*
 * Lists the report layouts that users have designed for one report key and keeps them in the
 * database. It lets the user create, edit, delete, import or start a layout from a template, and
 * choose which layout is active on this machine. The constructor builds per-user layout file
 * paths, starts the async grid load, and fills the lookup from a second query with a default row
 * at index 0. Group-control buttons dispatch on their Tag from 0 to 6. After each change the grid
 * is reloaded through RefreshGrid and the lookup is rebuilt the same way the constructor builds
 * it. Window bounds and grid layout are saved on close and restored on load, unless the reset
 * button has deleted them.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class ProductsMoienKolli_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Supplies the date conversions and current time used to stamp every new layout record.
        /// </summary>
        private readonly Welvevik.MODEL.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Reads, inserts, updates and deletes stored layouts. Every query is scoped by reportKey,
        /// and within a key a layout is found by its name.
        /// </summary>
        private readonly Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Per-machine string settings, keyed by the trimmed, lower-cased host name. Holds the
        /// active layout name under reportKey + "_RepDefaultName".
        /// </summary>
        private readonly Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Scopes every query, names the machine setting, and names the template file used by
        /// button 4.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the reset button, just before Close, so that FormClosed does not write back
        /// the layout files that were just deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Per-user grid layout file, for example user 7 gives
        /// "...\ProductsMoienKolli_stiUserReportFormGridView7.xml" under
        /// SplashForm.mySaveLayoutPath.
        /// </summary>
        private readonly string SavedGridViewLayoutFileName;
        /// <summary>
        /// Per-user window bounds file, read in Load and written in FormClosed.
        /// </summary>
        private string mListLayout;

        public ProductsMoienKolli_stiUserReportForm(string ReportKey)
        {
            // Both paths depend only on the save folder and the current user id, so they can be
            // built before the controls exist.
            SavedGridViewLayoutFileName =
                SplashForm.mySaveLayoutPath + "\\ProductsMoienKolli_stiUserReportFormGridView" +
                HomePageForm.CurrentUser_Data.UserId + ".xml";

            mListLayout = SplashForm.mySaveLayoutPath + "\\ProductsMoienKolli_stiUserReportFormLayout" +
                          HomePageForm.CurrentUser_Data.UserId + ".xml";

            InitializeComponent();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
            reportKey = ReportKey;
            Text = "طراحی گزارش توسط کاربر - گزارش معین کالاها - نمایش بصورت کلی";
            // RefreshGrid hides this panel once its background query returns.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void and returns at its first await, so the lookup query below
            // runs while the grid's query is still in progress.
            RefreshGrid();

            // The lookup gets its own query and DataSet, so the default row inserted below never
            // shows up in the grid.
            DataSet dsReportLook = new DataSet();
            dsReportLook = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table, for example after a failed query, the constructor stops here and the
            // lookup is left unbound.
            if (dsReportLook.Tables["stiUserReportDT"] == null) return;
            DataRow NewRow;
            // The default row sets only ReportKey and ReportName, and its other columns stay
            // DBNull. Inserting it at index 0 makes Rows[0] the default entry, which the fallback
            // below relies on.
            NewRow = dsReportLook.Tables["stiUserReportDT"].NewRow();
            NewRow["ReportKey"] = reportKey;
            NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            dsReportLook.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = dsReportLook.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Value and display are both the name, so EditValue is the report name string, and a
            // layout's name acts as its key inside reportKey.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // Host name is trimmed and lower-cased so the same machine always maps to the same
            // setting row.
            var strName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty result means no choice has been saved, so the default row is selected.
            // Setting EditValue here raises EditValueChanged, which writes the selected name back
            // to the setting.
            if (strName != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strName);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsReportLook.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }


        //-- توابع مربوط به فرم --//

        //-- تابع اصلی قرار دادن اطلاعات داخل گرید 
        private async void RefreshGrid()
        {
            // The grid caption copies the form title, so it also appears in the print preview from
            // button 5.
            gridView1.ViewCaption = Text;
            // The query runs on a thread-pool thread. Await resumes on the UI thread through the
            // WinForms synchronization context, so the control calls below run on the UI thread.
            DataSet dsData = await System.Threading.Tasks.Task.Run(() => GetData());
            gridView1.HideLoadingPanel();
            // The grid binds to its own DataSet, separate from the lookup's table, so changes to
            // one binding do not reach the other.
            // A failed query has shown its message and left no table; the grid stays empty.
            if (dsData.Tables["stiUserReportDT"] == null) return;
            // ForceInitialize creates the columns from the bound table right away, so the name
            // lookups below find them. Each name used must exist in the table.
            gridControl1.DataSource = dsData.Tables["stiUserReportDT"];
            gridControl1.ForceInitialize();
            // The key and the raw layout bytes are hidden, cannot be brought back from column
            // customization, and cannot be filtered.
            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;
            // Captions are set on every refresh.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";

            // The saved layout is applied after the defaults above, so it takes precedence where
            // it stores a setting. A missing file keeps the defaults, and an unreadable one only
            // shows its message.
            try
            {
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs off the UI thread, so it reads only reportKey and the data-access object and
        /// touches no control.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        private void ProductsMoienKolli_stiUserReportForm_Load(object sender, EventArgs e)
        {
            
            // The zeros stay in place if ReadFromXML assigns nothing else.
            int myLeft = 0;
            int myTop = 0;
            int myHeight = 0;
            int myWidth = 0;

            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);
            // Bounds are applied only when both height and width are positive. Otherwise the size
            // from InitializeComponent, 1055 by 488, stays.
            if ((myHeight > 0) && (myWidth > 0))
            {
                // Negative coordinates are clamped, for example a saved Left of -8 becomes 0, so
                // the window opens on screen.
                Left = myLeft < 0 ? 0 : myLeft;
                Top = myTop < 0 ? 0 : myTop;
                Height = myHeight;
                Width = myWidth;
            }

            // Case-sensitive ordinal search of the kit string for the word.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Each group-control button carries an integer Tag, and this switch runs the matching
        /// action. Tags outside 0 to 6 do nothing, and a Tag that cannot convert to an integer
        /// throws.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                // New blank layout. The name dialog comes first, and cancelling it ends the
                // action.
                case 0:
                    using (RequsetStiReportFileNameForm frm1New = new RequsetStiReportFileNameForm(reportKey))
                    if (frm1New.ShowDialog() == DialogResult.OK)
                    {
                        // A static designer setting: the designer closes without its own save
                        // prompt, and this form then decides what gets stored.
                        StiDesigner.DontAskSaveReport = true;
                        var report = new Stimulsoft.Report.StiReport();
                        // Assemblies that the compiled report code may reference.
                        report.ReferencedAssemblies =
                        new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        // The typed dataset only gives the designer its schema. Its DataSetName
                        // and table names become the names in the report dictionary, and the three
                        // removed columns are not offered.
                        var ds = new ProductMoien_DataSet();
                        ds.DataSetName = "جدول اطلاعات";
                        ds.Tables["اطلاعات فاکتور"].Columns.Remove("InvoiceDate");
                        ds.Tables["اطلاعات فاکتور"].Columns.Remove("MonthIndex");
                        ds.Tables["اطلاعات فاکتور"].Columns.Remove("MonthName");
                        report.RegData(ds);
                        // Compile and Render run on the still-empty report, with the data already
                        // registered.
                        report.Compile();
                        report.Render();
                        // Adds the string variable myCondition with an empty default. Synchronize
                        // then brings the registered data into the dictionary.
                        report.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                        report.Dictionary.Synchronize();
                        // Modal design session. The code below runs only after the designer closes
                        // and captures whatever it left in the report.
                        report.Design(true, this);
                        var StiUserReportDATA = new MODEL.DATA.StiUserReportDATA();
                        StiUserReportDATA.ReportKey = reportKey;
                        StiUserReportDATA.ReportName = frm1New.myReportFileName;
                        StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // CreateDate is whatever CommonDA returns after converting now to the
                        // Shamsi calendar and back again.
                        var ShamsiDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                        StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        // Description records the form title, which marks the screen that created
                        // the layout.
                        StiUserReportDATA.Description = Text;
                        try
                        {
                            // The report is saved to a temporary file under the startup folder and
                            // read back as bytes, and the file is then deleted. Any failure in
                            // this block shows its message and inserts nothing.
                            var saveStiLocation = System.Windows.Forms.Application.StartupPath +
                                                  "\\Report\\" + frm1New.myReportFileName;
                            Directory.CreateDirectory(Path.GetDirectoryName(saveStiLocation));
                            report.Save(saveStiLocation);
                            StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(saveStiLocation);
                            File.Delete(saveStiLocation);
                            // After an insert, the grid is reloaded and the lookup rebuilt.
                            // Clearing DataSource first makes the lookup drop the old table before
                            // it binds the new one.
                            if (m_StiUserReportDA.Insert(StiUserReportDATA))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dsReportLook = new DataSet();
                                dsReportLook = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow NewRow;
                                NewRow = dsReportLook.Tables["stiUserReportDT"].NewRow();
                                NewRow["ReportKey"] = reportKey;
                                NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dsReportLook.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = dsReportLook.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                var strName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),reportKey + "_RepDefaultName");
                                if (strName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strName);
                                }
                                else
                                {
                                    // When no saved choice exists, Rows[0], the inserted default
                                    // row, is selected.
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsReportLook.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                        catch (Exception exp)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
                        }
                    }
                    break;
                // Edit the focused layout.
                case 1:
                    var focusedRowHandle = gridView1.FocusedRowHandle;
                    // The handle must be neither of the two special negative handles and must be a
                    // data row, so group rows and an empty grid do nothing.
                    if ((focusedRowHandle != int.MinValue) && (focusedRowHandle != -2147483646) && (gridView1.IsDataRow(focusedRowHandle)))
                    {
                        // The key and name come from display text, which hidden columns still
                        // provide.
                        String curr_ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        String curr_ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        // The layout is read again from the database so the stored bytes are
                        // current. Null means it was deleted elsewhere; the user is told, the grid
                        // refreshed, and the whole handler returns.
                        var tmp = m_StiUserReportDA.GetByReportName(curr_ReportKey, curr_ReportName);

                        if (tmp == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, @"فایل مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        StiDesigner.DontAskSaveReport = true;
                        var report = new Stimulsoft.Report.StiReport();
                        try
                        {
                            // The stored bytes are loaded first, and the same schema as a new
                            // layout is then registered on top of them.
                            report.Load(tmp.StiReportFileStream);
                            report.ReferencedAssemblies =
                            new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            var ds = new ProductMoien_DataSet();
                            ds.DataSetName = "جدول اطلاعات";
                            ds.Tables["اطلاعات فاکتور"].Columns.Remove("InvoiceDate");
                            ds.Tables["اطلاعات فاکتور"].Columns.Remove("MonthIndex");
                            ds.Tables["اطلاعات فاکتور"].Columns.Remove("MonthName");
                            report.RegData(ds);
                            // The variable is added only when missing, so layouts that already
                            // have it keep its settings.
                            if (report.Dictionary.Variables["myCondition"] == null)
                                report.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                            report.Dictionary.Synchronize();
                            report.Design(true, this);

                            // Asked after the designer closes. Answering No drops every change
                            // made in that session.
                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file is named after the layout, and it is
                                    // deleted once its bytes are read.
                                    var saveStiLocation = Application.StartupPath + "\\Report\\" + curr_ReportName;
                                    Directory.CreateDirectory(Path.GetDirectoryName(saveStiLocation));
                                    report.Save(saveStiLocation);
                                    tmp.StiReportFileStream = File.ReadAllBytes(saveStiLocation);
                                    File.Delete(saveStiLocation);

                                    var RecordsEffected = 0;
                                    // Update reports a count through its out parameter, and the
                                    // message below is shown whenever that count is not zero.
                                    m_StiUserReportDA.Update(tmp, out RecordsEffected);
                                    if (RecordsEffected != 0)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", @"خطای شبکه ");
                                    }
                                }
                                catch (Exception exp)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
                                }

                                // The grid is refreshed whether or not the save succeeded. The
                                // lookup is not rebuilt, because editing does not change any
                                // layout name.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }
                        catch (Exception exp)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
                        }
                    }
                    break;
                // Delete the focused layout, with the same row checks as editing.
                case 2:
                    var focusedRowHandle2 = gridView1.FocusedRowHandle;
                    if ((focusedRowHandle2 != int.MinValue) && (focusedRowHandle2 != -2147483646) && (gridView1.IsDataRow(focusedRowHandle2)))
                    {
                        String curr_ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        String curr_ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        // Existence is checked before the confirmation and again after it, because
                        // another user can delete the layout while the dialog is open.
                        if (m_StiUserReportDA.GetByReportName(curr_ReportKey, curr_ReportName) == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, @"فایل مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            if (m_StiUserReportDA.GetByReportName(curr_ReportKey, curr_ReportName) == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, @"فایل مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            m_StiUserReportDA.Delete(curr_ReportKey, curr_ReportName);
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            // The lookup is rebuilt so the deleted name disappears from its list.
                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet dsReportLook = new DataSet();
                            dsReportLook = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            DataRow NewRow;
                            NewRow = dsReportLook.Tables["stiUserReportDT"].NewRow();
                            NewRow["ReportKey"] = reportKey;
                            NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            dsReportLook.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);
                            lookUpEdit_ActiveReport.Properties.DataSource = dsReportLook.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                            string strName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                    reportKey + "_RepDefaultName");
                            // Both names pass through SafeFarsiStr before comparing. If the saved
                            // default is the name just deleted, the default row is selected
                            // instead; for example, saved "A.mrt" and deleted "A.mrt" falls back
                            // to Rows[0].
                            if (strName != "" && SafeFarsiStr(strName) != SafeFarsiStr(curr_ReportName))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strName);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsReportLook.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }

                        }
                    }
                    break;
                // Import an .mrt file. A failure to create the Report folder only shows its
                // message, and the file dialog still opens.
                case 3:
                    var ReportFilesPath = Application.StartupPath + "\\Report";
                    if (!Directory.Exists(ReportFilesPath))
                    {
                        try
                        {
                            Directory.CreateDirectory(ReportFilesPath);
                        }
                        catch (Exception exp)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, exp.Message);
                        }
                    }
                    xtraOpenFileDialog1.InitialDirectory = ReportFilesPath;
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    // The file name is cleared so the previous selection does not carry over.
                    // Single selection of an existing file only.
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;
                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // SafeFileName is the bare file name with its extension, and it becomes
                        // the layout name. A 51-character name is rejected, and nothing is stored.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, @"نام فایل دریافت نشد ");
                        else if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, @"طول نام فایل گزارش از حد مجاز بیشتر است ");
                        }
                        else
                        {
                            var StiUserReportDATA = new MODEL.DATA.StiUserReportDATA();
                            StiUserReportDATA.ReportKey = reportKey;
                            StiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                            StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            var ShamsiDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                            StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                            StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            StiUserReportDATA.Description = Text;
                            var openStiLocation = xtraOpenFileDialog1.FileName;
                            // The file's bytes are stored as they are. The designer is opened on
                            // the original file only after the insert succeeds, and that designer
                            // session is saved back once it closes.
                            try
                            {
                                StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(openStiLocation);
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                                return;
                            }
                            // The record is inserted first, so the designer session below edits a
                            // layout that already exists in the database.
                            if (m_StiUserReportDA.Insert(StiUserReportDATA))
                            {
                                try
                                {
                                    StiDesigner.DontAskSaveReport = true;
                                    var report = new Stimulsoft.Report.StiReport();
                                    report.Load(xtraOpenFileDialog1.FileName);
                                    report.Design(true, this);
                                    // The record is read back by key and name, and its bytes are
                                    // replaced directly from the report without a temporary file.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, StiUserReportDATA.ReportName);
                                    importedData.StiReportFileStream = report.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);
                                    // The grid is reloaded and the lookup rebuilt, the same way as
                                    // after a new layout.
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet dsReportLook = new DataSet();
                                    dsReportLook = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow NewRow;
                                    NewRow = dsReportLook.Tables["stiUserReportDT"].NewRow();
                                    NewRow["ReportKey"] = reportKey;
                                    NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    dsReportLook.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = dsReportLook.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    var strName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                             reportKey + "_RepDefaultName");
                                    if (strName != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strName);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsReportLook.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                                catch (Exception exp)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
                                }
                            }
                        }
                    }
                    break;
                // Start a layout from the template file named reportKey.mrt in the ReportNULL
                // folder under the startup path.
                case 4:
                    var DefaultTextReport = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    // Working copy of the template, overwritten on every run.
                    var DefaultStiReport = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    var ReportFilePath = Application.StartupPath + "\\Report";
                    if (File.Exists(DefaultTextReport))
                    {
                        try
                        {
                            // When this code creates the Report folder, it gives the built-in
                            // Users group full control, inherited by files and subfolders, so any
                            // local account can write its temporary files there.
                            if (!Directory.Exists(ReportFilePath))
                            {
                                Directory.CreateDirectory(ReportFilePath);

                                var securityIdentifier = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                System.Security.AccessControl.DirectorySecurity directorySecurity = Directory.GetAccessControl(ReportFilePath);
                                System.Security.AccessControl.FileSystemAccessRule rule =
                                    new System.Security.AccessControl.FileSystemAccessRule(securityIdentifier, System.Security.AccessControl.FileSystemRights.FullControl,
                                    System.Security.AccessControl.InheritanceFlags.ObjectInherit | System.Security.AccessControl.InheritanceFlags.ContainerInherit,
                                    System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
                                directorySecurity.AddAccessRule(rule);
                                Directory.SetAccessControl(ReportFilePath, directorySecurity);
                            }
                            File.Copy(DefaultTextReport, DefaultStiReport, true);
                            // The name dialog runs after the copy. Cancelling ends the action.
                            using (RequsetStiReportFileNameForm frm1New2 = new RequsetStiReportFileNameForm(reportKey))
                            if (frm1New2.ShowDialog() == DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                var report = new Stimulsoft.Report.StiReport();
                                // Loaded from the working copy, so the template itself is never
                                // opened for editing.
                                report.Load(DefaultStiReport);
                                report.ReferencedAssemblies =
                                new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                var ds = new ProductMoien_DataSet();
                                ds.DataSetName = "جدول اطلاعات";
                                ds.Tables["اطلاعات فاکتور"].Columns.Remove("InvoiceDate");
                                ds.Tables["اطلاعات فاکتور"].Columns.Remove("MonthIndex");
                                ds.Tables["اطلاعات فاکتور"].Columns.Remove("MonthName");
                                report.RegData(ds);
                                report.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                                report.Dictionary.Synchronize();
                                report.Design(true, this);
                                // Answering No stores nothing.
                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // The working copy is deleted before the design is saved under
                                    // the chosen name.
                                    if (File.Exists(DefaultStiReport))
                                    {
                                        File.Delete(DefaultStiReport);
                                    }
                                    var StiUserReportDATA = new MODEL.DATA.StiUserReportDATA();
                                    StiUserReportDATA.ReportKey = reportKey;
                                    StiUserReportDATA.ReportName = frm1New2.myReportFileName;
                                    StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    var ShamsiDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                    StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                                    StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    StiUserReportDATA.Description = Text;
                                    var saveStiLocation = Application.StartupPath + "\\Report\\" + frm1New2.myReportFileName;
                                    // No directory is created here, because the block above has
                                    // already ensured the Report folder exists.
                                    report.Save(saveStiLocation);
                                    StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(saveStiLocation);
                                    File.Delete(saveStiLocation);
                                    if (m_StiUserReportDA.Insert(StiUserReportDATA))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet dsReportLook = new DataSet();
                                        dsReportLook = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow NewRow;
                                        NewRow = dsReportLook.Tables["stiUserReportDT"].NewRow();
                                        NewRow["ReportKey"] = reportKey;
                                        NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        dsReportLook.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = dsReportLook.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        var strName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                                reportKey + "_RepDefaultName");
                                        if (strName != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strName);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsReportLook.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception exp)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
                        }
                    }
                    else
                    {
                        // Shown only when the template file is missing.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                    }
                    break;
                case 5:
                    // Previews and prints the grid as it is currently shown.
                    gridView1.ShowRibbonPrintPreview();
                    break;
                // Reset the form to its defaults.
                case 6:
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // File.Delete does not throw for a missing file, so a layout that was
                            // never saved does not stop the reset.
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            // The flag must be set before Close, because Close raises FormClosed,
                            // which checks it.
                            _RestoreFormClick = true;
                            Close();
                        }
                        catch (Exception exp)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
                        }
                    }
                    break;
            }
        }

        private void ProductsMoienKolli_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After a reset, nothing is written, so the next opening uses the designer defaults.
            if (_RestoreFormClick) return;

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // RestoreBounds is used when the form is maximized or minimized, so the saved size
                // is the normal-window size and not the screen size.
                System.Drawing.Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                // The argument order, X, Y, Height, Width, matches the order of ReadFromXML's
                // outputs in Load.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, exp.Message);
            }
        }

        /// <summary>
        /// Columns are generated from the bound table each time the list opens, so the hide and
        /// caption settings are applied every time. Only ReportName stays visible.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var myLookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (myLookUpEdit != null)
            {
                myLookUpEdit.Properties.PopulateColumns();
                myLookUpEdit.Properties.Columns["ReportKey"].Visible = false;
                myLookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                myLookUpEdit.Properties.Columns["CreateDate"].Visible = false;
                myLookUpEdit.Properties.Columns["CreateTime"].Visible = false;
                myLookUpEdit.Properties.Columns["Description"].Visible = false;
                myLookUpEdit.Properties.Columns["UserName"].Visible = false;
                myLookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Runs for the user's picks and also when code sets EditValue in the constructor and after
        /// each rebuild, so the stored default follows both. A null EditValue becomes "" through
        /// Convert.ToString, which later reads as no saved choice.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
