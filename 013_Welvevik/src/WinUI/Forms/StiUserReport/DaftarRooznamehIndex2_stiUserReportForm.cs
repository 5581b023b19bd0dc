/*
 * Lists the Stimulsoft report designs stored in the database under one report key and lets the
 * user create, edit, delete or import a design, or start one from a template shipped with the
 * application. It also remembers, per machine, which design is active. The constructor loads the
 * list twice: once on a worker thread for the grid, through RefreshGrid and GetData, and once
 * synchronously for the lookup, which gets an extra default-design row at the top. The create,
 * edit, import and template paths move the report between the designer and a .mrt file on disk.
 * Its bytes go into the database record, and then the grid is reloaded. Create, delete, import and
 * template also rebuild the lookup. Grid layout and window bounds are saved per user to two XML
 * files when the form closes and are applied again on the next open, unless the reset button
 * deleted them first.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Security.AccessControl;
using System.Security.Principal;
using Stimulsoft.Report;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System.Net;
using System.Threading.Tasks;
using Welvevik.WinUI.Forms.stiDataSet;
using System.Xml;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class DaftarRooznamehIndex2_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Data-access helpers created once in the constructor and reused by every handler. In this
        /// form m_CommonDA supplies only date and time values for new records, and m_MyPcDefaultDA
        /// holds the per-host default design name.
        /// </summary>
        private CommonDA m_CommonDA;
        private StiUserReportDA m_StiUserReportDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Key passed in by the caller. It scopes the list queries, new records, the template file
        /// name and the default-name setting.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the reset button, just before closing, so FormClosed does not write back the
        /// layout files that were just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;
        /// <summary>
        /// Per-user paths for the grid layout XML and the window-bounds XML. Both are read when the
        /// form opens and written when it closes.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        private string mListLayout;
        /// <summary>
        /// Work runs in a fixed order: layout paths, controls, data-access objects, then the grid
        /// load and the lookup binding. The grid load is started but not awaited, so the lookup is
        /// bound while the grid's read may still be running.
        /// </summary>
        public DaftarRooznamehIndex2_stiUserReportForm(string ReportKey)
        {

            // Each path joins the layout folder with the current user id, so for user 7 the grid
            // file ends in DaftarRooznamehIndex2_stiUserReportFormGridView7.xml. Users who share a
            // machine keep separate layouts.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\DaftarRooznamehIndex2_stiUserReportFormGridView" +
                                          HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\DaftarRooznamehIndex2_stiUserReportFormLayout" +
                          HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            // Controls must exist before the title, grid and lookup are used below.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            this.reportKey = ReportKey;
            this.Text = "طراحی گزارش توسط کاربر - دفتر روزنامه نمایش به صورت جمع حسابهای کل در یک روز";
            // RefreshGrid hides this panel once its background read completes, whether or not a
            // table came back.
            gridView1.ShowLoadingPanel();
            RefreshGrid();

            // Second, synchronous read of the same list, used only for the lookup. The grid gets
            // its own table from RefreshGrid.
            DataSet ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // When the table is missing, the constructor ends here and the lookup stays without a
            // data source. The grid is handled separately by RefreshGrid.
            if (ds.Tables["stiUserReportDT"] == null) return;
            // The prepended row carries only ReportKey and ReportName, and its other columns stay
            // empty. It sits at index 0 so the fallback below can select it.
            DataRow AddRow = ds.Tables["stiUserReportDT"].NewRow();
            AddRow["ReportKey"] = this.reportKey;
            AddRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds.Tables["stiUserReportDT"].Rows.InsertAt(AddRow, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Display and value are both ReportName, so EditValue is the design name itself. That
            // name is what gets stored as the host's default.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            string DefaultReportName;
            // The host name is trimmed and lower-cased so the same machine always reads and writes
            // the same setting, keyed as reportKey plus "_RepDefaultName".
            DefaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty stored name selects the prepended default row, and any other value is
            // selected by name. The change handler at the end of the file then writes the selected
            // value back as the host's setting.
            if (DefaultReportName != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultReportName);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }
        /// <summary>
        /// An async void method: callers cannot await it, and it returns to them at the first
        /// await. The code after each call therefore runs before the grid has its new data.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            // GetData runs on a thread-pool thread. After the await, the method continues on the
            // UI thread, which the control access below requires.
            DataSet ds = await Task.Run(() => GetData());

            gridView1.HideLoadingPanel();
            // A failed read has already shown its message and leaves no table.
            if (ds.Tables["stiUserReportDT"] == null)
                return;
            // ForceInitialize makes the view create its columns from the new table now, so the
            // Columns lookups by name below find them.
            gridControl1.DataSource = ds.Tables["stiUserReportDT"];
            gridControl1.ForceInitialize();
            // ReportKey and the raw report bytes are hidden and also barred from the column
            // chooser and from filtering, so the user cannot bring them back.
            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // Visible columns get Persian captions. The column names themselves stay as they are
            // in the table.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";

            try
            {
                // The saved layout is applied after the column setup above, so the user's
                // arrangement from the last session lands on top of these defaults. Without the
                // file, the defaults stay.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);

                }
            }
            catch (Exception ex)
            {
                // An unreadable layout file only produces a message. The grid keeps the settings
                // made above.
                XtraMessageBox.Show(this, ex.Message);
            }


        }
        /// <summary>
        /// Called only from the worker thread in RefreshGrid. It touches no controls, only the
        /// data-access object.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// Restores the window position and size saved by FormClosed and optionally keeps the form
        /// above other windows.
        /// </summary>
        private void DaftarRooznamehIndex2_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int FormTop = 0;
            int FormLeft = 0;
            int Height = 0;
            int Width = 0;

            // ReadFromXML fills left, top, height and width from the bounds file, in that argument
            // order.
            ReadFromXML(mListLayout, out FormLeft, out FormTop, out Height, out Width);

            // Bounds are applied only when both height and width are positive. Otherwise the
            // designer size and position stay.
            if (Height > 0 && Width > 0)
            {
                // Negative coordinates are clamped to 0, so a saved left of -8 opens at 0. Height
                // and width are applied as saved.
                this.Left = (FormLeft < 0) ? 0 : FormLeft;
                this.Top = (FormTop < 0) ? 0 : FormTop;
                this.Height = Height;
                this.Width = Width;

            }

            // TopMost is set only when _Kit contains "TopMost" after its first character. A match
            // at index 0 fails the > 0 test.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
        /// <summary>
        /// Runs the action for whichever header button of the group control was clicked, chosen by
        /// that button's Tag.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int rowIndex;
            // Tag values map to: 0 new design, 1 edit, 2 delete, 3 import from file, 4 start from
            // template, 5 print preview, 6 reset layout. Any other value does nothing.
            // Convert.ToInt32 returns 0 for a null Tag, so an untagged button acts as "new".
            int ButtonTag = Convert.ToInt32(e.Button.Properties.Tag);

            switch (ButtonTag)
            {
                case 0://afzudan gozaresh jadid
                    // The body of this using statement is the whole if, so the name dialog stays
                    // alive until the new record has been built from its myReportFileName.
                    using (RequsetStiReportFileNameForm ffx = new RequsetStiReportFileNameForm(this.reportKey))
                    if (ffx.ShowDialog() == DialogResult.OK)
                    {

                        // This is a static designer setting, so it applies to every designer
                        // opened in the process. The designer closes without a save prompt, and
                        // the report is taken from the in-memory object afterwards.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        StiReport rep = new StiReport();
                        // These assemblies are referenced when the report's script is compiled.
                        // The same list is repeated in the edit and template paths.
                        rep.ReferencedAssemblies = new string[]
                 {
                    "System.Dll",
                    "System.Drawing.Dll",
                    "System.Windows.Forms.Dll",
                    "System.Data.Dll",
                    "System.Xml.Dll",
                    "Stimulsoft.Controls.Dll",
                    "Stimulsoft.Base.Dll",
                    "Stimulsoft.Report.Dll",
                    "EllaLin.dll"
                 };
                        // A fresh instance of the typed data set is registered under the name the
                        // designer shows. This gives the new design its tables and columns to bind
                        // to.
                        SanadRooznamehIndex2_DataSet clasnbr_DataSet = new SanadRooznamehIndex2_DataSet();
                        clasnbr_DataSet.DataSetName = "جدول اسناد";
                        rep.RegData(clasnbr_DataSet);
                        // The report is compiled and rendered once before the variables are added.
                        // Synchronize then brings the dictionary in line with the registered data
                        // and the new variables.
                        rep.Compile();
                        rep.Render();

                        // Three variables the report can use: two decimal opening balances, blank
                        // by default, and a boolean defaulting to true that hides the opening
                        // totals and the final balance.
                        rep.Dictionary.Variables.Add("", "MangoolBed", "مانده بدهکاری از قبل", typeof(System.Decimal), "", false);
                        rep.Dictionary.Variables.Add("", "MangoolBes", "مانده بستانکاری از قبل", typeof(System.Decimal), "", false);
                        rep.Dictionary.Variables.Add("", "NoShowBedBes", "عدم نمایش جمع بد / بس اولیه و مانده نهایی", typeof(System.Boolean), "true", false);
                        rep.Dictionary.Synchronize();
                        // Design opens modally with this form as owner. The code below runs only
                        // after the user closes the designer.
                        rep.Design(true, this);
                        StiUserReportDATA stiuserrepordata = new StiUserReportDATA();
                        stiuserrepordata.ReportKey = this.reportKey;
                        // ".mrt" is appended here, so records made by this button have a proper
                        // extension when the edit path later builds a temporary file from
                        // ReportName.
                        stiuserrepordata.ReportName = ffx.myReportFileName + ".mrt";
                        stiuserrepordata.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // The creation date is the current date converted to a Shamsi string and
                        // back through CommonDA, rather than DateTime.Now used directly.
                        string Date = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        stiuserrepordata.CreateDate = m_CommonDA.ShamsiToMiladi(Date);
                        stiuserrepordata.CreateTime = m_CommonDA.CurrentTimeLong();
                        stiuserrepordata.Description = this.Text;

                        try
                        {
                            string path = Application.StartupPath + "\\Report\\" + ffx.myReportFileName + ".mrt";
                            // The report is saved to a temporary .mrt under Report, read back as
                            // bytes, and then deleted. Only the database copy stays. A missing Report
                            // folder is created first; if it cannot be written, the catch below
                            // shows the error and nothing is inserted.
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
                            rep.Save(path);

                            stiuserrepordata.StiReportFileStream = File.ReadAllBytes(path);
                            File.Delete(path);
                            // Only a successful insert refreshes the grid and rebuilds the lookup.
                            // A false result leaves both as they were, with no message.
                            if (m_StiUserReportDA.Insert(stiuserrepordata))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                // The lookup is unbound, reloaded synchronously and rebound with
                                // the default row on top, the same way the constructor does it.
                                // The new design then appears without reopening the form.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet LookUpEdit_ActiveReport_ds = new DataSet();
                                LookUpEdit_ActiveReport_ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow LookUpEdit_ActiveReport_Row = LookUpEdit_ActiveReport_ds.Tables["stiUserReportDT"].NewRow();
                                LookUpEdit_ActiveReport_Row["ReportKey"] = this.reportKey;
                                LookUpEdit_ActiveReport_Row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                LookUpEdit_ActiveReport_ds.Tables["stiUserReportDT"].Rows.InsertAt(LookUpEdit_ActiveReport_Row, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = LookUpEdit_ActiveReport_ds.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string LookUpEdit_ActiveReport_DefaultReportName;
                                LookUpEdit_ActiveReport_DefaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                if (LookUpEdit_ActiveReport_DefaultReportName != "")
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(LookUpEdit_ActiveReport_DefaultReportName);
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(LookUpEdit_ActiveReport_ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure while saving, reading the temporary file or inserting
                            // ends here with the exception text. Nothing is inserted after a
                            // failure.
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case 1://virayesh bar asase gozaresh entekhab shode
                    // The focused handle must differ from both reserved values tested here and
                    // must be a data row, so group rows and an unfocused grid do nothing.
                    rowIndex = gridView1.FocusedRowHandle;
                    if (rowIndex != Int32.MinValue && rowIndex != -2147483646 && gridView1.IsDataRow(rowIndex))
                    {


                        // Key and name are read from the focused row's display text. The hidden
                        // ReportKey column can still be read this way.
                        string dt_ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle,
                             gridView1.Columns["ReportKey"]));
                        string dt_ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle,
                                                gridView1.Columns["ReportName"]));

                        // The record is fetched again by key and name instead of using the grid's
                        // copy, so the designer opens the current bytes. Null means the row no
                        // longer exists.
                        StiUserReportDATA stiuserrepordata = m_StiUserReportDA.GetByReportName(dt_ReportKey, dt_ReportName);
                        if (stiuserrepordata == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            // This return leaves the whole handler, not just this case.
                            return;
                        }

                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        StiReport rep = new StiReport();
                        try
                        {
                            // Bytes that cannot be loaded as a report throw into the outer catch,
                            // which shows the message and opens no designer.
                            rep.Load(stiuserrepordata.StiReportFileStream);
                            rep.ReferencedAssemblies = new string[]
                 {
                    "System.Dll",
                    "System.Drawing.Dll",
                    "System.Windows.Forms.Dll",
                    "System.Data.Dll",
                    "System.Xml.Dll",
                    "Stimulsoft.Controls.Dll",
                    "Stimulsoft.Base.Dll",
                    "Stimulsoft.Report.Dll",
                    "EllaLin.dll"
                 };
                            SanadRooznamehIndex2_DataSet clasnbr_DataSet = new SanadRooznamehIndex2_DataSet();
                            clasnbr_DataSet.DataSetName = "جدول اسناد";
                            rep.RegData(clasnbr_DataSet);
                            // Each variable is added only when it is missing, so a design that
                            // already defines one keeps its own type and default.
                            if (rep.Dictionary.Variables["MangoolBed"] == null)
                                rep.Dictionary.Variables.Add("", "MangoolBed", "مانده بدهکاری از قبل", typeof(System.Decimal), "", false);
                            if (rep.Dictionary.Variables["MangoolBes"] == null)
                                rep.Dictionary.Variables.Add("", "MangoolBes", "مانده بستانکاری از قبل", typeof(System.Decimal), "", false);
                            if (rep.Dictionary.Variables["NoShowBedBes"] == null)
                                rep.Dictionary.Variables.Add("", "NoShowBedBes", "عدم نمایش جمع بد / بس اولیه و مانده نهایی", typeof(System.Boolean), "true", false);
                            rep.Dictionary.Synchronize();
                            rep.Design(true, this);
                            // Answering No discards the session's edits: nothing is saved and the
                            // grid is not refreshed.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {

                                    // The temporary file is named after the stored ReportName as
                                    // it is. It is deleted right after its bytes are read back
                                    // into the record.
                                    string path = Application.StartupPath + "\\Report\\" + dt_ReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
                                    rep.Save(path);
                                    stiuserrepordata.StiReportFileStream = File.ReadAllBytes(path);
                                    File.Delete(path);

                                    int updatecount = 0;

                                    // Update reports a count through its out parameter. This code
                                    // treats any nonzero value as a change made by another user
                                    // and only warns, leaving the form open.
                                    m_StiUserReportDA.Update(stiuserrepordata, out updatecount);
                                    if (updatecount != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                                        "لطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید",
                                                                "خطای شبکه ");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }

                                // After a Yes answer the grid is reloaded whether the update
                                // succeeded, conflicted or threw.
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
                case 2://hazfe gozaresh entekhab shode
                    // Same row checks as in the edit case. Key and name are again read from the
                    // focused row's display text.
                    rowIndex = gridView1.FocusedRowHandle;
                    if (rowIndex != Int32.MinValue && rowIndex != -2147483646 && gridView1.IsDataRow(rowIndex))
                    {
                        string dt_ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle,
                           gridView1.Columns["ReportKey"]));
                        string dt_ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle,
                                                gridView1.Columns["ReportName"]));

                        // First existence check, made before the user is asked to confirm.
                        StiUserReportDATA stiuserrepordata = m_StiUserReportDA.GetByReportName(dt_ReportKey, dt_ReportName);
                        if (stiuserrepordata == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ",
                                                        "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {

                            // The check is repeated after confirmation, since another user may
                            // delete the design while the question is open.
                            if (m_StiUserReportDA.GetByReportName(dt_ReportKey, dt_ReportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            // Delete's result is not used. The grid reload that follows shows the
                            // outcome.
                            m_StiUserReportDA.Delete(dt_ReportKey, dt_ReportName);

                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet LookUpEdit_ActiveReport_ds = new DataSet();
                            LookUpEdit_ActiveReport_ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            DataRow LookUpEdit_ActiveReport_Row = LookUpEdit_ActiveReport_ds.Tables["stiUserReportDT"].NewRow();
                            LookUpEdit_ActiveReport_Row["ReportKey"] = this.reportKey;
                            LookUpEdit_ActiveReport_Row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            LookUpEdit_ActiveReport_ds.Tables["stiUserReportDT"].Rows.InsertAt(LookUpEdit_ActiveReport_Row, 0);
                            lookUpEdit_ActiveReport.Properties.DataSource = LookUpEdit_ActiveReport_ds.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                            string LookUpEdit_ActiveReport_DefaultReportName;
                            LookUpEdit_ActiveReport_DefaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                            // Falls back to the default row when nothing is stored, or when the
                            // stored default is the design just deleted, comparing both names
                            // after SafeFarsiStr. A stored "A.mrt" with a deleted "A.mrt" selects
                            // row 0.
                            if (LookUpEdit_ActiveReport_DefaultReportName != "" && SafeFarsiStr(LookUpEdit_ActiveReport_DefaultReportName) != SafeFarsiStr(dt_ReportName))
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(LookUpEdit_ActiveReport_DefaultReportName);
                            else
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(LookUpEdit_ActiveReport_ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                        }
                    }
                    break;
                case 3://barresi gozaresh az khare
                    // The Report folder is created if it is missing. A creation failure only shows
                    // a message, and the file dialog still opens.
                    string path1 = Application.StartupPath + "\\Report";
                    if (!System.IO.Directory.Exists(path1))
                    {
                        try
                        {
                            System.IO.Directory.CreateDirectory(path1);
                        }

                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }

                    // The dialog accepts one existing .mrt file. RestoreDirectory puts the working
                    // directory back after the dialog closes.
                    xtraOpenFileDialog1.InitialDirectory = path1;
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
                        // Names longer than 50 characters are refused, and nothing is imported; the
                        // form stays open.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }
                        StiUserReportDATA stiuserrepordata = new StiUserReportDATA();
                        stiuserrepordata.ReportKey = this.reportKey;
                        // The stored name is the bare file name with its extension, and no ".mrt"
                        // is appended.
                        stiuserrepordata.ReportName = xtraOpenFileDialog1.SafeFileName;
                        stiuserrepordata.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string Date = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        stiuserrepordata.CreateDate = m_CommonDA.ShamsiToMiladi(Date);
                        stiuserrepordata.CreateTime = m_CommonDA.CurrentTimeLong();
                        stiuserrepordata.Description = this.Text;
                        string path2 = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // The file's bytes are stored unchanged. A read failure shows the
                            // message and inserts nothing.
                            stiuserrepordata.StiReportFileStream = File.ReadAllBytes(path2);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }

                        // The designer opens on the imported file only after the insert succeeds.
                        // Any edits made there are written back to the database once it closes.
                        if (m_StiUserReportDA.Insert(stiuserrepordata))
                        {
                            try
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                StiReport rep = new StiReport();
                                // The designer loads the file on disk rather than the stored
                                // bytes. No data set or variables are registered on this path, so
                                // the design opens with whatever its file defines.
                                rep.Load(xtraOpenFileDialog1.FileName);
                                rep.Design(true, this);
                                // After the designer closes, the stored record is fetched by name
                                // and its bytes are replaced with the in-memory report, so
                                // designer edits reach the database.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, stiuserrepordata.ReportName);
                                importedData.StiReportFileStream = rep.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);



                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet LookUpEdit_ActiveReport_ds = new DataSet();
                                LookUpEdit_ActiveReport_ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow LookUpEdit_ActiveReport_Row = LookUpEdit_ActiveReport_ds.Tables["stiUserReportDT"].NewRow();
                                LookUpEdit_ActiveReport_Row["ReportKey"] = this.reportKey;
                                LookUpEdit_ActiveReport_Row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                LookUpEdit_ActiveReport_ds.Tables["stiUserReportDT"].Rows.InsertAt(LookUpEdit_ActiveReport_Row, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = LookUpEdit_ActiveReport_ds.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string LookUpEdit_ActiveReport_DefaultReportName;
                                LookUpEdit_ActiveReport_DefaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                if (LookUpEdit_ActiveReport_DefaultReportName != "")
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(LookUpEdit_ActiveReport_DefaultReportName);
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(LookUpEdit_ActiveReport_ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                            catch (Exception ex)
                            {

                                XtraMessageBox.Show(ex.Message);
                            }

                        }
                    }

                    break;
                case 4://barresi file pish farz
                    // FullPath is the template shipped under ReportNULL and named after the report
                    // key. path3 is a working copy of it under Report.
                    string FullPath = Application.StartupPath + "\\ReportNULL\\" + this.reportKey + ".mrt";
                    string path3 = Application.StartupPath + "\\Report\\" + this.reportKey + ".mrt";
                    string path4 = Application.StartupPath + "\\Report";
                    if (File.Exists(FullPath))
                    {
                        try
                        {
                            // When this code creates the Report folder, the built-in Users group
                            // gets full control, inherited by subfolders and files. Other Windows
                            // accounts on the machine can then write there too.
                            if (!System.IO.Directory.Exists(path4))
                            {
                                System.IO.Directory.CreateDirectory(path4);
                                SecurityIdentifier everyOne = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                DirectorySecurity ds = System.IO.Directory.GetAccessControl(path4);
                                FileSystemAccessRule fsar = new FileSystemAccessRule(everyOne, System.Security.AccessControl.FileSystemRights.FullControl,
                                                     System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit,
                                                     System.Security.AccessControl.PropagationFlags.None,System.Security.AccessControl.AccessControlType.Allow);
                                ds.AddAccessRule(fsar);
                                Directory.SetAccessControl(path4, ds);
                            }
                            // The template is copied over any existing working copy. If the name
                            // dialog is cancelled or saving is declined, the copy stays until the
                            // next run overwrites it.
                            File.Copy(FullPath, path3, true);
                            using (RequsetStiReportFileNameForm frm = new RequsetStiReportFileNameForm(this.reportKey))
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                StiReport rep = new StiReport();
                                // The working copy is opened, not the template, so the template
                                // file is never changed here.
                                rep.Load(path3);
                                rep.ReferencedAssemblies = new string[]
                             {
                    "System.Dll",
                    "System.Drawing.Dll",
                    "System.Windows.Forms.Dll",
                    "System.Data.Dll",
                    "System.Xml.Dll",
                    "Stimulsoft.Controls.Dll",
                    "Stimulsoft.Base.Dll",
                    "Stimulsoft.Report.Dll",
                    "EllaLin.dll"
                             };
                                SanadRooznamehIndex2_DataSet clasnbr_DataSet = new SanadRooznamehIndex2_DataSet();
                                clasnbr_DataSet.DataSetName = "جدول اسناد";
                                rep.RegData(clasnbr_DataSet);
                                rep.Dictionary.Variables.Add("", "MangoolBed", "مانده بدهکاری از قبل", typeof(System.Decimal), "", false);
                                rep.Dictionary.Variables.Add("", "MangoolBes", "مانده بستانکاری از قبل", typeof(System.Decimal), "", false);
                                rep.Dictionary.Variables.Add("", "NoShowBedBes", "عدم نمایش جمع بد / بس اولیه و مانده نهایی", typeof(System.Boolean), "true", false);
                                rep.Dictionary.Synchronize();
                                rep.Design(true, this);
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo,
                                  MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // The working copy is deleted first. The design is then
                                    // written to a second temporary file named after the chosen
                                    // name, read back and deleted.
                                    File.Delete(path3);
                                    StiUserReportDATA stiuserrepordata = new StiUserReportDATA();
                                    stiuserrepordata.ReportKey = this.reportKey;
                                    // The name is stored exactly as the dialog returns it, without
                                    // the ".mrt" that the new-design button appends.
                                    stiuserrepordata.ReportName = frm.myReportFileName;
                                    stiuserrepordata.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string Date = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    stiuserrepordata.CreateDate = m_CommonDA.ShamsiToMiladi(Date);
                                    stiuserrepordata.CreateTime = m_CommonDA.CurrentTimeLong();
                                    stiuserrepordata.Description = this.Text;

                                    string path = Application.StartupPath + "\\Report\\" + frm.myReportFileName;
                                    rep.Save(path);
                                    stiuserrepordata.StiReportFileStream = File.ReadAllBytes(path);
                                    File.Delete(path);
                                    if (m_StiUserReportDA.Insert(stiuserrepordata))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet LookUpEdit_ActiveReport_ds = new DataSet();
                                        LookUpEdit_ActiveReport_ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow LookUpEdit_ActiveReport_Row = LookUpEdit_ActiveReport_ds.Tables["stiUserReportDT"].NewRow();
                                        LookUpEdit_ActiveReport_Row["ReportKey"] = this.reportKey;
                                        LookUpEdit_ActiveReport_Row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        LookUpEdit_ActiveReport_ds.Tables["stiUserReportDT"].Rows.InsertAt(LookUpEdit_ActiveReport_Row, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = LookUpEdit_ActiveReport_ds.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        string LookUpEdit_ActiveReport_DefaultReportName;
                                        LookUpEdit_ActiveReport_DefaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                        if (LookUpEdit_ActiveReport_DefaultReportName != "")
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(LookUpEdit_ActiveReport_DefaultReportName);
                                        else
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(LookUpEdit_ActiveReport_ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure in folder setup, copying, loading, saving or inserting
                            // lands here.
                            XtraMessageBox.Show(ex.Message);
                        }

                    }
                    else
                    {
                        // Without the template nothing is copied or opened.
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                    break;
                case 5:
                    // Opens a ribbon print preview of the grid listing, not of a report design.
                    gridView1.ShowRibbonPrintPreview();

                    break;

                case 6:
                    // Reset happens only after a Yes answer. Answering No leaves both layout files
                    // and the form as they are.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، " +
                                                    "تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " +
                                                "\n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
                                                 "", MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // Both layout files are deleted. File.Delete does nothing when a file
                            // is already gone, but a failure shows a message and the form stays
                            // open.
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            // The flag must be set before Close, because Close raises FormClosed,
                            // which would otherwise save fresh layout files again.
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

        /// <summary>
        /// Saves the grid layout and window bounds so the next open can restore them, unless the
        /// reset button set its flag.
        /// </summary>
        private void DaftarRooznamehIndex2_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;

            try
            {
                // Layout and bounds are written on every close except after a reset. A write error
                // only shows a message.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // For a maximized or minimized window, RestoreBounds is saved, so the next open
                // gets the normal size and position.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // Arguments go as X, Y, Height, Width, the same order in which Load reads them
                // back.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }


        }

        /// <summary>
        /// Runs each time the lookup is about to open, so its columns match the table bound at that
        /// moment.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {

            LookUpEdit look = sender as LookUpEdit;
            if (look != null)
            {
                // PopulateColumns builds the column list from the bound table, and the hiding is
                // repeated after it on every open. Only the design name stays visible, with a
                // Persian caption.
                look.Properties.PopulateColumns();
                look.Properties.Columns["ReportKey"].Visible = false;
                look.Properties.Columns["StiReportFileStream"].Visible = false;
                look.Properties.Columns["CreateDate"].Visible = false;
                look.Properties.Columns["CreateTime"].Visible = false;
                look.Properties.Columns["Description"].Visible = false;
                look.Properties.Columns["UserName"].Visible = false;
                look.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Runs on every change of the active design, including the selections the constructor and
        /// the rebuild steps make.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // The new value is stored per host under reportKey plus "_RepDefaultName".
            // Convert.ToString of a null EditValue gives an empty string, which the constructor
            // reads as no default and answers by selecting the default row.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
