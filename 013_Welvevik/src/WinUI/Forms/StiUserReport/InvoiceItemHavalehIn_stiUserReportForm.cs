/*
 * Lists the saved Stimulsoft report designs stored under one report key, and lets the user create,
 * edit, delete, import or reset them in the Stimulsoft designer, and pick which design this
 * computer uses. Designs are kept as byte arrays in records handled by StiUserReportDA. Creating,
 * editing and resetting a design write the designer output to a file under the application's
 * Report folder, read the bytes back and delete the file before the insert or update. After a
 * change the grid is reloaded on a worker thread by RefreshGrid, and the lookup is rebuilt with a
 * leading default entry. Choosing a lookup entry stores its name as a per-computer setting, and
 * the grid layout and window bounds are written to per-user XML files on close and read back on
 * load.
 */
namespace Welvevik.WinUI.Forms.StiUserReport
{
    using System;
    using System.IO;
    using System.Security.AccessControl;
    using System.Security.Principal;
    using System.Data;
    using System.Windows.Forms;
    using System.Threading.Tasks;
    using System.ComponentModel;
    using System.Net;
    using Welvevik;
    using Welvevik.MODEL;
    using Welvevik.MODEL.DATA;
    using Welvevik.WinUI.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraBars;


    public partial class InvoiceItemHavalehIn_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        #region Defines
        /// <summary>
        /// Supplies the date conversions and the current time that are stamped on new records.
        /// </summary>
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Reads, inserts, updates and deletes the design records for reportKey; both the grid and
        /// the lookup are filled from its FindAllstiUserReport.
        /// </summary>
        private Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Holds per-computer string settings keyed by the lowercased host name; this form uses
        /// only the reportKey plus "_RepDefaultName" entry.
        /// </summary>
        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Key of the report whose designs this form manages, set once in the constructor and
        /// passed to every data call.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set by the form-reset button so that FormClosed skips saving; without it the layout
        /// files just deleted would be written again on close.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Full path of the XML file holding the grid view layout for the current user.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        /// <summary>
        /// Full path of the XML file holding the window position and size for the current user,
        /// read in Load and written in FormClosed.
        /// </summary>
        private string mListLayout;
        #endregion

        /// <summary>
        /// Builds the form for one report key. Both paths are fixed per user: with UserId 7 the
        /// grid file is the layout folder plus
        /// "\InvoiceItemHavalehIn_stiUserReportFormGridView7.xml". The grid load is started without
        /// being awaited, so the constructor goes on to fill the lookup while that query runs. If
        /// the lookup query returns no design table, the constructor returns with the lookup
        /// unfilled.
        /// </summary>
        public InvoiceItemHavalehIn_stiUserReportForm(string ReportKey)
        {
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceItemHavalehIn_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceItemHavalehIn_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            InitializeComponent();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
            reportKey = ReportKey;
            this.Text = "طراحی گزارش توسط کاربر - رسید ورود کالا به انبار امانی";
            // The loading panel shown here is hidden by RefreshGrid once its query finishes; each
            // call to RefreshGrid in this form is preceded by this call.
            gridView1.ShowLoadingPanel();
            RefreshGrid();

            var UserReportDS = new DataSet();
            UserReportDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            if (UserReportDS.Tables["stiUserReportDT"] == null) return;
            // A blank row named as the default design is put at index 0, so the lookup offers it
            // first and the fallback below can read it from Rows[0]. It is added only to this
            // in-memory table.
            var NewUserReportDS = UserReportDS.Tables["stiUserReportDT"].NewRow();
            NewUserReportDS["ReportKey"] = reportKey;
            NewUserReportDS["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            UserReportDS.Tables["stiUserReportDT"].Rows.InsertAt(NewUserReportDS, 0); //insert new row to first row of table

            // Display and value members are both ReportName, so EditValue holds a design's name,
            // and that name is what gets saved as the per-computer default.
            lookUpEdit_ActiveReport.Properties.DataSource = UserReportDS.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // The setting is looked up per machine: a host named "WS-07" is used as "ws-07", with
            // the key reportKey plus "_RepDefaultName".
            var ComputerName = Dns.GetHostName().Trim().ToLower();
            var ReportDefaultName = m_MyPcDefaultDA.GetStringByName(ComputerName, reportKey + "_RepDefaultName");
            // A saved name is selected; an empty one selects the inserted default row at Rows[0].
            // Assigning EditValue raises EditValueChanged, which writes the chosen name back as
            // this computer's setting.
            if (ReportDefaultName != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDefaultName);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(UserReportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }

        /// <summary>
        /// Loads the design list on a thread-pool thread and binds it after the await, which
        /// resumes on the UI thread so that the grid can be touched. Because it is async void,
        /// callers continue before the grid is rebound. The lookup rebuild that follows several
        /// calls runs its own query and does not wait for this one.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            var XtraReportsData = await Task.Run(() => {
                return GetData();
            });

            // The panel is hidden before the table check, so a query that yields no table does not
            // leave it showing.
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (XtraReportsData.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = XtraReportsData.Tables["stiUserReportDT"];
            // ForceInitialize creates the columns from the new table right away, so that the
            // column lookups below find them.
            gridControl1.ForceInitialize();

            // ReportKey and the stored file bytes stay hidden, and the user can neither show nor
            // filter on them.
            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // These are the captions shown to the user; the names indexed are columns of the
            // stiUserReportDT table.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";

            try
            {
                // A saved layout is applied after the columns and captions are set, so the user's
                // saved widths, order and visibility replace these settings where the layout
                // covers them. A failed restore only shows the message and leaves the grid as set
                // above.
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
        /// Runs inside Task.Run in RefreshGrid, so it must not touch controls; it only reads the
        /// records for reportKey.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }


        /// <summary>
        /// Restores the saved window bounds. Both size values must be positive for any bound to be
        /// applied. Negative coordinates are clamped, so a saved Left of -8 becomes 0.
        /// </summary>
        private void InvoiceItemHavalehIn_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int LocationLeft = 0;
            int LocationTop = 0;
            int FormHeight = 0;
            int FormWidth = 0;
            ReadFromXML(mListLayout, out LocationLeft, out LocationTop, out FormHeight, out FormWidth);
            if (FormHeight > 0 && FormWidth > 0)
            {
                this.Left = LocationLeft < 0 ? 0 : LocationLeft;
                this.Top = LocationTop < 0 ? 0 : LocationTop;
                this.Height = FormHeight;
                this.Width = FormWidth;
            }

            // TopMost is turned on when the text "TopMost" is found in SplashForm._Kit at an index
            // above 0.
            if (SplashForm._Kit.IndexOf("TopMost", System.StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Dispatches on the Tag of the clicked group-caption button: 0 new, 1 edit, 2 delete, 3
        /// import, 4 reset from the stored default file, 5 print preview and 6 reset the form
        /// layout. Any other Tag value does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            var Index = Convert.ToInt32(e.Button.Properties.Tag);
            switch (Index)
            {
                case 0://New
                    {
                        // The name dialog is disposed when this block ends. Nothing happens unless
                        // it returns OK, and its myReportFileName becomes both the record's
                        // ReportName and the temporary file name.
                        using (var Frm = new RequsetStiReportFileNameForm(reportKey))
                        if (Frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // Turns off the designer's own save prompt; once the designer closes,
                            // the new design is saved here without asking.
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            var report = new Stimulsoft.Report.StiReport();
                            // Assemblies the report compiler references; the edit and reset cases
                            // set the same list.
                            report.ReferencedAssemblies = new string[] {
                                            "System.Dll",
                                            "System.Drawing.Dll",
                                            "System.Windows.Forms.Dll",
                                            "System.Data.Dll",
                                            "System.Xml.Dll",
                                            "Stimulsoft.Controls.Dll",
                                            "Stimulsoft.Base.Dll",
                                            "Stimulsoft.Report.Dll",
                                            "EllaLin.dll"};
                            // The typed DataSet is registered under this DataSetName, and
                            // Dictionary.Synchronize builds the designer's data dictionary from
                            // it, so a new design starts with its tables available.
                            var DS = new Welvevik.WinUI.Forms.stiDataSet.InvoiceItemHavalehIn_DataSet();

                            DS.DataSetName = "جداول رسید ورود انبار امانی";
                            report.RegData(DS);

                            // The empty report is compiled and rendered before the designer opens.
                            // Design(true, this) opens the designer as a dialog, so the save steps
                            // below run only after the user closes it.
                            report.Compile();
                            report.Render();
                            report.Dictionary.Synchronize();
                            report.Design(true, this);


                            var drStiUserReport = new Welvevik.MODEL.DATA.StiUserReportDATA();
                            drStiUserReport.ReportKey = reportKey;
                            drStiUserReport.ReportName = Frm.myReportFileName;
                            drStiUserReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                            // CreateDate is what ShamsiToMiladi returns for the MiladiToShamsi
                            // form of the current time, and CreateTime comes from CurrentTimeLong.
                            string shDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                            drStiUserReport.CreateDate = m_CommonDA.ShamsiToMiladi(shDate);
                            drStiUserReport.CreateTime = m_CommonDA.CurrentTimeLong();
                            drStiUserReport.Description = this.Text;
                            try
                            {
                                // The design goes through a temporary file: it is saved under the
                                // Report folder with the chosen name, read back as bytes and
                                // deleted, so that only the record keeps it. CreateDirectory does
                                // nothing when the folder already exists. An exception from any
                                // step is shown as a message, and nothing is reloaded.
                                string FullName = Application.StartupPath + "\\Report\\" + Frm.myReportFileName;
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FullName));
                                report.Save(FullName);
                                drStiUserReport.StiReportFileStream = System.IO.File.ReadAllBytes(FullName);
                                System.IO.File.Delete(FullName);
                                // Only a successful insert reloads the grid and rebuilds the
                                // lookup; a false result leaves both unchanged and shows nothing.
                                if (m_StiUserReportDA.Insert(drStiUserReport))
                                {
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    // The lookup source is cleared, then rebuilt the same way as
                                    // in the constructor: a fresh query, the default row at index
                                    // 0, and the saved name or Rows[0] selected.
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    var UserReportDS = new DataSet();
                                    UserReportDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    var NewUserReportDS = UserReportDS.Tables["stiUserReportDT"].NewRow();
                                    NewUserReportDS["ReportKey"] = reportKey;
                                    NewUserReportDS["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    UserReportDS.Tables["stiUserReportDT"].Rows.InsertAt(NewUserReportDS, 0); //insert new row to first row of table

                                    lookUpEdit_ActiveReport.Properties.DataSource = UserReportDS.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    var ComputerName = Dns.GetHostName().Trim().ToLower();
                                    var ReportDefaultName = m_MyPcDefaultDA.GetStringByName(ComputerName, reportKey + "_RepDefaultName");
                                    if (ReportDefaultName != "")
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDefaultName);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(UserReportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
                case 1://Edit
                    {
                        // Edit acts only on a real data row, so no focus, the auto-filter row and
                        // group rows are all skipped.
                        var CurrentRowIndex = gridView1.FocusedRowHandle;
                        if (CurrentRowIndex != GridControl.InvalidRowHandle && CurrentRowIndex != GridControl.AutoFilterRowHandle
                            && gridView1.IsDataRow(CurrentRowIndex))
                        {
                            // Key and name are read from the grid's display text and used to fetch
                            // the current record, so a design deleted elsewhere since the grid
                            // loaded is caught before the designer opens.
                            var ReportKeyValue = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            var ReportNameValue = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                            var drStiUserReport = m_StiUserReportDA.GetByReportName(ReportKeyValue, ReportNameValue);
                            if (drStiUserReport == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            // Unlike the new case, the stored design is loaded from its bytes and
                            // is not compiled or rendered first. The data set is registered again
                            // so that the dictionary matches the current tables.
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            var report = new Stimulsoft.Report.StiReport();
                            try
                            {
                                report.Load(drStiUserReport.StiReportFileStream);

                                report.ReferencedAssemblies = new string[]
                                    {
                                            "System.Dll",
                                            "System.Drawing.Dll",
                                            "System.Windows.Forms.Dll",
                                            "System.Data.Dll",
                                            "System.Xml.Dll",
                                            "Stimulsoft.Controls.Dll",
                                            "Stimulsoft.Base.Dll",
                                            "Stimulsoft.Report.Dll",
                                            "EllaLin.dll"};
                                var DS = new Welvevik.WinUI.Forms.stiDataSet.InvoiceItemHavalehIn_DataSet();

                                DS.DataSetName = "جداول رسید ورود انبار امانی";
                                report.RegData(DS);

                                report.Dictionary.Synchronize();
                                report.Design(true, this);

                                // The designer closes without prompting, so this question decides
                                // whether the edited design is written back. Answering No keeps
                                // the stored bytes and skips the reload.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    try
                                    {
                                        // Uses the same temporary-file round trip as the new case,
                                        // with the row's current name, so the updated record keeps
                                        // that name.
                                        string FullName = Application.StartupPath + "\\Report\\" + ReportNameValue;
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FullName));
                                        report.Save(FullName);
                                        drStiUserReport.StiReportFileStream = System.IO.File.ReadAllBytes(FullName);
                                        System.IO.File.Delete(FullName);
                                        int AffectedRow = 0;
                                        m_StiUserReportDA.Update(drStiUserReport, out AffectedRow);
                                        if (AffectedRow != 0)
                                        {
                                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        XtraMessageBox.Show(ex.Message);
                                    }

                                    // The grid reloads after a Yes whether or not the save
                                    // succeeded. The lookup is not rebuilt here, since the
                                    // design's name is unchanged.
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
                case 2://Delete
                    {
                        // Applies the same row checks as the edit case before anything is deleted.
                        var CurrentRowIndex = gridView1.FocusedRowHandle;
                        if (CurrentRowIndex != GridControl.InvalidRowHandle && CurrentRowIndex != GridControl.AutoFilterRowHandle
                            && gridView1.IsDataRow(CurrentRowIndex))
                        {
                            var ReportKeyValue = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            var ReportNameValue = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                            var drStiUserReport = m_StiUserReportDA.GetByReportName(ReportKeyValue, ReportNameValue);
                            if (drStiUserReport == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // The record is fetched again after the confirmation, because the
                                // dialog can stay open while the design is deleted elsewhere;
                                // Delete runs only when the record still exists.
                                drStiUserReport = m_StiUserReportDA.GetByReportName(ReportKeyValue, ReportNameValue);
                                if (drStiUserReport == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }

                                // The result of Delete is not checked, and the grid and lookup are
                                // reloaded either way.
                                m_StiUserReportDA.Delete(ReportKeyValue, ReportNameValue);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                var UserReportDS = new DataSet();
                                UserReportDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                var NewUserReportDS = UserReportDS.Tables["stiUserReportDT"].NewRow();
                                NewUserReportDS["ReportKey"] = reportKey;
                                NewUserReportDS["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                UserReportDS.Tables["stiUserReportDT"].Rows.InsertAt(NewUserReportDS, 0); //insert new row to first row of table

                                lookUpEdit_ActiveReport.Properties.DataSource = UserReportDS.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                var ComputerName = Dns.GetHostName().Trim().ToLower();
                                var ReportDefaultName = m_MyPcDefaultDA.GetStringByName(ComputerName, reportKey + "_RepDefaultName");
                                // If the deleted design was this computer's default, the saved
                                // name is ignored and Rows[0], the inserted default entry, is
                                // selected. For example, deleting "A.mrt" while it is the default
                                // selects the default entry, and EditValueChanged then replaces
                                // the stored setting. Both names are passed through SafeFarsiStr
                                // before they are compared.
                                if (ReportDefaultName != "" && SafeFarsiStr(ReportDefaultName) != SafeFarsiStr(ReportNameValue))
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDefaultName);
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(UserReportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                    }
                    break;
                case 3://Import
                    {
                        // The open dialog starts in the Report folder, which is created here if it
                        // is missing; a failed creation is shown and the dialog still opens.
                        string StiReportsPath = Application.StartupPath + "\\Report";
                        if (!System.IO.Directory.Exists(StiReportsPath))
                        {
                            try
                            {
                                System.IO.Directory.CreateDirectory(StiReportsPath);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                            }
                        }
                        xtraOpenFileDialog1.InitialDirectory = StiReportsPath;
                        xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                        xtraOpenFileDialog1.FileName = "";
                        xtraOpenFileDialog1.CheckFileExists = true;
                        xtraOpenFileDialog1.ValidateNames = true;
                        xtraOpenFileDialog1.RestoreDirectory = true;
                        xtraOpenFileDialog1.Multiselect = false;

                        // Exactly one existing .mrt file can be picked. SafeFileName is its name
                        // without the folder, and that name becomes the ReportName.
                        if (xtraOpenFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            if (xtraOpenFileDialog1.SafeFileName == null)
                            {
                                XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                                return;
                            }
                            // Names longer than 50 characters are rejected, and just the import is
                            // cancelled.
                            if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                return;
                            }

                            // Built like the record in the new case, except that its name is the
                            // picked file's name and its date and time are those of the import.
                            var drStiUserReport = new Welvevik.MODEL.DATA.StiUserReportDATA();
                            drStiUserReport.ReportKey = reportKey;
                            drStiUserReport.ReportName = xtraOpenFileDialog1.SafeFileName;
                            drStiUserReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                            string shDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                            drStiUserReport.CreateDate = m_CommonDA.ShamsiToMiladi(shDate);
                            drStiUserReport.CreateTime = m_CommonDA.CurrentTimeLong();
                            drStiUserReport.Description = this.Text;
                            string FullName = xtraOpenFileDialog1.FileName;
                            // The file's bytes are stored exactly as chosen, before the designer
                            // opens. Changes made in the designer replace them once it closes.
                            try
                            {
                                drStiUserReport.StiReportFileStream = System.IO.File.ReadAllBytes(FullName);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                                return;
                            }
                            // Nothing else runs when Insert returns false. Unlike new and edit,
                            // the imported report is opened without a registered data set or a
                            // reference list. After the designer closes, the record is read again
                            // by key and picked name, and that object receives the new bytes; the
                            // count from Update is not checked.
                            if (m_StiUserReportDA.Insert(drStiUserReport))
                            {
                                try
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    var report = new Stimulsoft.Report.StiReport();
                                    report.Load(xtraOpenFileDialog1.FileName);
                                    report.Design(true, this);
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, drStiUserReport.ReportName);
                                    importedData.StiReportFileStream = report.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);

                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    var UserReportDS = new DataSet();
                                    UserReportDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    var NewUserReportDS = UserReportDS.Tables["stiUserReportDT"].NewRow();
                                    NewUserReportDS["ReportKey"] = reportKey;
                                    NewUserReportDS["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    UserReportDS.Tables["stiUserReportDT"].Rows.InsertAt(NewUserReportDS, 0); //insert new row to first row of table

                                    lookUpEdit_ActiveReport.Properties.DataSource = UserReportDS.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    var ComputerName = Dns.GetHostName().Trim().ToLower();
                                    var ReportDefaultName = m_MyPcDefaultDA.GetStringByName(ComputerName, reportKey + "_RepDefaultName");
                                    if (ReportDefaultName != "")
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDefaultName);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(UserReportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                        }
                    }
                    break;
                case 4://RestoreDefault
                    {
                        // Resets from the stored default: "<startup>\ReportNULL\<reportKey>.mrt"
                        // is copied over "<startup>\Report\<reportKey>.mrt", replacing any file
                        // there. The copy is opened in the designer and saved as a new record
                        // under a name the user gives. Without the default file, only a message is
                        // shown.
                        string DefaultReportPath = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                        string ReportFullName = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                        string StiReportsPath = Application.StartupPath + "\\Report";
                        if (System.IO.File.Exists(DefaultReportPath))
                        {
                            try
                            {
                                // When the Report folder has to be created, the built-in Users
                                // group gets full control over it, inherited by its subfolders and
                                // files.
                                if (!System.IO.Directory.Exists(StiReportsPath))
                                {
                                    System.IO.Directory.CreateDirectory(StiReportsPath);
                                    var _Sync = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                    var _dSecurity = System.IO.Directory.GetAccessControl(StiReportsPath);
                                    var _FilRule = new FileSystemAccessRule(_Sync,
                                        FileSystemRights.FullControl,
                                        InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                                        PropagationFlags.None,
                                        AccessControlType.Allow);
                                    _dSecurity.AddAccessRule(_FilRule);
                                    System.IO.Directory.SetAccessControl(StiReportsPath, _dSecurity);
                                }
                                // The copy is made before the name dialog opens, so it is already
                                // in place if that dialog is cancelled.
                                System.IO.File.Copy(DefaultReportPath, ReportFullName, true);

                                using (var Frm = new RequsetStiReportFileNameForm(reportKey))
                                if (Frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    var report = new Stimulsoft.Report.StiReport();
                                    report.Load(ReportFullName);
                                    report.ReferencedAssemblies = new string[]
                                    {
                                            "System.Dll",
                                            "System.Drawing.Dll",
                                            "System.Windows.Forms.Dll",
                                            "System.Data.Dll",
                                            "System.Xml.Dll",
                                            "Stimulsoft.Controls.Dll",
                                            "Stimulsoft.Base.Dll",
                                            "Stimulsoft.Report.Dll",
                                            "EllaLin.dll"};
                                    var DS = new Welvevik.WinUI.Forms.stiDataSet.InvoiceItemHavalehIn_DataSet();
                                    DS.DataSetName = "جداول رسید ورود انبار امانی";
                                    report.RegData(DS);
                                    report.Dictionary.Synchronize();
                                    report.Design(true, this);
                                    // Yes deletes the working copy and stores the design through
                                    // the same temporary-file round trip under the given name. The
                                    // Report folder already exists here, so no directory is
                                    // created. Answering No stores no record.
                                    if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        System.IO.File.Delete(ReportFullName);
                                        var drStiUserReport = new Welvevik.MODEL.DATA.StiUserReportDATA();
                                        drStiUserReport.ReportKey = reportKey;
                                        drStiUserReport.ReportName = Frm.myReportFileName;
                                        drStiUserReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                                        string shDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                        drStiUserReport.CreateDate = m_CommonDA.ShamsiToMiladi(shDate);
                                        drStiUserReport.CreateTime = m_CommonDA.CurrentTimeLong();
                                        drStiUserReport.Description = this.Text;
                                        string FullName = Application.StartupPath + "\\Report\\" + Frm.myReportFileName;
                                        report.Save(FullName);
                                        drStiUserReport.StiReportFileStream = System.IO.File.ReadAllBytes(FullName);
                                        System.IO.File.Delete(FullName);
                                        if (m_StiUserReportDA.Insert(drStiUserReport))
                                        {
                                            gridView1.ShowLoadingPanel();
                                            RefreshGrid();

                                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                                            var UserReportDS = new DataSet();
                                            UserReportDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                            var NewUserReportDS = UserReportDS.Tables["stiUserReportDT"].NewRow();
                                            NewUserReportDS["ReportKey"] = reportKey;
                                            NewUserReportDS["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                            UserReportDS.Tables["stiUserReportDT"].Rows.InsertAt(NewUserReportDS, 0); //insert new row to first row of table

                                            lookUpEdit_ActiveReport.Properties.DataSource = UserReportDS.Tables["stiUserReportDT"];
                                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                            var ComputerName = Dns.GetHostName().Trim().ToLower();
                                            var ReportDefaultName = m_MyPcDefaultDA.GetStringByName(ComputerName, reportKey + "_RepDefaultName");
                                            if (ReportDefaultName != "")
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDefaultName);
                                            else
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(UserReportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                    }
                    break;
                case 5://PrintPreview
                    {
                        // Opens the DevExpress ribbon print preview of the grid as it is currently
                        // shown.
                        gridView1.ShowRibbonPrintPreview();
                    }
                    break;

                case 6://RestoreDefault Form
                    {
                        // On Yes, both layout files are deleted and the form closes. The flag
                        // stops FormClosed from saving them again, so the next opening finds no
                        // saved layout. An exception leaves the form open and shows its message.
                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                        {
                            try
                            {
                                System.IO.File.Delete(SavedGridViewLayoutFileName);
                                System.IO.File.Delete(mListLayout);
                                _RestoreFormClick = true;
                                this.Close();
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Saves the grid layout and window bounds unless the form reset set _RestoreFormClick.
        /// When the form is maximized or minimized, RestoreBounds supplies the normal-size
        /// rectangle, so that is what gets saved. Load later applies it only when both size values
        /// are positive.
        /// </summary>
        private void InvoiceItemHavalehIn_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Columns are regenerated from the bound table on each popup, then the columns named here
        /// other than ReportName are hidden, so the dropdown shows the design names under a
        /// caption.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var LookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (LookUpEdit != null)
            {
                LookUpEdit.Properties.PopulateColumns();
                LookUpEdit.Properties.Columns["ReportKey"].Visible = false;
                LookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                LookUpEdit.Properties.Columns["CreateDate"].Visible = false;
                LookUpEdit.Properties.Columns["CreateTime"].Visible = false;
                LookUpEdit.Properties.Columns["Description"].Visible = false;
                LookUpEdit.Properties.Columns["UserName"].Visible = false;
                LookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Runs on every change of the selection, including those made in code when the lookup is
        /// rebuilt, and stores the selected name as this computer's default under reportKey plus
        /// "_RepDefaultName". Convert.ToString turns a null EditValue into an empty string before
        /// SafeFarsiStr is applied.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            var ComputerName = Dns.GetHostName().Trim().ToLower();
            m_MyPcDefaultDA.UpdateString(ComputerName, reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
