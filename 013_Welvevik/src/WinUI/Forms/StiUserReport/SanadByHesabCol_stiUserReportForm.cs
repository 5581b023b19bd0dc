/*
 * Lists the Stimulsoft report layouts stored for one report key and lets the user create, edit,
 * import or delete them, or build one from a shipped template. It also keeps a per-machine choice
 * of the active layout. The constructor starts a background grid load through RefreshGrid. It then
 * fills the lookup with the stored rows plus a fixed first row built from reportKey. After a
 * successful insert or delete, the custom-button handler repeats that grid refresh and lookup
 * rebuild. The grid layout and window bounds are saved per user in two XML files on close and
 * reapplied on the next open, unless the reset button has deleted them and set _RestoreFormClick.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Stimulsoft.Report;
using DevExpress.XtraLayout;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Security.AccessControl;
using DevExpress.XtraEditors.Controls;
using System.Security.Policy;
using System.Net;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class SanadByHesabCol_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Used only to stamp CreateDate and CreateTime on rows inserted by the create, import and
        /// template branches.
        /// </summary>
        Welvevik.MODEL.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Every read and write of stored report rows goes through this object, addressed by a
        /// report key plus a report name.
        /// </summary>
        Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Holds one string per machine under the key reportKey + "_RepDefaultName"; it is read
        /// when the lookup is built and written by EditValueChanged.
        /// </summary>
        Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Filters every list query, keys every new row, and names the template file in the
        /// rebuild-from-template branch.
        /// </summary>
        string reportKey;
        /// <summary>
        /// Set only by the reset button, just before Close; FormClosed then skips saving, so the
        /// layout files it just deleted are not written again.
        /// </summary>
        bool _RestoreFormClick;
        /// <summary>
        /// Per-user grid layout file; for UserId 7 the name ends in "GridView7.xml". Field
        /// initializers run before the constructor body, so HomePageForm.CurrentUser_Data must
        /// already be set when this form is created.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SanadByHesabCol_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Per-user window-bounds file, read in Load and written in FormClosed.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\" + "SanadByHesabCol_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Order matters here: Text is set before RefreshGrid because RefreshGrid copies it into
        /// the view caption. The grid query then runs in the background while the lookup is filled
        /// by a separate synchronous query.
        /// </summary>
        public SanadByHesabCol_stiUserReportForm(string ReportKey)
        {
            InitializeComponent();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
            reportKey = ReportKey;
            this.Text = "طراحی گزارش توسط کاربر - نمایش سند بصورت حسابهای کل";
            // RefreshGrid hides this panel once its awaited query has finished.
            gridView1.ShowLoadingPanel();
            // RefreshGrid returns at its first await, so the constructor carries on while the
            // query runs and the grid is bound later on the UI thread.
            RefreshGrid();
            DataSet dataSet = new DataSet();
            // A second query separate from the grid's table, so the extra row added below appears
            // only in the lookup and not in the grid.
            dataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);// جهت افزودن مجدد به لیست پس از حذف یا روز آپدیت
            // Without a table the constructor stops here, leaving the lookup unbound and no active
            // report selected.
            if (dataSet.Tables["stiUserReportDT"] == null) return;
            // The row takes the table's schema; only ReportKey and ReportName are filled, and the
            // other columns keep their defaults.
            DataRow dr = dataSet.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            // Putting this row at index 0 is what lets the Rows[0] fallback select it when no
            // per-machine choice is stored.
            dataSet.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = dataSet.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // With ReportName as the value member, EditValue is a plain name string. That is the
            // form stored per machine and compared in the delete branch.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // The host name is trimmed and lower-cased, so the stored choice belongs to the
            // machine, not to the user, and the lookup key does not depend on letter case.
            string _CurrentRepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (_CurrentRepDefaultName != "")
            {
                // Assigning EditValue raises EditValueChanged, which writes the name back to the
                // per-machine store.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_CurrentRepDefaultName);
            }
            else
            {
                // With nothing stored for this host, the fixed first row is selected; through
                // EditValueChanged its name is then stored for this machine.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }
        /// <summary>
        /// Fetches the rows off the UI thread, binds them, then hides or renames columns and
        /// applies any saved layout. Callers show the loading panel first and do not await this
        /// method, so code after the call runs before the grid is filled.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            // Task.Run keeps the database query off the UI thread; because the await starts on the
            // UI thread, the lines after it run there again and may touch controls.
            var data = await Task.Run(() => GetData());
            // Hidden before the table check, so the panel also disappears when the query yields no
            // table.
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (data.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = data.Tables["stiUserReportDT"];
            // Builds the columns from the new data source at once; without this the Columns
            // lookups below could return null and throw.
            gridControl1.ForceInitialize();
            // Each named column must exist in the returned table, or the indexer yields null and
            // the access throws. The key and byte columns stay hidden and cannot be re-shown or
            // filtered by the user.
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
            try
            {
                // Restored after the captions are set, so a saved layout can override them. No
                // file means a first run or a run after the reset button.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                // A layout that fails to load is reported, and the grid keeps the setup made
                // above.
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread, so it touches only the data-access object and reportKey
        /// and never a control.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }
        private void SanadByHesabCol_stiUserReportForm_Load(object sender, EventArgs e)
        {
            Int32 mX = 0;
            Int32 mY = 0;
            Int32 mHeight = 0;
            Int32 mWidth = 0;
            // Reads the bounds stored by FormClosed; the zero initial values stay as they are when
            // nothing is read.
            ReadFromXML(mListLayout, out mX, out mY, out mHeight, out mWidth);
            // A height or width of zero or less counts as no saved bounds, and the designer size
            // of 1064×564 client pixels stays.
            if (mHeight > 0 && mWidth > 0)
            {
                // Only the position is clamped: for example, a saved X of -8 becomes 0. Height and
                // width are applied as stored.
                this.Left = (mX < 0) ? 0 : mX;
                this.Top = (mY < 0) ? 0 : mY;
                this.Height = mHeight;
                this.Width = mWidth;
            }
            //نوع کلید دسترسی محدود
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                // Reached only when "TopMost" occurs after the first character of SplashForm._Kit;
                // a string that begins with it gives index 0 and leaves TopMost off.
                this.TopMost = true;
            }
        }
        /// <summary>
        /// The clicked button's Tag picks the action: 0 create, 1 edit, 2 delete, 3 import, 4 build
        /// from template, 5 print preview, 6 reset the form settings. Any other number does
        /// nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Convert.ToInt32 turns a null Tag into 0, so a button without a tag behaves as the
            // create button; a non-numeric tag throws.
            int tag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (tag)
            {
                case 0://Add_New_Report
                    {
                        // The dialog is disposed when the using block ends, so its
                        // myReportFileName is read only inside the block.
                        using (RequsetStiReportFileNameForm mRequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                        if (mRequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                        {
                            // A static designer setting, so once set it also applies to every
                            // designer opened later in the process.
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            StiReport myStiReport = new Stimulsoft.Report.StiReport();
                            // The assemblies the report's script is compiled against; they are set
                            // before Compile so they take effect.
                            myStiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            // A fresh typed dataset is registered under a fixed DataSetName.
                            // Synchronize then brings the report dictionary in line with it, so
                            // its tables appear in the designer.
                            Welvevik.WinUI.Forms.stiDataSet.SanadByHesabCol_DataSet mSanadByHesabCol_DataSet = new WinUI.Forms.stiDataSet.SanadByHesabCol_DataSet();
                            mSanadByHesabCol_DataSet.DataSetName = "جدول اسناد بصورت حسابهای کل";
                            myStiReport.RegData(mSanadByHesabCol_DataSet);
                            myStiReport.Compile();
                            myStiReport.Render();
                            myStiReport.Dictionary.Synchronize();
                            // Modal designer owned by this form; the lines below run after it
                            // closes.
                            myStiReport.Design(true, this);
                            // This branch has no save prompt: the designed report is stored as
                            // soon as the designer closes.
                            MODEL.DATA.StiUserReportDATA mStiUserReportDATA = new MODEL.DATA.StiUserReportDATA();
                            mStiUserReportDATA.ReportKey = reportKey;
                            mStiUserReportDATA.ReportName = mRequsetStiReportFileNameForm.myReportFileName;
                            mStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            string strShamsitoday = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                            // CreateDate is the value after converting now through MiladiToShamsi
                            // and back through ShamsiToMiladi, not DateTime.Now itself.
                            mStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(strShamsitoday);
                            mStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            mStiUserReportDATA.Description = this.Text;
                            try
                            {
                                // The temporary path comes from the name the user typed, so a name
                                // such as "A\b.mrt" puts the file in Report\A. The next line
                                // creates that folder.
                                string tmpFilePath = Application.StartupPath + "\\" + "Report" + "\\" + mRequsetStiReportFileNameForm.myReportFileName;
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tmpFilePath));
                                myStiReport.Save(tmpFilePath);
                                // The bytes are read back and the file is removed, so the database
                                // copy is the only one kept.
                                mStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tmpFilePath);
                                File.Delete(tmpFilePath);
                                // When Insert returns false, nothing is refreshed and no message
                                // is shown.
                                if (m_StiUserReportDA.Insert(mStiUserReportDATA))
                                {
                                    gridView1.ShowLoadingPanel();
                                    // Not awaited, so the lookup rebuild below runs its own query
                                    // while the grid is still loading.
                                    RefreshGrid();
                                    //این روال جهت رفرش نام فایلها بسیار اهمیت دارد
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet dataSet = new DataSet();
                                    dataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);// جهت افزودن مجدد به لیست پس از حذف یا روز آپدیت
                                    DataRow dr = dataSet.Tables["stiUserReportDT"].NewRow();
                                    dr["ReportKey"] = reportKey;
                                    dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    dataSet.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = dataSet.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    // The stored per-machine choice is reselected, so the new
                                    // report does not become the active one on its own.
                                    string _CurrentRepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (_CurrentRepDefaultName != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_CurrentRepDefaultName);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                case 1://عملیات ویرایش گزارشها
                    {

                        // Does nothing when no row is focused, when the auto-filter row is
                        // focused, or when a group row is focused (IsDataRow is false).
                        int selectedHandle = gridView1.FocusedRowHandle;
                        if (selectedHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && selectedHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(selectedHandle))
                        {
                            // Key and name are read as display text of the hidden columns of the
                            // focused row; together they identify the stored row.
                            String r_ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            String _ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                            // Fetched again so the bytes and version are current. A null result
                            // means the row was removed after the grid loaded, so the user is told
                            // and the grid is reloaded.
                            MODEL.DATA.StiUserReportDATA mStiUserReportDATA = m_StiUserReportDA.GetByReportName(r_ReportKey, _ReportName);
                            if (mStiUserReportDATA == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            StiReport myStiReport = new Stimulsoft.Report.StiReport();
                            try
                            {
                                // ReferencedAssemblies is set after Load, so it replaces the list
                                // saved inside the report.
                                myStiReport.Load(mStiUserReportDATA.StiReportFileStream);
                                myStiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                Welvevik.WinUI.Forms.stiDataSet.SanadByHesabCol_DataSet mSanadByHesabCol_DataSet = new WinUI.Forms.stiDataSet.SanadByHesabCol_DataSet();
                                mSanadByHesabCol_DataSet.DataSetName = "جدول اسناد بصورت حسابهای کل";
                                myStiReport.RegData(mSanadByHesabCol_DataSet);
                                // Unlike the create branch, there is no Compile or Render here;
                                // only the dictionary is brought in line with the registered
                                // dataset.
                                myStiReport.Dictionary.Synchronize();
                                myStiReport.Design(true, this);
                                // Answering No discards the designer's changes; nothing is written
                                // and the grid is not reloaded.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    try
                                    {
                                        // The temporary file takes the row's own name, so nested
                                        // names work the same as in the create branch.
                                        string tmpFilePath = Application.StartupPath + "\\" + "Report" + "\\" + _ReportName;
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tmpFilePath));
                                        myStiReport.Save(tmpFilePath);
                                        mStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tmpFilePath);
                                        File.Delete(tmpFilePath);
                                        int CurrentConcurrency;//در رکورد آپدیت، اگر همزمانی نقض شده باشد، مقدار نسخه فعلی در جدول با این متغیر برگرداندشده و در ادامه بیغام خطای همزمانی ظاهر میگردد
                                        m_StiUserReportDA.Update(mStiUserReportDATA, out CurrentConcurrency);
                                        // Zero is taken as a successful save; any other value
                                        // means the row changed after GetByReportName read it.
                                        if (CurrentConcurrency != 0)
                                        {
                                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        XtraMessageBox.Show(ex.Message);
                                    }
                                    // Runs whether the save worked or failed, so the grid shows
                                    // what is actually stored.
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                }
                            }
                            catch (Exception ex)
                            {
                                // Covers load and designer failures; in that case the grid is left
                                // unchanged.
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
                case 2://عملیات حذف گزارشها
                    {

                        int selectedHandle = gridView1.FocusedRowHandle;
                        if (selectedHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && selectedHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(selectedHandle))
                        {
                            String r_ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            String _ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                            // The first check runs before the confirmation, so a row that is
                            // already gone is reported without asking.
                            if (m_StiUserReportDA.GetByReportName(r_ReportKey, _ReportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                // The check is repeated after the confirmation, because another
                                // user could delete the row while the question was open.
                                if (m_StiUserReportDA.GetByReportName(r_ReportKey, _ReportName) == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }
                                // The stored row is addressed by the same key and name pair that
                                // was read from the focused row.
                                m_StiUserReportDA.Delete(r_ReportKey, _ReportName);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dataSet = new DataSet();
                                dataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);// جهت افزودن مجدد به لیست پس از حذف یا روز آپدیت
                                DataRow dr = dataSet.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dataSet.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = dataSet.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string _CurrentRepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                // Both names go through SafeFarsiStr before comparing. If the
                                // deleted report was this machine's stored choice, the fixed first
                                // row is selected instead. For example, stored "X.mrt" and deleted
                                // "X.mrt" fall back to Rows[0], and EditValueChanged then stores
                                // that name.
                                if (_CurrentRepDefaultName != "" && SafeFarsiStr(_CurrentRepDefaultName) != SafeFarsiStr(_ReportName))
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_CurrentRepDefaultName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                    }
                    break;
                case 3:// عملیات وارد نمودن یک گزارش طراحی شده از طریق استفاده از فایلهای قابل دسترس در هارد دیسک
                    {
                        // The dialog opens in the application's Report folder. A failure to create
                        // the folder is shown, but the dialog still opens.
                        string tmpFilePath = Application.StartupPath + "\\" + "Report";
                        if (!Directory.Exists(tmpFilePath))
                        {
                            try
                            {
                                Directory.CreateDirectory(tmpFilePath);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                            }
                        }

                        xtraOpenFileDialog1.InitialDirectory = tmpFilePath;
                        // Only single .mrt files that exist can be chosen, so FileName holds one
                        // full path.
                        xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                        xtraOpenFileDialog1.FileName = "";
                        xtraOpenFileDialog1.CheckFileExists = true;
                        xtraOpenFileDialog1.ValidateNames = true;
                        xtraOpenFileDialog1.RestoreDirectory = true;
                        xtraOpenFileDialog1.Multiselect = false;
                        if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            // SafeFileName is the name without its folder, and it becomes
                            // ReportName.
                            if (xtraOpenFileDialog1.SafeFileName == null)
                            {
                                XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                                return;
                            }
                            // Names longer than 50 characters are refused; only the import stops.
                            if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                return;
                            }
                            Welvevik.MODEL.DATA.StiUserReportDATA mStiUserReportDATA = new MODEL.DATA.StiUserReportDATA();
                            mStiUserReportDATA.ReportKey = reportKey;
                            mStiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                            mStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            string strShamsitoday = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                            mStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(strShamsitoday);
                            mStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            mStiUserReportDATA.Description = this.Text;
                            // Assigned only inside the try; the catch returns, so the variable
                            // always has a value when it is read below.
                            bool inserted;
                            try
                            {
                                // The file's original bytes are stored before any designer opens,
                                // so the row exists even if the designer steps below fail.
                                mStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(xtraOpenFileDialog1.FileName);
                                inserted = m_StiUserReportDA.Insert(mStiUserReportDATA);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                                return;
                            }
                            if (inserted)
                            {
                                try
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    StiReport myStiReport = new Stimulsoft.Report.StiReport();
                                    // Loaded straight from the chosen file, without registering
                                    // the typed dataset that the other branches register.
                                    myStiReport.Load(xtraOpenFileDialog1.FileName);
                                    myStiReport.Design(true, this);
                                    // The row just inserted is read back so that Update works on
                                    // the stored row. SaveToByteArray then replaces its bytes with
                                    // the designer's output without a temporary file.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, mStiUserReportDATA.ReportName);
                                    importedData.StiReportFileStream = myStiReport.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    //این روال جهت رفرش نام فایلها بسیار اهمیت دارد
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet dataSet = new DataSet();
                                    dataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);// جهت افزودن مجدد به لیست پس از حذف یا روز آپدیت
                                    DataRow dr = dataSet.Tables["stiUserReportDT"].NewRow();
                                    dr["ReportKey"] = reportKey;
                                    dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    dataSet.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = dataSet.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    string _CurrentRepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (_CurrentRepDefaultName != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_CurrentRepDefaultName);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                case 4://برگشت به گزارش پیش فرض
                    {
                        // For reportKey "R1" the template is ReportNULL\R1.mrt and the working
                        // copy is Report\R1.mrt, overwritten if it is already there.
                        string tmpSourceFilePath = Application.StartupPath + "\\" + "ReportNULL" + "\\" + reportKey + ".mrt";
                        string tmpDestFilePath = Application.StartupPath + "\\" + "Report" + "\\" + reportKey + ".mrt";
                        string tmpDestDirPath = Application.StartupPath + "\\" + "Report";
                        if (File.Exists(tmpSourceFilePath))
                        {
                            try
                            {
                                if (!Directory.Exists(tmpDestDirPath))
                                {
                                    Directory.CreateDirectory(tmpDestDirPath);
                                    // Only when this branch creates the Report folder: the local
                                    // Users group gets full control, inherited by the files and
                                    // subfolders created inside it.
                                    SecurityIdentifier usersSid = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                    DirectorySecurity dirSec = Directory.GetAccessControl(tmpDestDirPath);
                                    FileSystemAccessRule rule = new FileSystemAccessRule(usersSid, FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow);
                                    dirSec.AddAccessRule(rule);
                                    Directory.SetAccessControl(tmpDestDirPath, dirSec);
                                }
                                // The copy is made before the name dialog, so cancelling that
                                // dialog leaves the copy in the Report folder.
                                File.Copy(tmpSourceFilePath, tmpDestFilePath, true);
                                using (RequsetStiReportFileNameForm mRequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                                if (mRequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    StiReport myStiReport = new Stimulsoft.Report.StiReport();
                                    // The designer works on the copy; the file in ReportNULL is
                                    // never changed.
                                    myStiReport.Load(tmpDestFilePath);
                                    myStiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                    Welvevik.WinUI.Forms.stiDataSet.SanadByHesabCol_DataSet mSanadByHesabCol_DataSet = new WinUI.Forms.stiDataSet.SanadByHesabCol_DataSet();
                                    mSanadByHesabCol_DataSet.DataSetName = "جدول اسناد بصورت حسابهای کل";
                                    myStiReport.RegData(mSanadByHesabCol_DataSet);
                                    myStiReport.Dictionary.Synchronize();
                                    myStiReport.Design(true, this);
                                    // Answering No keeps the working copy on disk and stores
                                    // nothing.
                                    if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        // The working copy is removed first; the designed report
                                        // is then saved under the name from the dialog.
                                        File.Delete(tmpDestFilePath);
                                        Welvevik.MODEL.DATA.StiUserReportDATA mStiUserReportDATA = new MODEL.DATA.StiUserReportDATA();
                                        mStiUserReportDATA.ReportKey = reportKey;
                                        mStiUserReportDATA.ReportName = mRequsetStiReportFileNameForm.myReportFileName;
                                        mStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                        string strShamsitoday = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                        mStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(strShamsitoday);
                                        mStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                        mStiUserReportDATA.Description = this.Text;
                                        string tmpFilePath = Application.StartupPath + "\\" + "Report" + "\\" + mRequsetStiReportFileNameForm.myReportFileName;
                                        // Same save, read-back and delete sequence as the create
                                        // branch, using the name typed in the dialog.
                                        myStiReport.Save(tmpFilePath);
                                        mStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tmpFilePath);
                                        File.Delete(tmpFilePath);
                                        if (m_StiUserReportDA.Insert(mStiUserReportDATA))
                                        {
                                            gridView1.ShowLoadingPanel();
                                            RefreshGrid();
                                            //این روال جهت رفرش نام فایلها بسیار اهمیت دارد
                                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                                            DataSet dataSet = new DataSet();
                                            dataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);// جهت افزودن مجدد به لیست پس از حذف یا روز آپدیت
                                            DataRow dr = dataSet.Tables["stiUserReportDT"].NewRow();
                                            dr["ReportKey"] = reportKey;
                                            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                            dataSet.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                            lookUpEdit_ActiveReport.Properties.DataSource = dataSet.Tables["stiUserReportDT"];
                                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                            string _CurrentRepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                            if (_CurrentRepDefaultName != "")
                                            {
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_CurrentRepDefaultName);
                                            }
                                            else
                                            {
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Errors from the copy, the permission change, the designer or the
                                // insert all end up here.
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                        else
                        {
                            // Without a template file for this report key, only this message is
                            // shown.
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\n" + "فایل پیش فرض در مسیر نرم افزار یافت نشد");
                        }
                    }
                    break;
                case 5:
                    // Previews the grid view as it is shown now.
                    gridView1.ShowRibbonPrintPreview();// نمایش پیش نمایش چاپ
                    break;
                case 6: // برگشت به تنظیمات فرم به حالت اولیه
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n"
                                                + "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\n"
                                                + "آیا از برگشت به پیش فرض مطمئن هستید ؟", "",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // File.Delete does not throw when the file is missing, so a reset
                            // works even when nothing was saved.
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            // Set before Close because FormClosed runs during Close and must see
                            // it.
                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Saves the grid layout and window bounds per user, except right after a reset.
        /// </summary>
        private void SanadByHesabCol_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!_RestoreFormClick)
            {
                try
                {
                    //ذخیره سازی تنظیمات فرم جاری
                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                    // When the form is minimized or maximized, its normal-state bounds are stored
                    // instead, so reopening gives a normal-sized window.
                    System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                    // The argument order X, Y, Height, Width matches the out-parameter order used
                    // by ReadFromXML in Load.
                    CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }
        /// <summary>
        /// Columns are rebuilt from the data source each time the popup opens. They are then all
        /// hidden except ReportName, and each named column must exist in the bound table.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            var editor = sender as LookUpEdit;
            if (editor != null)
            {
                // Populate the column collection.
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
        /// Stores the current name for this machine under the same key the lookup reads. The
        /// handler also runs for the EditValue assignments made in code, not just for user picks.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
