/*
 * Keeps a list of Stimulsoft report designs for one report key in the database, shows them in a
 * read-only grid, and shows them in a lookup that picks the design this machine uses by default.
 * The constructor builds per-user layout file paths, starts an asynchronous grid load, fills the
 * lookup with a fixed placeholder row plus the stored designs, and selects the machine's saved
 * default. Buttons on the group control are dispatched by their integer Tag to add, edit, import,
 * create from a template, delete, print or reset. After a database change, those actions reload
 * the grid and rebuild the lookup the same way the constructor does. Report bytes reach the
 * database by saving a report to a file under the application's Report folder, reading the bytes
 * back and deleting the file. Grid layout and window bounds are saved to per-user XML files on
 * close and restored on load, unless a reset set _RestoreFormClick first.
 */
#region using

using System;
using System.Data;
using System.Management;
using System.Timers;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Net;

#endregion

using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.MODEL.DA;
using System.Security.AccessControl;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace Welvevik.WinUI.Forms.StiUserReport
{

    public partial class DriverInvoice_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {

        #region Privates

        /// <summary>
        /// Data-access helpers created once in the constructor and reused by every handler:
        /// CommonDA supplies the date and time values, StiUserReportDA reads and writes the stored
        /// designs, and MyPcDefaultDA keeps per-machine settings.
        /// </summary>
        CommonDA m_CommonDA;
        StiUserReportDA m_StiUserReportDA;
        MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Filters every StiUserReportDA query and becomes the ReportKey of each new record. It
        /// also prefixes the per-machine default setting name and names the template file in the
        /// default case.
        /// </summary>
        string reportKey;

        /// <summary>
        /// Set only by the reset button just before Close, so FormClosed skips saving and the
        /// layout files it just deleted are not written again.
        /// </summary>
        bool _RestoreFormClick;
        /// <summary>
        /// Per-user file for the grid's layout. It is written on close, read at the end of
        /// RefreshGrid and deleted by the reset button.
        /// </summary>
        string SavedGridViewLayoutFileName;
        /// <summary>
        /// Per-user file holding the window's left, top, height and width. CreateToXML writes it on
        /// close and ReadFromXML reads it on load.
        /// </summary>
        string mListLayout;

        #endregion Privates

        #region Constructor

        public DriverInvoice_stiUserReportForm(string ReportKey)
        {
            // Both paths append the current user id, so each user on a machine gets separate
            // files; for UserId 7 the grid file is DriverInvoice_stiUserReportFormGridView7.xml
            // inside SplashForm.mySaveLayoutPath.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "DriverInvoice_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\" + "DriverInvoice_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            this.Text = "طراحی گزارش توسط کاربر - لیست فاکتورهای راننده";
            // RefreshGrid hides this loading panel once its background read finishes. The call is
            // not awaited, so the lookup setup below runs while the grid is still loading.
            gridView1.ShowLoadingPanel();
            RefreshGrid();

            DataSet Ds = new DataSet();
            // A second, synchronous read of the same records feeds the lookup. Its table is
            // separate from the grid's table, so the placeholder row added here never appears in
            // the grid.
            Ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // Without the table the lookup stays unbound and no default is selected.
            if (Ds.Tables["stiUserReportDT"] == null) return;
            // The placeholder row at index 0 has only ReportKey and ReportName set, and its other
            // columns stay null. It is the fallback selection whenever no default is saved.
            DataRow dr = Ds.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            Ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = Ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // ReportName serves as both the shown text and the edit value, so the selection and
            // the saved default are plain name strings matched against this column.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The setting is keyed by this machine's host name, trimmed and lowercased, and by
            // reportKey plus "_RepDefaultName". For example, host "PC-01" and key "X" read the
            // setting "X_RepDefaultName" stored for "pc-01".
            string DefaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty result means no default was saved, so row 0, the placeholder, is selected.
            // Setting EditValue raises EditValueChanged, which writes the chosen name back as this
            // machine's default.
            if (DefaultReportName != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultReportName);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(Ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        #endregion Constructor

        #region Fill DataSet And Grid

        /// <summary>
        /// Declared async void so the constructor and the button handlers can start it without
        /// waiting. GetData runs on the thread pool, and await resumes on the form's
        /// synchronization context, so the grid is bound on the UI thread.
        /// </summary>
        private async void RefreshGrid()
        {
            // The view caption copies the form title set in the constructor.
            gridView1.ViewCaption = this.Text;
            DataSet ds = await System.Threading.Tasks.Task.Run(() => { return GetData(); });
            gridView1.HideLoadingPanel();
            // A failed read has already shown its message and leaves no table.
            if (ds.Tables["stiUserReportDT"] == null)
                return;
            gridControl1.DataSource = ds.Tables["stiUserReportDT"];
            // ForceInitialize builds the columns from the new table right away, so the Columns
            // lookups below find them. Each named column must exist in the table, or the indexer
            // yields null.
            gridControl1.ForceInitialize();

            // ReportKey and the stored report bytes are hidden and also kept out of the column
            // chooser and the filter menu, so users cannot bring them back from the grid.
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

            // The saved layout is applied last, so it overrides the visibility and captions set
            // above. A missing file keeps those defaults, and an unreadable one shows the
            // exception message.
            try
            {
                if (File.Exists(this.SavedGridViewLayoutFileName))
                {
                    this.gridControl1.MainView.RestoreLayoutFromXml(this.SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
                return;
            }
        }

        /// <summary>
        /// Runs on a worker thread started by RefreshGrid, so it touches no controls.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        #endregion Fill DataSet And Grid

        #region Events

        /// <summary>
        /// Restores the window from the bounds saved on the last close. The saved values replace
        /// the designer size only when height and width are both positive. A negative left or top
        /// becomes 0, so a window saved at left -8 reopens at the screen edge.
        /// </summary>
        private void DriverInvoice_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int savedTop = 0;
            int savedLeft = 0;
            int savedHeight = 0;
            int savedWidth = 0;
            ReadFromXML(mListLayout, out savedLeft, out savedTop, out savedHeight, out savedWidth);
            if (savedHeight > 0 && savedWidth > 0)
            {
                this.Left = savedLeft < 0 ? 0 : savedLeft;
                this.Top = savedTop < 0 ? 0 : savedTop;
                this.Height = savedHeight;
                this.Width = savedWidth;
            }
            // The test is IndexOf greater than 0, so "TopMost" at position 0 of SplashForm._Kit
            // does not set TopMost; only a later occurrence does.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Saves the grid layout and the window bounds for the next Load, unless the reset button
        /// closed the form after deleting those files.
        /// </summary>
        private void DriverInvoice_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick == true)
            {
                return;
            }
            try
            {
                gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);
                // When the form is maximized or minimized, RestoreBounds gives the normal-state
                // rectangle, so a form closed maximized reopens at its earlier normal size rather
                // than full screen.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
                return;
            }
        }

        /// <summary>
        /// PopulateColumns rebuilds the dropdown columns from the data source each time the list
        /// opens, so the hiding below must be repeated every time. Only ReportName stays visible,
        /// and each named column must exist in the bound table.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit editor = sender as DevExpress.XtraEditors.LookUpEdit;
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
        /// Stores the selected name as this machine's default for reportKey, and Convert.ToString
        /// turns a null EditValue into "". It also runs whenever code sets EditValue, including
        /// after every lookup rebuild.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue))); //ذخیره نام گزارش پیش فرض کاربر که شبکه به ان وصل است
        }

        /// <summary>
        /// Each button's Tag selects the action. Convert.ToInt32 of a null Tag gives 0, so an
        /// untagged button acts as add, and a non-numeric Tag throws.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            object ButtonTag = e.Button.Properties.Tag;
            switch (Convert.ToInt32(ButtonTag))
            {
                case 0://add
                    {
                        // The using statement covers the whole if, so the name dialog is disposed
                        // only after the code below has read its myReportFileName.
                        using (RequsetStiReportFileNameForm RequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                        if (RequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                        {
                            // Setting this static Stimulsoft flag before Design stops the designer
                            // from asking to save; saving is done by the code after the designer
                            // closes.
                            StiDesigner.DontAskSaveReport = true;
                            StiReport NewReport = new StiReport();
                            // ReferencedAssemblies lists the assemblies the report's compiled code
                            // may use. The edit and default cases set the same list.
                            NewReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll",
                                            "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll",
                                            "Stimulsoft.Report.Dll" , "EllaLin.dll" };
                            // A new, empty typed DataSet is registered under this DataSetName so
                            // its tables can enter the report dictionary, and Synchronize adds
                            // them before the designer opens. The edit and default cases use the
                            // same name.
                            DriverInvoice_DataSet MyDataSet = new DriverInvoice_DataSet();
                            MyDataSet.DataSetName = "جدول فاکتورهای راننده";
                            NewReport.RegData(MyDataSet);
                            NewReport.Compile();
                            NewReport.Render();
                            NewReport.Dictionary.Synchronize();
                            // Design(true, this) opens the designer modally over this form, and
                            // the code below continues only after it closes. In this case the
                            // result is stored without asking.
                            NewReport.Design(true, this);

                            StiUserReportDATA newStiUserReportDATA = new StiUserReportDATA();
                            newStiUserReportDATA.ReportKey = reportKey;
                            newStiUserReportDATA.ReportName = RequsetStiReportFileNameForm.myReportFileName;
                            newStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            // CreateDate is the current moment passed through CommonDA's
                            // MiladiToShamsi and then back through ShamsiToMiladi. CreateTime is
                            // stored separately from CurrentTimeLong.
                            var ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            DateTime MiladiDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                            newStiUserReportDATA.CreateDate = MiladiDate;
                            newStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            newStiUserReportDATA.Description = this.Text;
                            try
                            {
                                // The file name comes from the name dialog. The report is saved
                                // there only to get its bytes, and the file is deleted once they
                                // are read, so the database row holds the design.
                                string FilePath = Application.StartupPath + "\\Report\\" + RequsetStiReportFileNameForm.myReportFileName;
                                // Creates the Report folder if it is missing;
                                // Directory.CreateDirectory does nothing when the folder already
                                // exists.
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FilePath));
                                NewReport.Save(FilePath);
                                newStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(FilePath);
                                File.Delete(FilePath);
                                // Only a successful Insert reloads the grid and rebuilds the
                                // lookup. A false result leaves both as they were and shows no
                                // message.
                                if (m_StiUserReportDA.Insert(newStiUserReportDATA))
                                {
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    // Clearing the data source first makes the lookup drop its old
                                    // rows before the fresh table, with a new placeholder at index
                                    // 0, is bound. This block repeats the constructor's lookup
                                    // setup.
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet localDs = new DataSet();
                                    localDs = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow localDr = localDs.Tables["stiUserReportDT"].NewRow();
                                    localDr["ReportKey"] = reportKey;
                                    localDr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    localDs.Tables["stiUserReportDT"].Rows.InsertAt(localDr, 0);

                                    lookUpEdit_ActiveReport.Properties.DataSource = localDs.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    // The saved default is selected again, and the placeholder is
                                    // chosen when the setting is empty.
                                    string DefaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (DefaultReportName != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultReportName);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(localDs.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }

                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
                case 1://edit
                    // InvalidRowHandle means no row is focused, and AutoFilterRowHandle is the
                    // filter row; neither holds a record. IsDataRow below also rules out group
                    // rows.
                    int NowFocusedRowHandlee = gridView1.FocusedRowHandle;
                    if (NowFocusedRowHandlee == GridControl.InvalidRowHandle || NowFocusedRowHandlee == GridControl.AutoFilterRowHandle)
                    {
                        return;
                    }
                    if (gridView1.IsDataRow(NowFocusedRowHandlee))
                    {
                        // Key and name are read as the display text of the focused row's cells.
                        // They are used together to fetch the current record from the database
                        // rather than the grid's cached bytes.
                        string ReportKeyy = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string ReportNamee = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        // A null result means the record no longer exists in the database, so the
                        // grid is reloaded to drop the stale row.
                        StiUserReportDATA StiUserReportDATA = m_StiUserReportDA.GetByReportName(ReportKeyy, ReportNamee);
                        if (StiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        StiDesigner.DontAskSaveReport = true;
                        StiReport Report = new StiReport();
                        try
                        {
                            // The designer works on the stored bytes, and then the assemblies and
                            // data are set as for a new report. Unlike the add case, the report is
                            // not compiled or rendered before design.
                            Report.Load(StiUserReportDATA.StiReportFileStream);

                            Report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll","System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll","Stimulsoft.Report.Dll",  "EllaLin.dll" };
                            DriverInvoice_DataSet localDataSet = new DriverInvoice_DataSet();
                            localDataSet.DataSetName = "جدول فاکتورهای راننده";
                            Report.RegData(localDataSet);
                            Report.Dictionary.Synchronize();
                            Report.Design(true, this);

                            // The edited report is written only on Yes. No discards the designer
                            // changes and skips the grid reload.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file uses the record's own name, so the bytes
                                    // read back replace the record's stored design.
                                    string FilePath = Application.StartupPath + "\\Report\\" + ReportNamee;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FilePath));
                                    Report.Save(FilePath);
                                    StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(FilePath);
                                    File.Delete(FilePath);

                                    int CountChanged = 0;
                                    // Update reports its result through CountChanged. Any nonzero
                                    // count shows the warning below, and the grid is reloaded
                                    // either way.
                                    m_StiUserReportDA.Update(StiUserReportDATA, out CountChanged);

                                    if (CountChanged != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }

                                // This reload is reached even when saving failed, so after a Yes
                                // the grid shows what the database now holds.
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
                case 2://delete
                    // Uses the same focus checks as the edit case.
                    int NowFocusedRowHandleee = gridView1.FocusedRowHandle;
                    if (NowFocusedRowHandleee == GridControl.InvalidRowHandle || NowFocusedRowHandleee == GridControl.AutoFilterRowHandle)
                    {
                        return;
                    }
                    if (gridView1.IsDataRow(NowFocusedRowHandleee))
                    {
                        string ReportKeyyy = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string ReportNameee = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        // The record is checked once before asking, so a record that is already
                        // gone is reported without a prompt.
                        if (m_StiUserReportDA.GetByReportName(ReportKeyyy, ReportNameee) == null)//این گزارش را کاربر دیگری حذف کرد
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // The record is checked again after the prompt, because it may have
                            // been deleted while the dialog was open.
                            if (m_StiUserReportDA.GetByReportName(ReportKeyyy, ReportNameee) == null)//این گزارش را کاربر دیگری حذف کرد
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            m_StiUserReportDA.Delete(ReportKeyyy, ReportNameee);
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet DsSS = new DataSet();
                            DsSS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            DataRow drSS = DsSS.Tables["stiUserReportDT"].NewRow();
                            drSS["ReportKey"] = reportKey;
                            drSS["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            DsSS.Tables["stiUserReportDT"].Rows.InsertAt(drSS, 0);

                            lookUpEdit_ActiveReport.Properties.DataSource = DsSS.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            string DefaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // If the deleted design was this machine's default, the comparison
                            // fails and the placeholder is selected instead. EditValueChanged then
                            // saves the placeholder as the new default. Both names pass through
                            // SafeFarsiStr before they are compared.
                            if (DefaultReportName != "" && SafeFarsiStr(DefaultReportName) != SafeFarsiStr(ReportNameee))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultReportName);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DsSS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                    }
                    break;
                case 3://upload
                    // Import opens the file dialog in the application's Report folder and creates
                    // the folder first if needed. A failure to create it is shown, but the dialog
                    // still opens.
                    string DirReport = Application.StartupPath + "\\Report";
                    if (!Directory.Exists(DirReport))
                    {
                        try
                        {
                            Directory.CreateDirectory(DirReport);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }
                    xtraOpenFileDialog1.InitialDirectory = DirReport;
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;
                    if (xtraOpenFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        // When the dialog yields no bare file name, the import stops with a
                        // message.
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
                        StiUserReportDATA newStiUserReportDATA = new StiUserReportDATA();
                        newStiUserReportDATA.ReportKey = reportKey;
                        // The record is named with the chosen file's bare name and extension; for
                        // example, C:\x\Sales.mrt gives Sales.mrt.
                        newStiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                        newStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        var ShamsiDateO = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        DateTime MiladiDateO = m_CommonDA.ShamsiToMiladi(ShamsiDateO);
                        newStiUserReportDATA.CreateDate = MiladiDateO;
                        newStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        newStiUserReportDATA.Description = this.Text;
                        // Holds the full path, which is used to read the bytes and later to load
                        // the report.
                        string ff = xtraOpenFileDialog1.FileName;
                        // The bytes are read from the chosen file itself and inserted before the
                        // designer is opened. Edits made in this designer session are written
                        // back to the record once it closes.
                        try
                        {
                            newStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(ff);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }

                        // A failed Insert ends the import without opening the designer.
                        if (m_StiUserReportDA.Insert(newStiUserReportDATA))
                        {
                            try
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport NewReport = new StiReport();
                                // The report is loaded from the file on disk, not from the stored
                                // bytes, and the file itself is left unchanged.
                                NewReport.Load(xtraOpenFileDialog1.FileName);
                                NewReport.Design(true, this);
                                // The inserted record is fetched back by key and name. Its bytes
                                // are replaced with the designer's result, serialized in memory by
                                // SaveToByteArray rather than through a temporary file.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, newStiUserReportDATA.ReportName);
                                importedData.StiReportFileStream = NewReport.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);

                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet localDs = new DataSet();
                                localDs = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow localDr = localDs.Tables["stiUserReportDT"].NewRow();
                                localDr["ReportKey"] = reportKey;
                                localDr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                localDs.Tables["stiUserReportDT"].Rows.InsertAt(localDr, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = localDs.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string DefaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (DefaultReportName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultReportName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(localDs.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
                case 4://default
                    // FileNullDefault is the template in the ReportNULL folder, named after
                    // reportKey. It is copied to the Report folder, overwriting any earlier copy,
                    // and opened from there. Without the template, a message is shown and nothing
                    // else happens.
                    string FileNullDefault = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    string FileDefault = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    string DirReportt = Application.StartupPath + "\\Report";
                    if (File.Exists(FileNullDefault))
                    {
                        try
                        {
                            //********* ایجاد پوشه گزارش (در صورت عدم وجود)
                            if (!Directory.Exists(DirReportt))
                            {
                                Directory.CreateDirectory(DirReportt);
                                // Only when the folder is newly created, the built-in Users group
                                // gets full control, inherited by files and subfolders, so every
                                // Windows user of the machine can write reports there.
                                var account = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                DirectorySecurity di = Directory.GetAccessControl(DirReportt);
                                FileSystemAccessRule rule = new FileSystemAccessRule(account, FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow);
                                di.AddAccessRule(rule);
                                Directory.SetAccessControl(DirReportt, di);
                            }

                            File.Copy(FileNullDefault, FileDefault, true);

                            // The name dialog appears after the copy, so cancelling it leaves the
                            // copied template in the Report folder.
                            using (RequsetStiReportFileNameForm RequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                            if (RequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport NewReport = new StiReport();
                                NewReport.Load(FileDefault);
                                NewReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll",  "Stimulsoft.Report.Dll"  , "EllaLin.dll" };

                                DriverInvoice_DataSet MyDataSet = new DriverInvoice_DataSet();
                                MyDataSet.DataSetName = "جدول فاکتورهای راننده";
                                NewReport.RegData(MyDataSet);

                                NewReport.Dictionary.Synchronize();
                                NewReport.Design(true, this);

                                // Only a Yes stores the design. The copied template is deleted
                                // first, and then the design is saved under the chosen name, read
                                // and deleted as in the add case.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    File.Delete(FileDefault); //پاک کردن فایل قبل

                                    StiUserReportDATA newStiUserReportDATA = new StiUserReportDATA();
                                    newStiUserReportDATA.ReportKey = reportKey;
                                    newStiUserReportDATA.ReportName = RequsetStiReportFileNameForm.myReportFileName;
                                    newStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    var ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    DateTime MiladiDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                                    newStiUserReportDATA.CreateDate = MiladiDate;
                                    newStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    newStiUserReportDATA.Description = this.Text;
                                    // No folder is created here because the Report folder was
                                    // ensured above.
                                    string FilePath = Application.StartupPath + "\\Report\\" + RequsetStiReportFileNameForm.myReportFileName;
                                    NewReport.Save(FilePath);
                                    newStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(FilePath);
                                    File.Delete(FilePath);
                                    if (m_StiUserReportDA.Insert(newStiUserReportDATA))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet localDs = new DataSet();
                                        localDs = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow localDr = localDs.Tables["stiUserReportDT"].NewRow();
                                        localDr["ReportKey"] = reportKey;
                                        localDr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        localDs.Tables["stiUserReportDT"].Rows.InsertAt(localDr, 0);

                                        lookUpEdit_ActiveReport.Properties.DataSource = localDs.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                        string DefaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (DefaultReportName != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultReportName);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(localDs.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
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
                case 5:
                    // Opens the DevExpress ribbon print preview of the grid as it is currently
                    // shown.
                    gridView1.ShowRibbonPrintPreview();
                    break;
                case 6://برگشت به تنظیمات پیش فرض
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // Reset deletes the grid layout file and the window file and then
                            // closes the form. The flag stops FormClosed from writing them back,
                            // so the next opening uses the designer layout. A missing file in an
                            // existing folder is not an error for File.Delete.
                            File.Delete(this.SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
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
        #endregion Events

    }
}
