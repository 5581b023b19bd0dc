/*
 * Lets the user keep several Stimulsoft report designs for one report key in the database and
 * manage them: create, edit, delete, import and rebuild from a shipped template. The designs are
 * listed in a DevExpress grid. A lookup holds the chosen design per computer. The constructor
 * fills the grid through RefreshGrid, which runs the database query off the UI thread. It also
 * fills the lookup, putting a fixed default-design row first. The group control's custom buttons
 * drive every change; each change that succeeds reloads the grid and rebuilds the lookup the same
 * way the constructor does. Grid layout and window bounds go to per-user XML files on close and
 * are read back on load, unless the restore button has deleted them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;


namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class ProductOrderK_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Provides the date conversions and time value stamped on each new design record.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Reads, inserts, updates and deletes design records; every query is filtered by report
        /// key, and records are also looked up by key plus name.
        /// </summary>
        private StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Stores values per computer; here it holds the name of the chosen design, keyed by host
        /// name.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;        
        /// <summary>
        /// Report key passed to the constructor; it scopes every query, the per-host setting name
        /// and the template file name used by the factory-reset button.
        /// </summary>
        string reportKey;
        /// <summary>
        /// Set only by the restore button just before Close, so FormClosed skips saving and does
        /// not recreate the layout files it just deleted.
        /// </summary>
        bool _RestoreFormClick = false;
        /// <summary>
        /// Grid layout file, one per user. For example, UserId 7 gives
        /// ProductOrderK_stiUserReportFormGridView7.xml under the saved-layout folder. Field
        /// initializers run before the constructor, so SplashForm.mySaveLayoutPath and
        /// HomePageForm.CurrentUser_Data must already be set when the form is created.
        /// </summary>
        string SavedGridViewLayoutFileName = (SplashForm.mySaveLayoutPath + "\\ProductOrderK_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml");
        /// <summary>
        /// Window position and size file, also per user; Load reads it and FormClosed writes it.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\ProductOrderK_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// ReportKey selects which stored designs the form lists and edits.
        /// </summary>
        public ProductOrderK_stiUserReportForm(string ReportKey)
        {
            // InitializeComponent attaches EditValueChanged, so every EditValue assignment below
            // also writes the chosen name back to the per-host setting.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            Text = "طراحی گزارش توسط کاربر - سفارش خرید خودمان";

            // RefreshGrid is async void and returns at its first await, so the constructor goes on
            // while the grid query runs; the loading panel is hidden once that query completes.
            gridView1.ShowLoadingPanel();
            RefreshGrid();

            DataSet mStiUserReportDS = new DataSet();
            // A second, separate query for the lookup; it runs on the UI thread, unlike the grid
            // query.
            mStiUserReportDS = m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
            // With no table the lookup is left unbound and no default is chosen.
            if (mStiUserReportDS.Tables["stiUserReportDT"] == null) return;
            // The new row only fills ReportKey and ReportName; the other columns stay empty.
            // Inserting it at index 0 makes it the Rows[0] fallback used below.
            DataRow tDataRow = mStiUserReportDS.Tables["stiUserReportDT"].NewRow();
            tDataRow["ReportKey"] = reportKey;
            tDataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            mStiUserReportDS.Tables["stiUserReportDT"].Rows.InsertAt(tDataRow, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = mStiUserReportDS.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // ValueMember is the name column, so EditValue holds a design name string and not a
            // key.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // The setting name is the report key plus a suffix; for report key "PO" it is
            // "PO_RepDefaultName". The host name is trimmed and lower-cased, so the same computer
            // always maps to the same entry.
            string mDefaultValue = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty stored value means nothing was chosen yet on this computer. In that case
            // the fixed first row is selected.
            if (mDefaultValue != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mDefaultValue);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mStiUserReportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }
        /// <summary>
        /// Reloads the grid from the database. Callers show the loading panel first; this method
        /// hides it after the query returns.
        /// </summary>
        private async void RefreshGrid()
        {
            // The caption copies the form title, which the grid view shows and which appears in
            // the grid's print preview.
            gridView1.ViewCaption = this.Text;
            // The query runs on a thread-pool thread. Code after the await runs back on the UI
            // thread, so the grid can be touched directly.
            DataSet myDS = await Task.Run(() => GetData());
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (myDS.Tables["stiUserReportDT"] == null) return;
            // The grid binds to a fresh table each time. The lookup keeps its own separate copy,
            // which is why the button handlers rebuild both.
            gridControl1.DataSource = myDS.Tables["stiUserReportDT"];
            // ForceInitialize creates the columns from the new table now, so the Columns lookups
            // below find them.
            gridControl1.ForceInitialize();


            // The key and the stored design bytes are hidden and cannot be shown again or filtered
            // by the user. The remaining columns get display captions.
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

            // The saved layout is applied after the column setup, so a stored layout overrides
            // these defaults. Load errors are only shown and do not stop the form.
            try { if (File.Exists(SavedGridViewLayoutFileName)) gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName); }
            catch (Exception ex) { XtraMessageBox.Show(this, ex.Message); }
        }
        /// <summary>
        /// Runs on a worker thread from RefreshGrid, so it must not touch any control.
        /// </summary>
        private DataSet GetData()
        {
            DataSet myDS = m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
            return myDS;
        }

        /// <summary>
        /// ReadFromXML is expected to leave the out values at zero when there is nothing to read;
        /// the bounds are applied only when both height and width are positive.
        /// </summary>
        private void ProductOrderK_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int left = 0, top = 0, height = 0, width = 0;
            ReadFromXML(mListLayout, out left, out top, out height, out width);
            if (height > 0 && width > 0)
            {
                // A negative position is clamped to 0, so a window saved partly off-screen, for
                // example at left -8, opens at the screen edge.
                this.Left = left < 0 ? 0 : left;
                this.Top = top < 0 ? 0 : top;
                this.Height = height;
                this.Width = width;
            }
            // TopMost is set only when "TopMost" occurs after the first character of _Kit, because
            // the test is > 0; a match at position 0 does not count.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }

        /// <summary>
        /// Each custom button carries an integer Tag. Tags 0 to 6 select new, edit, delete, import,
        /// rebuild from template, print and restore layout; any other tag does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            int ButtonTag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (ButtonTag)
            {
                case 0: //new
                    {
                        // The dialog asks for the name of the new design; canceling ends the
                        // action with nothing created.
                        using (RequsetStiReportFileNameForm mFrm = new RequsetStiReportFileNameForm(this.reportKey))
                        if (mFrm.ShowDialog() == DialogResult.OK)
                        {
                            // Turns off the designer's own save prompt; the form saves the design
                            // itself after the designer returns.
                            StiDesigner.DontAskSaveReport = true;
                            StiReport report = new StiReport();
                            // The same assembly list is set for the new, edit and rebuild paths so
                            // scripts in the design can compile against these libraries.
                            report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            ProductOrder_DataSet mDS = new ProductOrder_DataSet();
                            mDS.DataSetName = "جدول اطلاعات سفارش";
                            // Registering the typed order dataset gives the designer's dictionary
                            // those tables and columns; Synchronize then brings the dictionary in
                            // line with the registered data.
                            report.RegData(mDS);
                            report.Compile();
                            report.Render();
                            report.Dictionary.Synchronize();
                            // Design does not return until the user closes the designer, so the
                            // save steps below see the final edited design.
                            report.Design(true, this);

                            StiUserReportDATA myStiUserReportDATA = new StiUserReportDATA();
                            myStiUserReportDATA.ReportKey = reportKey;
                            myStiUserReportDATA.ReportName = mFrm.myReportFileName;
                            myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            string mDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            // The current date is converted to the Shamsi calendar and back before
                            // it is stored.
                            myStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(mDate);
                            myStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            myStiUserReportDATA.Description = this.Text;

                            try
                            {
                                // The design is saved to a temporary file under the Report folder,
                                // read back as bytes for the database record, and the file is
                                // deleted. The folder is created first in case it does not exist
                                // yet.
                                string tTmpFileNameSaveAs = Application.StartupPath + @"\Report\" + mFrm.myReportFileName;
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tTmpFileNameSaveAs));
                                report.Save(tTmpFileNameSaveAs);
                                myStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tTmpFileNameSaveAs);
                                File.Delete(tTmpFileNameSaveAs);

                                // The grid and lookup are reloaded only when the insert reports
                                // success; otherwise the new design is silently dropped.
                                if (m_StiUserReportDA.Insert(myStiUserReportDATA) == true)
                                {
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    // Clearing DataSource before binding the new table forces the
                                    // lookup to rebind instead of keeping its old rows.
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet mStiUserReportDS = new DataSet();
                                    mStiUserReportDS = m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
                                    DataRow tDataRow = mStiUserReportDS.Tables["stiUserReportDT"].NewRow();
                                    tDataRow["ReportKey"] = reportKey;
                                    tDataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    mStiUserReportDS.Tables["stiUserReportDT"].Rows.InsertAt(tDataRow, 0);

                                    lookUpEdit_ActiveReport.Properties.DataSource = mStiUserReportDS.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    string mDefaultValue = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (mDefaultValue != "")
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mDefaultValue);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mStiUserReportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
                        }
                    }
                    break;
                case 1://edit
                    {
                        // Int32.MinValue is the grid's invalid handle, meaning no focused row. The
                        // auto-filter row and group rows are also rejected, so only a real data
                        // row can be edited.
                        int FocusRow = gridView1.FocusedRowHandle;
                        if (FocusRow == (Int32.MinValue) || FocusRow == (GridControl.AutoFilterRowHandle) || (!gridView1.IsDataRow(FocusRow)))
                            break;
                        // Key and name are read as display text from the focused row; together
                        // they identify the stored design.
                        string tReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string tReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        StiUserReportDATA tmpmyStiUserReportDATA = m_StiUserReportDA.GetByReportName(tReportKey, tReportName);
                        // A null record means the row is no longer in the database. The message is
                        // shown and the grid is reloaded to drop the stale row.
                        if (tmpmyStiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            break;
                        }

                        StiDesigner.DontAskSaveReport = true;
                        StiReport report = new StiReport();
                        try
                        {
                            // The stored bytes are loaded first; the assembly list and data
                            // registration that follow replace what the saved design had, so the
                            // designer sees the current dataset.
                            report.Load(tmpmyStiUserReportDATA.StiReportFileStream);
                            report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            ProductOrder_DataSet mDS = new ProductOrder_DataSet();
                            mDS.DataSetName = "جدول اطلاعات سفارش";
                            report.RegData(mDS);
                            report.Dictionary.Synchronize();
                            report.Design(true, this);

                            // The edited design is written back only when the user confirms after
                            // closing the designer; answering No discards the session.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                // بازنویسی فایل طرح گزارش
                                try
                                {
                                    // The temporary file is named after the design, so two designs
                                    // with the same name would use the same file; it is deleted
                                    // right after its bytes are read.
                                    string tTmpFileNameSaveAs = Application.StartupPath + @"\Report\" + tReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tTmpFileNameSaveAs));
                                    report.Save(tTmpFileNameSaveAs);
                                    tmpmyStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tTmpFileNameSaveAs);
                                    File.Delete(tTmpFileNameSaveAs);
                                    int Affacted = 0;
                                    // Update reports a count through its out parameter, and the
                                    // message below depends on that count.
                                    m_StiUserReportDA.Update(tmpmyStiUserReportDATA, out Affacted);
                                    if (Affacted != 0)
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                }
                                catch (Exception ex) { XtraMessageBox.Show(ex.Message); }

                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }
                        catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
                    }
                    break;
                case 2://del                  
                    {
                        // Same focused-row guard as the edit button.
                        int FocusRow = gridView1.FocusedRowHandle;
                        if (FocusRow == (Int32.MinValue) || FocusRow == (GridControl.AutoFilterRowHandle) || (!gridView1.IsDataRow(FocusRow)))
                            break;
                        string tReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string tReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        StiUserReportDATA tmpmyStiUserReportDATA = m_StiUserReportDA.GetByReportName(tReportKey, tReportName);
                        if (tmpmyStiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            break;
                        }
                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Existence is checked again after confirmation because the dialog may
                            // stay open long enough for the row to be removed elsewhere.
                            if (m_StiUserReportDA.GetByReportName(tReportKey, tReportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                break;
                            }
                            m_StiUserReportDA.Delete(tReportKey, tReportName);
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            // After a delete the lookup is rebuilt from the database so the
                            // removed name no longer appears in it.
                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet mStiUserReportDS = new DataSet();
                            mStiUserReportDS = m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
                            DataRow tDataRow = mStiUserReportDS.Tables["stiUserReportDT"].NewRow();
                            tDataRow["ReportKey"] = reportKey;
                            tDataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            mStiUserReportDS.Tables["stiUserReportDT"].Rows.InsertAt(tDataRow, 0);

                            lookUpEdit_ActiveReport.Properties.DataSource = mStiUserReportDS.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            string mDefaultValue = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // If the stored choice was the deleted design, it is not used; the
                            // fixed first row is selected instead, and EditValueChanged stores
                            // that new choice for this host.
                            if (mDefaultValue != "" && SafeFarsiStr(mDefaultValue) != SafeFarsiStr(tReportName))
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mDefaultValue);
                            else
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mStiUserReportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                        }
                    }
                    break;
                case 3://import
                    {
                        // The import dialog opens in the application's Report folder. It is
                        // created when missing; a failure there is only shown and the dialog still
                        // opens.
                        string tPath = (Application.StartupPath + @"\Report");
                        if (!Directory.Exists(tPath))
                            try { Directory.CreateDirectory(tPath); }
                            catch (Exception ex) { XtraMessageBox.Show(this, ex.Message); }

                        xtraOpenFileDialog1.InitialDirectory = tPath;
                        xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                        // Clearing FileName stops the previous pick from being offered again,
                        // since the dialog component is reused.
                        xtraOpenFileDialog1.FileName = "";
                        xtraOpenFileDialog1.CheckFileExists = true;
                        xtraOpenFileDialog1.ValidateNames = true;
                        xtraOpenFileDialog1.RestoreDirectory = true;
                        xtraOpenFileDialog1.Multiselect = false;
                        if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            // SafeFileName is only the file name with its extension, and that is
                            // stored as the design name; FileName below is the full path that is
                            // read.
                            if (xtraOpenFileDialog1.SafeFileName == null)
                            {
                                XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                                break;
                            }
                            // Names longer than 50 characters are rejected; only the import stops,
                            // not the whole form.
                            if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                break;
                            }

                            StiUserReportDATA myStiUserReportDATA = new StiUserReportDATA();
                            myStiUserReportDATA.ReportKey = reportKey;
                            myStiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                            myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            string mDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            myStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(mDate);
                            myStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            myStiUserReportDATA.Description = this.Text;

                            // The raw bytes of the chosen .mrt file are stored as they are; no
                            // dataset is registered on this path.
                            string xFilename = xtraOpenFileDialog1.FileName;
                            try
                            {
                                myStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(xFilename);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                                // This returns from the whole handler, which ends the import,
                                // since nothing else follows the switch.
                                return;
                            }

                            // The bytes are stored before the designer opens. Edits made in that
                            // designer session are written back to the database once it closes.
                            if (m_StiUserReportDA.Insert(myStiUserReportDATA) == true)
                            {
                                try
                                {
                                    StiDesigner.DontAskSaveReport = true;
                                    StiReport FormReport = new StiReport();
                                    // The designer loads from the file on disk, not from the bytes
                                    // just inserted.
                                    FormReport.Load(xtraOpenFileDialog1.FileName);
                                    FormReport.Design(true, this);
                                    // The just-inserted record is fetched again by key and name so
                                    // the update targets that stored row.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, myStiUserReportDATA.ReportName);
                                    // SaveToByteArray captures the design without a temporary
                                    // file. The count from Update is not checked on this path.
                                    importedData.StiReportFileStream = FormReport.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);

                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet mStiUserReportDS = new DataSet();
                                    mStiUserReportDS = m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
                                    DataRow tDataRow = mStiUserReportDS.Tables["stiUserReportDT"].NewRow();
                                    tDataRow["ReportKey"] = reportKey;
                                    tDataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    mStiUserReportDS.Tables["stiUserReportDT"].Rows.InsertAt(tDataRow, 0);

                                    lookUpEdit_ActiveReport.Properties.DataSource = mStiUserReportDS.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    string mDefaultValue = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (mDefaultValue != "")
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mDefaultValue);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mStiUserReportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                                catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
                            }
                        }
                    }
                    break;
                case 4://برگشت به پیش فرض کارخانه
                    {
                        // The template is ReportNULL\{reportKey}.mrt under the application folder;
                        // it is copied to Report\{reportKey}.mrt, replacing any file already
                        // there.
                        string OriginalFileName = Application.StartupPath + @"\ReportNULL\" + reportKey + ".mrt";
                        string destFileName = Application.StartupPath + @"\Report\" + reportKey + ".mrt";
                        string tPath = (Application.StartupPath + @"\Report");
                        if (File.Exists(OriginalFileName) == false)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                            break;
                        }

                        try
                        {

                            // A newly created Report folder gets a rule giving the built-in Users
                            // group full control, inherited by child folders and files, so other
                            // Windows users of this computer can write the temporary files this
                            // form creates there.
                            if (!Directory.Exists(tPath))
                            {
                                Directory.CreateDirectory(tPath);
                                System.Security.Principal.SecurityIdentifier sid = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                System.Security.AccessControl.DirectorySecurity ds = Directory.GetAccessControl(tPath);
                                System.Security.AccessControl.FileSystemAccessRule fsa = new System.Security.AccessControl.FileSystemAccessRule(sid, System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit, System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
                                ds.AddAccessRule(fsa);
                                Directory.SetAccessControl(tPath, ds);
                            }

                            File.Copy(OriginalFileName, destFileName, true);

                            // The name is asked after the template copy; canceling here leaves the
                            // copied file in the Report folder.
                            using (RequsetStiReportFileNameForm mFrm = new RequsetStiReportFileNameForm(this.reportKey))
                            if (mFrm.ShowDialog() == DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport report = new StiReport();
                                // The design is loaded from the copy, and the current dataset and
                                // assembly list are then applied, as on the edit path.
                                report.Load(destFileName);
                                report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                ProductOrder_DataSet mDS = new ProductOrder_DataSet();
                                mDS.DataSetName = "جدول اطلاعات سفارش";
                                report.RegData(mDS);
                                report.Dictionary.Synchronize();
                                report.Design(true, this);

                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // The template copy is deleted only on the Yes path, before
                                    // the design is saved again under the chosen name.
                                    File.Delete(destFileName);
                                    StiUserReportDATA myStiUserReportDATA = new StiUserReportDATA();
                                    myStiUserReportDATA.ReportKey = reportKey;
                                    myStiUserReportDATA.ReportName = mFrm.myReportFileName;
                                    myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string mDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    myStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(mDate);
                                    myStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    myStiUserReportDATA.Description = this.Text;

                                    string tTmpFileNameSaveAs = Application.StartupPath + @"\Report\" + mFrm.myReportFileName;
                                    // Unlike the new and edit paths, this save does not create the
                                    // folder; the copy step above already needs it to exist.
                                    report.Save(tTmpFileNameSaveAs);
                                    myStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tTmpFileNameSaveAs);
                                    File.Delete(tTmpFileNameSaveAs);

                                    if (m_StiUserReportDA.Insert(myStiUserReportDATA) == true)
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet mStiUserReportDS = new DataSet();
                                        mStiUserReportDS = m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
                                        DataRow tDataRow = mStiUserReportDS.Tables["stiUserReportDT"].NewRow();
                                        tDataRow["ReportKey"] = reportKey;
                                        tDataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        mStiUserReportDS.Tables["stiUserReportDT"].Rows.InsertAt(tDataRow, 0);

                                        lookUpEdit_ActiveReport.Properties.DataSource = mStiUserReportDS.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        string mDefaultValue = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (mDefaultValue != "")
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mDefaultValue);
                                        else
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mStiUserReportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                            }
                        }
                        catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
                    }
                    break;


                case 5://print
                    // Shows DevExpress's ribbon print preview of the grid as it currently looks,
                    // with its caption and footer.
                    gridView1.ShowRibbonPrintPreview();
                    break;

                case 6://RestoreForm
                    {
                        // Confirming deletes both layout files and closes the form. The next time
                        // the form opens, the grid uses the column setup from RefreshGrid and the
                        // window uses its designer size.
                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                // File.Delete does not throw when a file is missing, so a restore
                                // with no saved files still reaches Close.
                                File.Delete(SavedGridViewLayoutFileName);
                                File.Delete(mListLayout);
                                _RestoreFormClick = true;
                                this.Close();
                            }
                            catch (Exception exp) { XtraMessageBox.Show(exp.Message); }
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Saves the grid layout and window bounds on every close except one started by the restore
        /// button.
        /// </summary>
        private void ProductOrderK_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick == true) return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When the window is maximized or minimized, RestoreBounds gives its normal-state
                // rectangle, so the saved size is one Load can apply sensibly.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // The values are passed as X, Y, Height, Width, the same order in which Load reads
                // left, top, height and width.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex) { XtraMessageBox.Show(this, ex.Message); }
        }
        /// <summary>
        /// Columns are rebuilt from the bound table each time the popup opens, since a rebinding
        /// may have replaced the table. All but the design name are hidden.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit box = sender as LookUpEdit;
            if (box != null)
            {
                // PopulateColumns creates one column per table column, so the names used below
                // must exist in the table the data layer returns.
                box.Properties.PopulateColumns();
                box.Properties.Columns["ReportKey"].Visible = false;
                box.Properties.Columns["StiReportFileStream"].Visible = false;
                box.Properties.Columns["CreateDate"].Visible = false;
                box.Properties.Columns["CreateTime"].Visible = false;
                box.Properties.Columns["Description"].Visible = false;
                box.Properties.Columns["UserName"].Visible = false;
                box.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }
        /// <summary>
        /// Stores the selected design name for this computer under the report key's setting.
        /// Convert.ToString turns a null EditValue into an empty string, which reads back as no
        /// choice made.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
