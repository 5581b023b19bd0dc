/*
 * Lists the saved Stimulsoft report designs for one report key in a DevExpress grid and lets the
 * user create, edit, delete, import or restart a design from a default template, with
 * StiUserReportDA holding each design as a byte array. The constructor builds per-user layout
 * paths, starts the asynchronous grid load and fills the active-report lookup with a placeholder
 * row at index 0 followed by the stored designs, then selects this machine's saved choice. Each
 * action that changes the stored designs reloads the grid through RefreshGrid and rebuilds the
 * lookup the same way. Designs pass through a temporary file in the Report folder: saved, read
 * back as bytes, then deleted. On close, the grid layout and window bounds are written to per-user
 * XML files unless a reset to defaults was chosen.
 */
using System;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using System.Security.Principal;
using System.Security.AccessControl;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class ProductsMoienWithDetail_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        private readonly CommonDA m_CommonDA;
        private readonly StiUserReportDA m_StiUserReportDA;
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Scopes every query and insert on this form. It is also the prefix of the per-machine
        /// setting name reportKey + "_RepDefaultName" and the file name of the template used by the
        /// restart action.
        /// </summary>
        private readonly String reportKey;

        /// <summary>
        /// Set only by the reset action just before Close, so that FormClosed skips saving and the
        /// layout files deleted by the reset stay deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Per-user grid layout file, restored in RefreshGrid and written in FormClosed.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        /// <summary>
        /// Per-user file holding the window position and size, read on Load and written on close.
        /// </summary>
        private string mListLayout;

        /// <summary>
        /// Container for designer components, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ProductsMoienWithDetail_stiUserReportForm(String ReportKey)
        {
            // The user id is appended so users sharing one layout folder keep separate files; for
            // user 7 the name ends in "GridView7.xml".
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductsMoienWithDetail_stiUserReportFormGridView" +
                HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\ProductsMoienWithDetail_stiUserReportFormLayout" +
                                            HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            // Must run before any control is touched below.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            reportKey = ReportKey;
            Text = "طراحی گزارش توسط کاربر - گزارش معین کالاها - نمایش بصورت جزئی";

            // RefreshGrid hides this panel once its query returns. Because RefreshGrid is async
            // void, the constructor goes on at once and fills the lookup below while the grid
            // query is still running.
            gridView1.ShowLoadingPanel();
            RefreshGrid();

            // A second, separate copy of the table is fetched for the lookup, so the placeholder
            // row inserted below never appears in the grid.
            var ds = new DataSet();
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // A failed query leaves no table; the lookup then stays unbound and nothing is
            // preselected.
            if (ds.Tables["stiUserReportDT"] == null) return;
            // The placeholder row sets only ReportKey and ReportName, and being at index 0 it is
            // the fallback selection whenever no saved choice exists.
            var dr = ds.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Using ReportName as the value member makes EditValue the plain name string, which is
            // what EditValueChanged stores and what the saved setting is compared against.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The setting is keyed by the trimmed, lower-cased host name, so the selected design
            // is remembered per machine rather than per user; a host "PC-01 " is looked up as
            // "pc-01".
            string filterbyreport = m_MyPcDefaultDA.GetStringByName((System.Net.Dns.GetHostName().Trim().ToLower()), reportKey + "_RepDefaultName");

            // An empty string means no saved choice, so the placeholder name at row 0 is selected.
            // Either assignment raises EditValueChanged, which writes the value back to the same
            // setting.
            if (filterbyreport != "")
                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(filterbyreport);
                else
                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }

        /// <summary>
        /// Every caller shows the loading panel first; this method hides it. The query runs on a
        /// pool thread and the code after the await resumes on the UI thread, where it rebinds the
        /// grid, configures columns and restores the saved layout.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = Text;

            // GetData runs off the UI thread, so the data access it calls must not touch controls.
            DataSet ds = await Task.Run(() => { return GetData(); });


            // Hidden before the null check so a failed load does not leave the panel showing.
            gridView1.HideLoadingPanel();

            // The column setup below needs ForceInitialize so the columns exist before they are
            // indexed by name. The named columns must be present in stiUserReportDT, or the
            // indexer returns null and the property access throws.
            // A failed query has shown its message and left no table; the grid stays empty.
            if (ds.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = ds.Tables["stiUserReportDT"]; ;
            gridControl1.ForceInitialize();
            // The key and the stored file bytes are hidden, kept out of the column chooser and
            // excluded from filtering; the byte column is of no use in a list.
            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // Captions are reapplied on each refresh; a layout restored below can still change
            // them.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";

            try
            {
                // Restored only after the defaults above are applied, so a saved layout's column
                // order and visibility take precedence. If restoring fails, the message is shown
                // and the defaults remain.
                if (File.Exists(SavedGridViewLayoutFileName)) gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs on the pool thread started by RefreshGrid and just returns what the data access
        /// yields; the empty DataSet created first is replaced at once.
        /// </summary>
        private DataSet GetData()
        {
            var ds = new DataSet();
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            return ds;
        }

        /// <summary>
        /// ReadFromXML fills four values that start at zero; the bounds are applied only when both
        /// height and width are positive, so an absent or empty file leaves the designer's size.
        /// </summary>
        private void ProductsMoienWithDetail_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int LocLeft=0, LocTop=0, FormHeight=0, FormWidth=0;
            ReadFromXML(mListLayout, out LocLeft, out LocTop, out FormHeight, out FormWidth);
            if (FormHeight > 0 && FormWidth > 0)
            {
                // Negative coordinates are clamped to 0 so the form cannot open partly off the
                // left or top edge; a stored Left of -8 becomes 0.
                Left = LocLeft < 0 ? 0 : LocLeft;
                Top = LocTop < 0 ? 0 : LocTop;
                Height = FormHeight;
                Width = FormWidth;
            }
            // IndexOf returns a position greater than 0 only when "TopMost" occurs after the first
            // character of _Kit; a match at position 0 returns 0 and leaves TopMost unset.
            if (SplashForm._Kit.IndexOf("TopMost", System.StringComparison.Ordinal) > 0) TopMost = true;
        }

        /// <summary>
        /// Dispatches on the clicked button's Tag converted to an int, 0 to 6; any other number
        /// does nothing. Convert.ToInt32 turns a null Tag into 0, which selects the new-report
        /// action.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            int charge = Convert.ToInt32(e.Button.Properties.Tag);
            switch (charge)
            {
                case 0: //درج گزارش جدید
                    {
                        // The using statement wraps the whole if below, so the name dialog is
                        // disposed only after the new design has been saved and inserted.
                        using (var pbuw = new RequsetStiReportFileNameForm(reportKey))

                        if (pbuw.ShowDialog() == DialogResult.OK)
                        {
                            // Set before each designer opens; the edit and restart actions ask
                            // their own save question after the designer closes.
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

                            var stiReport = new Stimulsoft.Report.StiReport();
                            // The same reference list is set in the edit and restart actions; it
                            // must stay identical in all three so designs compile alike.
                            stiReport.ReferencedAssemblies = new[]
                            {
                                "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll",
                                "Stimulsoft.Controls.Dll",
                                "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll"
                            };
                            // The data set is registered under a fixed DataSetName with two
                            // columns removed from its table. The edit and restart actions
                            // register it the same way, so a design sees the same dictionary
                            // whichever action opened it.
                            var writer = new Welvevik.WinUI.Forms.stiDataSet.ProductMoien_DataSet();
                            writer.DataSetName = "جدول اطلاعات";
                            writer.Tables["اطلاعات فاکتور"].Columns.Remove("MonthIndex");
                            writer.Tables["اطلاعات فاکتور"].Columns.Remove("MonthName");
                            stiReport.RegData(writer);

                            // Compile and Render run before the two variables are added; the
                            // variables are then added with their defaults (empty string, and true
                            // for the Boolean) and Synchronize updates the dictionary from the
                            // registered data before the designer opens.
                            stiReport.Compile();
                            stiReport.Render();
                            stiReport.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                            stiReport.Dictionary.Variables.Add("", "NewPageAfter", "نمایش هر گروه در یک صفحه", typeof(Boolean), "true", false);
                            stiReport.Dictionary.Synchronize();
                            // Design is called with true and this form as owner; code after it
                            // runs once the designer closes, and stiReport then holds the user's
                            // changes.
                            stiReport.Design(true, this);

                            var insStiUserReportData = new StiUserReportDATA();
                            insStiUserReportData.ReportKey = reportKey;
                            insStiUserReportData.ReportName = pbuw.myReportFileName;
                            insStiUserReportData.UserId = HomePageForm.CurrentUser_Data.UserId;
                            var MyDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            insStiUserReportData.CreateDate = m_CommonDA.ShamsiToMiladi(MyDate);
                            insStiUserReportData.CreateTime = m_CommonDA.CurrentTimeLong();
                            insStiUserReportData.Description = Text;
                            // The design reaches the database through a temporary file named after
                            // the user's entry in the Report folder: saved, read as bytes, then
                            // deleted, so only the database row keeps it.
                            string fileName = null;
                            try
                            {
                                fileName = Application.StartupPath + "\\Report\\" + pbuw.myReportFileName;
                                // Creates the Report folder if it is absent; an existing folder is
                                // left as it is.
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(fileName));
                                stiReport.Save(fileName);
                                insStiUserReportData.StiReportFileStream = File.ReadAllBytes(fileName);
                                File.Delete(fileName);
                                // Only a successful insert reloads the grid and rebuilds the
                                // lookup; a false result shows nothing.
                                if (m_StiUserReportDA.Insert(insStiUserReportData))
                                {
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    // The lookup is unbound before rebinding to a freshly fetched
                                    // table with a new placeholder row. There is no null check on
                                    // the table here, so a failed query throws inside the try and
                                    // its message is shown by the catch below.
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;

                                    var ds = new DataSet();
                                    ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    var dr = ds.Tables["stiUserReportDT"].NewRow();
                                    dr["ReportKey"] = reportKey;
                                    dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

                                    lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    string filterbyreport = m_MyPcDefaultDA.GetStringByName((System.Net.Dns.GetHostName().Trim().ToLower()), reportKey + "_RepDefaultName");

                                    // Same selection rule as in the constructor; the new design is
                                    // not selected automatically.
                                    if (filterbyreport != "")
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(filterbyreport);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                        break;
                    }
                case 1: //ويرايش گزارش
                    {
                        // int.MinValue is the grid's invalid row handle; together with the
                        // auto-filter row and the IsDataRow test this means nothing happens unless
                        // a real data row has focus, group rows included.
                        int FocIndx = gridView1.FocusedRowHandle;
                        if (!(FocIndx == int.MinValue || FocIndx == GridControl.AutoFilterRowHandle))
                            if (gridView1.IsDataRow(FocIndx))
                            {
                                // Key and name are read from the focused row and used to fetch the
                                // current record again, so editing starts from the stored bytes
                                // rather than from the grid's copy.
                                string actKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                                string actName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                                var EdtStiUserReportData = m_StiUserReportDA.GetByReportName(actKey, actName);
                                // A null record means the row was removed after the grid loaded;
                                // the grid is reloaded and the action ends.
                                if (EdtStiUserReportData == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ",
                                            "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    break;
                                }
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

                                var stiReport = new Stimulsoft.Report.StiReport();
                                try
                                {
                                    // Loading from the stored bytes is inside the try, so
                                    // unreadable bytes end in the outer catch's message.
                                    stiReport.Load(EdtStiUserReportData.StiReportFileStream);
                                    // Set after Load, so whatever references the stored design
                                    // carried are replaced by the common list.
                                    stiReport.ReferencedAssemblies = new[]
                                    {
                                    "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll",
                                    "Stimulsoft.Controls.Dll",
                                    "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll"
                                };

                                    var writer = new Welvevik.WinUI.Forms.stiDataSet.ProductMoien_DataSet();
                                    writer.DataSetName = "جدول اطلاعات";
                                    writer.Tables["اطلاعات فاکتور"].Columns.Remove("MonthIndex");
                                    writer.Tables["اطلاعات فاکتور"].Columns.Remove("MonthName");
                                    stiReport.RegData(writer);

                                    // Added only when missing, so older designs gain the variables
                                    // while designs that already have them keep their own
                                    // settings.
                                    if (stiReport.Dictionary.Variables["myCondition"] == null)
                                        stiReport.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                                    if (stiReport.Dictionary.Variables["NewPageAfter"] == null)
                                        stiReport.Dictionary.Variables.Add("", "NewPageAfter", "نمایش هر گروه در یک صفحه", typeof(Boolean), "true", false);
                                    stiReport.Dictionary.Synchronize();
                                    stiReport.Design(true, this);

                                    // Answering No discards the designer's changes: the record
                                    // keeps its old bytes and the grid is not reloaded.
                                    if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟",
                                        " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        string fileName = null;
                                        try
                                        {
                                            // The temporary file takes the design's own stored
                                            // name, then is read back and deleted as in the
                                            // new-report action.
                                            fileName = Application.StartupPath + "\\Report\\" + actName;
                                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(fileName));
                                            stiReport.Save(fileName);
                                            EdtStiUserReportData.StiReportFileStream = File.ReadAllBytes(fileName);
                                            File.Delete(fileName);

                                            // Update reports the affected row count through its
                                            // out parameter; only that count decides whether the
                                            // message below is shown.
                                            int recordaffected = 0;
                                            m_StiUserReportDA.Update(EdtStiUserReportData, out recordaffected);
                                            if (recordaffected != 0)
                                            {
                                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                                                    "لطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید"
                                                    , "خطای شبکه ");
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            XtraMessageBox.Show(ex.Message);
                                        }

                                        // Reached after Yes whether the update succeeded or its
                                        // exception was shown.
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
                    }
                case 2: //حذف گزارش
                    {
                        int FocIndx = gridView1.FocusedRowHandle;
                        if (!(FocIndx == int.MinValue || FocIndx == GridControl.AutoFilterRowHandle))
                            if (gridView1.IsDataRow(FocIndx))
                            {
                                string actKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                                string actName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                                // Fetched before the confirmation so a row already deleted
                                // elsewhere is reported without asking.
                                var delcs = m_StiUserReportDA.GetByReportName(actKey, actName);
                                if (delcs == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ",
                                            "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    break;
                                }

                                if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // Fetched again after the confirmation because the dialog can
                                    // stay open while the row is removed elsewhere.
                                    var EdtStiUserReportData = m_StiUserReportDA.GetByReportName(actKey, actName);
                                    if (EdtStiUserReportData == null)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ",
                                                "خطای شبکه ");
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        break;
                                    }

                                    // The result of Delete is not checked; the grid and lookup are
                                    // rebuilt in any case.
                                    m_StiUserReportDA.Delete(actKey, actName);
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    lookUpEdit_ActiveReport.Properties.DataSource = null;

                                    var ds = new DataSet();
                                    ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    var dr = ds.Tables["stiUserReportDT"].NewRow();
                                    dr["ReportKey"] = reportKey;
                                    dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    string filterbyreport = m_MyPcDefaultDA.GetStringByName((System.Net.Dns.GetHostName().Trim().ToLower()), reportKey + "_RepDefaultName");

                                    // If the saved choice is the design just deleted, the
                                    // placeholder is selected instead; with "A.mrt" saved and
                                    // "A.mrt" deleted, row 0 is chosen and EditValueChanged stores
                                    // its name.
                                    if (filterbyreport != "" &&
                                        SafeFarsiStr(filterbyreport) != SafeFarsiStr(actName))
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(filterbyreport);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        break;
                    }
                case 3: //تغییر گزارش
                    {
                        // The Report folder is created so the dialog can open there; a failure is
                        // shown but the dialog still opens.
                        string reportpath = Application.StartupPath + "\\Report";
                        if (!Directory.Exists(reportpath))
                        {
                            try
                            {
                                DirectoryInfo di = Directory.CreateDirectory(reportpath);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                            }
                        }

                        xtraOpenFileDialog1.InitialDirectory = reportpath;
                        xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                        // Clearing FileName each time keeps an earlier choice from being
                        // prefilled; RestoreDirectory puts the process's current directory back
                        // after the dialog.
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
                                // Unlike the length check below, this leaves the whole handler,
                                // not just the switch.
                                return;
                            }

                            // SafeFileName includes the extension, so a 47-character name plus
                            // ".mrt" (51 characters) is rejected.
                            if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                break;
                            }

                            var insStiUserReportData = new StiUserReportDATA();
                            insStiUserReportData.ReportKey = reportKey;
                            // The stored name is the chosen file's name with its extension.
                            insStiUserReportData.ReportName = xtraOpenFileDialog1.SafeFileName;
                            insStiUserReportData.UserId = HomePageForm.CurrentUser_Data.UserId;
                            var MyDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            insStiUserReportData.CreateDate = m_CommonDA.ShamsiToMiladi(MyDate);
                            insStiUserReportData.CreateTime = m_CommonDA.CurrentTimeLong();
                            insStiUserReportData.Description = Text;

                            string fileName = xtraOpenFileDialog1.FileName;
                            // The chosen file is stored byte for byte before the designer opens.
                            // Changes made in the designer afterwards are saved into the
                            // record once it closes.
                            try
                            {
                                insStiUserReportData.StiReportFileStream = File.ReadAllBytes(fileName);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                                return;
                            }

                            // The row is inserted first with the file's original bytes. The
                            // designer then opens the file from disk, without the data set or
                            // variables the other actions register, and afterwards the row is
                            // fetched again by key and name and its bytes replaced with the
                            // designer's result.
                            if (m_StiUserReportDA.Insert(insStiUserReportData))
                            {
                                try
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

                                    var stiReport = new Stimulsoft.Report.StiReport();
                                    stiReport.Load(xtraOpenFileDialog1.FileName);
                                    stiReport.Design(true, this);
                                    // Looked up with the same key and name that were just
                                    // inserted. If it comes back null, the property access throws
                                    // and the catch shows the message.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, insStiUserReportData.ReportName);
                                    importedData.StiReportFileStream = stiReport.SaveToByteArray();
                                    int importBusy;
                                    // The out count is not inspected here.
                                    m_StiUserReportDA.Update(importedData, out importBusy);

                                    // The refresh and lookup rebuild run only when the designer
                                    // and update steps did not throw.
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    lookUpEdit_ActiveReport.Properties.DataSource = null;

                                    var ds = new DataSet();
                                    ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    var dr = ds.Tables["stiUserReportDT"].NewRow();
                                    dr["ReportKey"] = reportKey;
                                    dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    string filterbyreport = m_MyPcDefaultDA.GetStringByName((System.Net.Dns.GetHostName().Trim().ToLower()), reportKey + "_RepDefaultName");

                                    if (filterbyreport != "")
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(filterbyreport);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                        }
                        break;
                    }
                case 4: //شروع مجدد با فايل پيش فرض
                    {
                        // The template in ReportNULL named after the report key is copied over any
                        // file of the same name in Report, and the copy is what the designer
                        // loads.
                        var jfilename = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                        var tfilename = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                        var pathName = Application.StartupPath + "\\Report";



                        if (File.Exists(jfilename))
                        {
                            try
                            {
                                // When this action creates the Report folder, it grants the SID in
                                // everyone (the built-in Users group) full control, inherited by
                                // subfolders and files, so other local accounts can also write the
                                // temporary files. A folder that already exists keeps its
                                // permissions.
                                if (!Directory.Exists(pathName))
                                {
                                    var di = Directory.CreateDirectory(pathName);
                                    var everyone = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid,
                                        null);
                                    var directorySecurity = Directory.GetAccessControl(pathName);
                                    var fileSystemAccessRule = new FileSystemAccessRule(everyone,
                                        FileSystemRights.FullControl, InheritanceFlags.ContainerInherit |
                                        InheritanceFlags.ObjectInherit, PropagationFlags.None, AccessControlType.Allow);
                                    directorySecurity.AddAccessRule(fileSystemAccessRule);
                                    Directory.SetAccessControl(pathName, directorySecurity);
                                }

                                // Overwrite is true, so an earlier copy of the template is
                                // replaced.
                                File.Copy(jfilename, tfilename, true);

                                using (var pbuw = new RequsetStiReportFileNameForm(reportKey))
                                if (pbuw.ShowDialog() == DialogResult.OK)
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;


                                    var stiReport = new Stimulsoft.Report.StiReport();
                                    stiReport.Load(tfilename);
                                    stiReport.ReferencedAssemblies = new[]
                                    {
                                    "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll",
                                    "Stimulsoft.Controls.Dll",
                                    "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll"
                                };

                                    var writer = new Welvevik.WinUI.Forms.stiDataSet.ProductMoien_DataSet();
                                    writer.DataSetName = "جدول اطلاعات";
                                    writer.Tables["اطلاعات فاکتور"].Columns.Remove("MonthIndex");
                                    writer.Tables["اطلاعات فاکتور"].Columns.Remove("MonthName");
                                    stiReport.RegData(writer);

                                    // Added unconditionally here, while the edit action adds them
                                    // only when absent.
                                    stiReport.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                                    stiReport.Dictionary.Variables.Add("", "NewPageAfter", "نمایش هر گروه در یک صفحه", typeof(Boolean), "true", false);
                                    stiReport.Dictionary.Synchronize();
                                    stiReport.Design(true, this);

                                    if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟",
                                        " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        // The copied template is deleted only on Yes; the design
                                        // is already held in stiReport.
                                        File.Delete(tfilename);

                                        var insStiUserReportData = new StiUserReportDATA();
                                        insStiUserReportData.ReportKey = reportKey;
                                        insStiUserReportData.ReportName = pbuw.myReportFileName;
                                        insStiUserReportData.UserId = HomePageForm.CurrentUser_Data.UserId;
                                        var MyDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        insStiUserReportData.CreateDate = m_CommonDA.ShamsiToMiladi(MyDate);
                                        insStiUserReportData.CreateTime = m_CommonDA.CurrentTimeLong();
                                        insStiUserReportData.Description = Text;

                                        // No directory is created here because the Report folder
                                        // was ensured above.
                                        string fileName = Application.StartupPath + "\\Report\\" + pbuw.myReportFileName;
                                        stiReport.Save(fileName);
                                        insStiUserReportData.StiReportFileStream = File.ReadAllBytes(fileName);
                                        File.Delete(fileName);

                                        // Same grid reload and lookup rebuild as the other
                                        // actions, run only after a successful insert.
                                        if (m_StiUserReportDA.Insert(insStiUserReportData))
                                        {
                                            gridView1.ShowLoadingPanel();
                                            RefreshGrid();

                                            lookUpEdit_ActiveReport.Properties.DataSource = null;

                                            var ds = new DataSet();
                                            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                            var dr = ds.Tables["stiUserReportDT"].NewRow();
                                            dr["ReportKey"] = reportKey;
                                            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                            string filterbyreport = m_MyPcDefaultDA.GetStringByName((System.Net.Dns.GetHostName().Trim().ToLower()), reportKey + "_RepDefaultName");

                                            if (filterbyreport != "")
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(filterbyreport);
                                            else
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\n" + "فایل پیش فرض در مسیر نرم افزار یافت نشد");
                        break;
                    }
                case 5: //چاپ فهرست جاری
                    {
                        // Previews and prints the grid's current list through DevExpress's ribbon
                        // print preview.
                        gridView1.ShowRibbonPrintPreview();
                        break;
                    }
                case 6:
                    {
                        // Reset to defaults: both layout files are deleted and the form closes, so
                        // its next opening uses the designer layout.
                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، " +
                        "به حالت اول باز میگردد . \n\n" +
                        "آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                // File.Delete does not throw for a file that does not exist, so a
                                // reset with nothing saved still closes the form.
                                File.Delete(SavedGridViewLayoutFileName);
                                File.Delete(mListLayout);
                                // Must be set before Close, because FormClosed runs during Close
                                // and would otherwise write the files just deleted.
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
        }

        /// <summary>
        /// Saves the grid layout and window bounds unless the reset action set the flag. Failures
        /// are shown in a message and do not stop the close.
        /// </summary>
        private void ProductsMoienWithDetail_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When minimized or maximized, RestoreBounds gives the normal-state rectangle, so
                // a maximized form stores its size from before maximizing.
                System.Drawing.Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// PopulateColumns regenerates the popup's columns from the current data source on every
        /// opening, so the hiding below is reapplied each time; only ReportName stays visible.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["ReportKey"].Visible = false;
                lookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                lookUpEdit.Properties.Columns["CreateDate"].Visible = false;
                lookUpEdit.Properties.Columns["CreateTime"].Visible = false;
                lookUpEdit.Properties.Columns["Description"].Visible = false;
                lookUpEdit.Properties.Columns["UserName"].Visible = false;
                lookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Fires for user choices and for every programmatic assignment in the constructor and the
        /// rebuild code, so fallback selections are stored too. Convert.ToString turns a null
        /// EditValue into an empty string, which the next lookup treats as no saved choice.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString((System.Net.Dns.GetHostName().Trim().ToLower()), reportKey + "_RepDefaultName",
                    SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Disposes the components container when disposing, then lets the base class release the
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
        /// Sets fonts and sizes, makes the grid read-only with footer and caption shown, and wires
        /// the handlers for the custom buttons, the lookup's popup and value change, Load and
        /// FormClosed; the constructor calls it before touching any control.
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(1061, 459);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.gridControl1.Size = new System.Drawing.Size(1057, 412);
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
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 459);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1061, 66);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(426, 19);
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(729, 22);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            // 
            // ProductsMoienWithDetail_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1061, 525);
            this.Name = "ProductsMoienWithDetail_stiUserReportForm";
            this.Text = "ProductsMoienWithDetail_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductsMoienWithDetail_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.ProductsMoienWithDetail_stiUserReportForm_Load);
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
