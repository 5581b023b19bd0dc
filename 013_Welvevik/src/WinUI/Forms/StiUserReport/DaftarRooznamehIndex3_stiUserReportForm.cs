/*
 * Lets the user manage their own Stimulsoft report designs for one report key, and shows them in a
 * grid with a picker for the active design. The constructor fills the grid in the background
 * through RefreshGrid and GetData, and fills the lookup with the stored designs plus an extra
 * default row placed first. The group box buttons, sent to one switch by their Tag, can create,
 * edit, delete, import, fork from a template, preview the grid, or reset the layout. Each action
 * that changes storage refreshes the grid and rebuilds the lookup in the same way. Grid layout and
 * window bounds are saved on close per user, and the chosen design is saved per computer whenever
 * the lookup value changes.
 */
using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System.Data;
using System.Threading.Tasks;
using System.Net;
using DevExpress.XtraGrid;
using System.ComponentModel;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class DaftarRooznamehIndex3_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Data-access helpers built once in the constructor and kept for the form's lifetime;
        /// CommonDA supplies date and time conversions, StiUserReportDA stores the designs, and
        /// MyPcDefaultDA keeps per-computer settings.
        /// </summary>
        private CommonDA m_CommonDA;
        private StiUserReportDA m_StiUserReportDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Key that scopes every query, insert, template file name and per-computer setting on this
        /// form, so all of them refer to the same report.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the reset action just before closing, so that FormClosed does not write back
        /// the layout files that were just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;

        /// <summary>
        /// Per-user grid layout file; for UserId 7 it ends in "...FormGridView7.xml" under
        /// SplashForm.mySaveLayoutPath. Field initializers run before the constructor body, so the
        /// current user must already be set when the form is created.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "DaftarRooznamehIndex3_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Per-user file for the window's position and size, read in Load by ReadFromXML and
        /// written in FormClosed by CreateToXML.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\" + "DaftarRooznamehIndex3_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// ReportKey picks which stored designs are listed and edited; every later action depends
        /// on the reportKey field set below.
        /// </summary>
        public DaftarRooznamehIndex3_stiUserReportForm(string ReportKey)
        {
            // Must run first: it creates the controls and wires the lookup's EditValueChanged
            // handler, so the EditValue assignments at the end of this constructor already reach
            // that handler.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            //------------------------------------------------------------------
            this.Text = "طراحی گزارش توسط کاربر - دفتر روزنامه نمایش بصورت اسناد ادغام شده";
            //------------------------------------------------------------------
            this.gridView1.ShowLoadingPanel();
            // Starts the grid load without awaiting it, and the constructor carries on at once.
            // The loading panel shown just before is hidden when RefreshGrid's background read
            // finishes.
            RefreshGrid();
            DataSet dataSet = new DataSet();
            // A second, synchronous read of the same designs, used only for the lookup; it is
            // separate from the table the grid gets.
            dataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table the lookup is left without a data source and no active design is
            // chosen.
            if (dataSet.Tables["stiUserReportDT"] == null) return;
            // An extra row carrying only ReportKey and a display name is put at index 0; its other
            // columns stay DBNull, and it is never written to storage.
            DataRow newRow = dataSet.Tables["stiUserReportDT"].NewRow();
            newRow["ReportKey"] = reportKey;
            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            dataSet.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
            // Both DisplayMember and ValueMember are ReportName, so EditValue holds the design's
            // name, not its key.
            this.lookUpEdit_ActiveReport.Properties.DataSource = dataSet.Tables["stiUserReportDT"];
            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            //------------------------------------------------------------------
            //اگر در پی سی پرشین فایل پیش فرض داشتیم آن را قرار میدهیم
            var mComputerName = Dns.GetHostName().Trim().ToLower();
            // The stored default is looked up by the lowercased host name and a name built from
            // the key; for key "R1" the name is "R1_RepDefaultName".
            var DefaultReportName = m_MyPcDefaultDA.GetStringByName(mComputerName, reportKey + "_RepDefaultName");
            // A stored name wins; otherwise row 0, the extra default row inserted above, becomes
            // the choice. Either assignment goes through EditValueChanged and writes the choice
            // back to the per-computer store.
            if (DefaultReportName != "")
            {
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultReportName);
            }
            else
            {
                // Rows[0] is the inserted default row, not the first stored design.
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
            //------------------------------------------------------------------
        }
        /// <summary>
        /// Can be called again while an earlier call is still running; each call rebinds the grid
        /// to its own fresh table. Callers show the loading panel first, and this method hides it.
        /// </summary>
        private async void RefreshGrid()
        {
            // The view caption follows the form title, which the constructor has already set.
            this.gridView1.ViewCaption = this.Text;
            // GetData runs on a thread-pool thread; the await returns to the UI thread, so the
            // grid is touched only from there.
            DataSet ds = await Task.Run(() =>
            {
                //بازیابی اطلاعات یک فرم گزارش شده
                return GetData();
            });
            this.gridView1.HideLoadingPanel();
            // Columns exist only once the data source is bound and ForceInitialize has run, so the
            // column setup below must come after these two lines.
            // A failed read has already shown its message and leaves no table.
            if (ds.Tables["stiUserReportDT"] == null)
                return;
            // The grid gets its own table, separate from the lookup's, and that table has no
            // default row.
            this.gridControl1.DataSource = ds.Tables["stiUserReportDT"];
            gridControl1.ForceInitialize();
            // These column names have to match the columns of stiUserReportDT. The key and the
            // stored report bytes are hidden and cannot be shown or filtered by the user.
            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;
            // Captions are set again on every refresh, because rebinding builds the columns anew.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";
            try
            {
                // The saved layout is applied after the defaults above, so what the user arranged
                // last time wins. A damaged file only shows a message and leaves the defaults in
                // place.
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
        /// Runs on a background thread through RefreshGrid, so it must not touch controls.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }
        /// <summary>
        /// Window bounds are restored only when the saved height and width are both positive. A
        /// negative left or top is clamped to 0 so the window does not open off the top or left
        /// edge.
        /// </summary>
        private void DaftarRooznamehIndex3_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int mTop = 0, mLeft = 0, mHeitht = 0, mWidth = 0;
            // The out values come back in the order left, top, height, width, the same order
            // CreateToXML writes them in FormClosed.
            ReadFromXML(mListLayout, out mLeft, out mTop, out mHeitht, out mWidth);
            if (mHeitht > 0 && mWidth > 0)
            {
                this.Left = (mLeft < 0) ? 0 : mLeft;
                this.Top = (mTop < 0) ? 0 : mTop;
                this.Height = mHeitht;
                this.Width = mWidth;
            }
            // The form is kept above others when the startup kit string contains "TopMost".
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
        /// <summary>
        /// Handles every button in the group box header. Each action that changes storage ends by
        /// refreshing the grid and rebuilding the lookup with the default row at index 0.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The clicked button's Tag is turned into an int that picks a case below; a Tag
            // outside 0–6 does nothing.
            int mSelectedIndex = Convert.ToInt32(e.Button.Properties.Tag);
            switch (mSelectedIndex)
            {
                // New design: the name dialog asks for a file name, then a blank report is
                // designed and its bytes are stored.
                case 0:
                    //اضافه کردن یک فرم گزارش جدید
                    using (RequsetStiReportFileNameForm frm1 = new RequsetStiReportFileNameForm(this.reportKey))
                    if (frm1.ShowDialog() == DialogResult.OK)
                    {
                        // The static designer flag is set before each designer session so the
                        // designer does not prompt to save; saving is done by this method instead.
                        StiDesigner.DontAskSaveReport = true;
                        // The report is disposed of by no one here and lives only for this click.
                        StiReport stiReport1 = new StiReport();
                        // The same assembly list is set in every path that opens the designer, so
                        // designs made through any of them compile the same way.
                        stiReport1.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        //------اضافه کردن دیتا ست به فرم ------------------
                        stiDataSet.SanadRooznamehIndex3_DataSet StiReportDataSet = new stiDataSet.SanadRooznamehIndex3_DataSet();
                        // The dataset is registered under this fixed name in every designer path,
                        // so data sources in saved designs bind by the same name.
                        StiReportDataSet.DataSetName = "جدول اسناد";
                        // The dataset is registered before Compile so its tables are in the
                        // report's dictionary when the designer opens.
                        stiReport1.RegData(StiReportDataSet);
                        //-------------------------------------
                        stiReport1.Compile();
                        // Compile and Render run before Synchronize and Design; the save below
                        // uses whatever the report holds once Design returns.
                        stiReport1.Render();
                        stiReport1.Dictionary.Synchronize();
                        stiReport1.Design(true, this);
                        // Built after the designer returns, so a failure in Compile or Render
                        // throws before any record is made; that exception is not caught in this
                        // case.
                        StiUserReportDATA stiReportData = new StiUserReportDATA();
                        stiReportData.ReportKey = this.reportKey;
                        // ".mrt" is added here; a name "Sales" is stored as "Sales.mrt".
                        stiReportData.ReportName = frm1.myReportFileName + ".mrt";
                        stiReportData.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // The date goes through a Shamsi string and back, so CreateDate is what
                        // ShamsiToMiladi yields from today's Shamsi text.
                        string mShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        stiReportData.CreateDate = m_CommonDA.ShamsiToMiladi(mShamsiDate);
                        stiReportData.CreateTime = m_CommonDA.CurrentTimeLong();
                        // The description is the form title set in the constructor.
                        stiReportData.Description = this.Text;
                        try
                        {
                            // The report is written to a file under the Report folder only to read
                            // its bytes, and the file is deleted right after. A missing folder is
                            // created first.
                            string AddTempFileName = Application.StartupPath + @"\" + @"Report\" + frm1.myReportFileName + ".mrt";
                            // CreateDirectory does nothing when the folder already exists, so this
                            // is safe to call on every save.
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(AddTempFileName));
                            stiReport1.Save(AddTempFileName);
                            stiReportData.StiReportFileStream = File.ReadAllBytes(AddTempFileName);
                            File.Delete(AddTempFileName);

                            // When Insert returns false nothing else happens: no message is shown
                            // and the grid is not refreshed.
                            if (this.m_StiUserReportDA.Insert(stiReportData))
                            {
                                this.gridView1.ShowLoadingPanel();
                                this.RefreshGrid();
                                // The lookup's source is cleared first and then rebound to a
                                // freshly read table, with the default row again at index 0.
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dataSet = new DataSet();
                                dataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow newRow = dataSet.Tables["stiUserReportDT"].NewRow();
                                newRow["ReportKey"] = reportKey;
                                newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dataSet.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
                                this.lookUpEdit_ActiveReport.Properties.DataSource = dataSet.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                //------------اگر در پی سی پرشین فایل پیش فرض داشتیم آن را قرار میدهیم--------------
                                var mComputerName = Dns.GetHostName().Trim().ToLower();
                                var DefaultReportName = m_MyPcDefaultDA.GetStringByName(mComputerName, reportKey + "_RepDefaultName");
                                // Same choice as in the constructor: a stored default wins,
                                // otherwise the default row. Setting EditValue writes the choice
                                // back through EditValueChanged.
                                if (DefaultReportName != "")
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultReportName);
                                }
                                else
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                                //------------------------------------------------------------------
                            }
                        }
                        catch (Exception err)
                        {
                            // Catches failures from the temporary file, the insert and the lookup
                            // rebuild; the designer session has already finished by then.
                            XtraMessageBox.Show(err.Message);
                        }
                    }
                    break;
                // Edit: the focused design is read back from storage, opened in the designer and,
                // if the user agrees, written back.
                case 1:
                    //ویرایش فرم گزارش
                    int hRowHandlereport = gridView1.FocusedRowHandle;
                    // The invalid handle and the auto-filter row are skipped here, and IsDataRow
                    // below also skips group rows, so only a real data row reaches the edit.
                    if (hRowHandlereport != DevExpress.XtraGrid.GridControl.InvalidRowHandle && hRowHandlereport != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    {
                        if (gridView1.IsDataRow(hRowHandlereport))
                        {
                            // Key and name come from the cell display text, so they are the values
                            // as the grid shows them.
                            string mReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string mReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                            // The record is read again rather than taken from the grid, because
                            // another user may have removed it since the grid was filled.
                            StiUserReportDATA stiReportData = m_StiUserReportDA.GetByReportName(mReportKey, mReportName);
                            if (stiReportData == null)
                            {
                                // The grid is refreshed so the missing row disappears, and the
                                // break leaves the switch.
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                break;
                            }
                            StiDesigner.DontAskSaveReport = true;
                            StiReport stiReport1 = new StiReport();
                            try
                            {
                                // The stored bytes are loaded first; the assembly list and dataset
                                // are set after loading so they replace whatever the saved design
                                // carries.
                                stiReport1.Load(stiReportData.StiReportFileStream);

                                stiReport1.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                //------اضافه کردن دیتا ست به فرم ------------------
                                stiDataSet.SanadRooznamehIndex3_DataSet StiReportDataSet = new stiDataSet.SanadRooznamehIndex3_DataSet();
                                StiReportDataSet.DataSetName = "جدول اسناد";
                                stiReport1.RegData(StiReportDataSet);
                                //-------------------------------------
                                stiReport1.Dictionary.Synchronize();
                                // The save question is asked only after the designer session ends.
                                stiReport1.Design(true, this);
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    try
                                    {
                                        // The stored name already ends in ".mrt", so it is used as
                                        // the temporary file name as it stands.
                                        string AddTempFileName = Application.StartupPath + @"\" + @"Report\" + mReportName;
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(AddTempFileName));
                                        stiReport1.Save(AddTempFileName);
                                        stiReportData.StiReportFileStream = File.ReadAllBytes(AddTempFileName);
                                        File.Delete(AddTempFileName);
                                        int row = 0;
                                        // A non-zero out value is treated as the record having
                                        // been changed by another user, and a message tells the
                                        // user to close and reopen the form.
                                        m_StiUserReportDA.Update(stiReportData, out row);
                                        if (row != 0)
                                        {
                                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                                                "لطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        }
                                    }
                                    catch (Exception err)
                                    {
                                        XtraMessageBox.Show(err.Message);
                                    }
                                    // The grid is refreshed after a Yes answer, even when the save
                                    // failed.
                                    this.gridView1.ShowLoadingPanel();
                                    this.RefreshGrid();
                                }
                            }
                            catch (Exception err)
                            {
                                XtraMessageBox.Show(err.Message);
                            }
                        }
                    }
                    break;
                // Delete: the record's existence is checked before and after the confirmation,
                // because the dialog can stay open while another user deletes it.
                case 2:
                    //حذف فرم گزارش
                    int hRowHandlereport2 = gridView1.FocusedRowHandle;
                    if (hRowHandlereport2 != DevExpress.XtraGrid.GridControl.InvalidRowHandle && hRowHandlereport2 != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    {
                        if (gridView1.IsDataRow(hRowHandlereport2))
                        {
                            string mReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string mReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                            if (m_StiUserReportDA.GetByReportName(mReportKey, mReportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                break;
                            }
                            // Only OK goes on; Cancel or closing the box leaves the record alone.
                            if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                            {
                                //چک کردن اینکه کس دیگری فایل را حذف کرده باشد
                                if (m_StiUserReportDA.GetByReportName(mReportKey, mReportName) == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    break;
                                }
                                // Once deleted, the grid and the lookup are rebuilt in the same
                                // way as after an insert.
                                m_StiUserReportDA.Delete(mReportKey, mReportName);
                                this.gridView1.ShowLoadingPanel();
                                this.RefreshGrid();
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dataSet = new DataSet();
                                dataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow newRow = dataSet.Tables["stiUserReportDT"].NewRow();
                                newRow["ReportKey"] = reportKey;
                                newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dataSet.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
                                this.lookUpEdit_ActiveReport.Properties.DataSource = dataSet.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                //------------اگر در پی سی پرشین فایل پیش فرض داشتیم آن را قرار میدهیم--------------
                                var mComputerName = Dns.GetHostName().Trim().ToLower();
                                var DefaultReportName = m_MyPcDefaultDA.GetStringByName(mComputerName, reportKey + "_RepDefaultName");
                                // When the stored default is the design just deleted, row 0 (the
                                // default row) is chosen instead. For example, with default
                                // "A.mrt" and "A.mrt" deleted, the lookup falls back to the
                                // default row.
                                if (DefaultReportName != "" && SafeFarsiStr(DefaultReportName) != SafeFarsiStr(mReportName))
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultReportName);
                                }
                                else
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                                //------------------------------------------------------------------
                            }
                        }
                    }
                    break;
                // Import: an existing .mrt file is stored with its raw bytes, opened in the
                // designer, and its designed bytes then replace the stored ones.
                case 3:
                    //انتقال فرم از فایل دیگر
                    String FilePath = Application.StartupPath + "\\" + "Report";
                    // A failure to create the folder only shows a message; the open dialog still
                    // opens.
                    if (!Directory.Exists(FilePath))
                    {
                        try
                        {
                            Directory.CreateDirectory(FilePath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }
                    // The dialog's options are set on every click because the same dialog instance
                    // is reused.
                    this.xtraOpenFileDialog1.InitialDirectory = FilePath;
                    this.xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    this.xtraOpenFileDialog1.FileName = "";
                    this.xtraOpenFileDialog1.CheckFileExists = true;
                    this.xtraOpenFileDialog1.ValidateNames = true;
                    this.xtraOpenFileDialog1.RestoreDirectory = true;
                    this.xtraOpenFileDialog1.Multiselect = false;
                    if (this.xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        if (this.xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            break;
                        }
                        // Names longer than 50 characters are refused, and only the import is
                        // cancelled; the form stays open.
                        if (this.xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            break;
                        }
                        StiUserReportDATA StiReportData = new StiUserReportDATA();
                        StiReportData.ReportKey = this.reportKey;
                        // The picked file's name, extension included, becomes the stored
                        // ReportName; it is what the 50-character limit above was checked against.
                        StiReportData.ReportName = this.xtraOpenFileDialog1.SafeFileName;
                        StiReportData.UserId = HomePageForm.CurrentUser_Data.UserId;
                        String ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        StiReportData.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                        StiReportData.CreateTime = m_CommonDA.CurrentTimeLong();
                        StiReportData.Description = this.Text;
                        // FileName is the full path, while SafeFileName is the name alone.
                        var MyFilePath = this.xtraOpenFileDialog1.FileName;
                        try
                        {
                            StiReportData.StiReportFileStream = File.ReadAllBytes(MyFilePath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            // A read failure leaves the whole handler instead of just the switch.
                            return;
                        }
                        // The raw file is stored before the designer opens, so the import is saved
                        // even if the designer session fails later.
                        if (this.m_StiUserReportDA.Insert(StiReportData))
                        {
                            try
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport stiReport1 = new StiReport();
                                // The report is loaded from disk, not from the stored bytes, and
                                // no dataset or assembly list is set on this path.
                                stiReport1.Load(this.xtraOpenFileDialog1.FileName);
                                stiReport1.Design(true, this);
                                // The record is read back from storage by key and name and then
                                // updated with the designer's bytes, replacing the raw bytes
                                // inserted above.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, StiReportData.ReportName);
                                importedData.StiReportFileStream = stiReport1.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);
                                this.gridView1.ShowLoadingPanel();
                                this.RefreshGrid();
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dataSet = new DataSet();
                                dataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow newRow = dataSet.Tables["stiUserReportDT"].NewRow();
                                newRow["ReportKey"] = reportKey;
                                newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dataSet.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
                                this.lookUpEdit_ActiveReport.Properties.DataSource = dataSet.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                //------------اگر در پی سی پرشین فایل پیش فرض داشتیم آن را قرار میدهیم--------------
                                var mComputerName = Dns.GetHostName().Trim().ToLower();
                                var DefaultReportName = m_MyPcDefaultDA.GetStringByName(mComputerName, reportKey + "_RepDefaultName");
                                if (DefaultReportName != "")
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultReportName);
                                }
                                else
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                                //------------------------------------------------------------------
                            }
                            catch (Exception err)
                            {
                                XtraMessageBox.Show(err.Message);
                            }
                        }
                    }
                    break;
                // Fork from template: the shipped template for this key is copied into the Report
                // folder and opened; if the user agrees, the result is stored under a new name.
                case 4:
                    //قطع کردن ارتباط ویرایش با گزارش اصلی و قرار دادن گزارش اصلی در فایل ویرایش برای کاربر خاص
                    String mReportMainFilePath = Application.StartupPath + "\\" + "ReportNULL" + "\\" + this.reportKey + ".mrt";
                    String mReportUserFilePath = Application.StartupPath + "\\" + "Report" + "\\" + this.reportKey + ".mrt";
                    string FileTempPath = Application.StartupPath + "\\" + "Report";
                    if (File.Exists(mReportMainFilePath))
                    {
                        try
                        {
                            // Permissions are set only when this code creates the folder; an
                            // existing folder keeps the permissions it has.
                            if (!Directory.Exists(FileTempPath))
                            {
                                Directory.CreateDirectory(FileTempPath);
                                // Built-in Users get full control that passes down to subfolders
                                // and files, so other Windows accounts on the machine can also
                                // write in the Report folder.
                                var securityIdentifier = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                System.Security.AccessControl.DirectorySecurity directorySecurity = Directory.GetAccessControl(FileTempPath);
                                System.Security.AccessControl.FileSystemAccessRule fileSystemAccessRule = new System.Security.AccessControl.FileSystemAccessRule(securityIdentifier, System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit, System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
                                directorySecurity.AddAccessRule(fileSystemAccessRule);
                                Directory.SetAccessControl(FileTempPath, directorySecurity);
                            }
                            // The copy overwrites any earlier working copy for the same key.
                            File.Copy(mReportMainFilePath, mReportUserFilePath, true);

                            // The name is asked for after the copy, so cancelling this dialog
                            // leaves the copied file in the Report folder.
                            using (RequsetStiReportFileNameForm frm12 = new RequsetStiReportFileNameForm(this.reportKey))
                            if (frm12.ShowDialog() == DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport stiReport1 = new StiReport();
                                // The working copy is loaded from disk, and the template itself is
                                // never changed.
                                stiReport1.Load(mReportUserFilePath);
                                stiReport1.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                //------اضافه کردن دیتا ست به فرم ------------------
                                stiDataSet.SanadRooznamehIndex3_DataSet StiReportDataSet = new stiDataSet.SanadRooznamehIndex3_DataSet();
                                StiReportDataSet.DataSetName = "جدول اسناد";
                                stiReport1.RegData(StiReportDataSet);
                                //-------------------------------------
                                stiReport1.Dictionary.Synchronize();
                                stiReport1.Design(true, this);
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // The working copy is deleted only on Yes; on No it stays in
                                    // the Report folder.
                                    File.Delete(mReportUserFilePath);
                                    StiUserReportDATA stiReportData = new StiUserReportDATA();
                                    stiReportData.ReportKey = this.reportKey;
                                    // Unlike the new-design path, no ".mrt" is added to the name
                                    // given in the dialog.
                                    stiReportData.ReportName = frm12.myReportFileName;
                                    stiReportData.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string mShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    stiReportData.CreateDate = m_CommonDA.ShamsiToMiladi(mShamsiDate);
                                    stiReportData.CreateTime = m_CommonDA.CurrentTimeLong();
                                    stiReportData.Description = this.Text;
                                    // The Report folder is known to exist here, because the copy
                                    // above was written into it.
                                    string AddTempFileName = Application.StartupPath + @"\" + @"Report\" + frm12.myReportFileName;
                                    stiReport1.Save(AddTempFileName);
                                    stiReportData.StiReportFileStream = File.ReadAllBytes(AddTempFileName);
                                    File.Delete(AddTempFileName);
                                    // As in case 0, a false result from Insert ends quietly with
                                    // no refresh.
                                    if (this.m_StiUserReportDA.Insert(stiReportData))
                                    {
                                        this.gridView1.ShowLoadingPanel();
                                        this.RefreshGrid();
                                        this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet dataSet = new DataSet();
                                        dataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow newRow = dataSet.Tables["stiUserReportDT"].NewRow();
                                        newRow["ReportKey"] = reportKey;
                                        newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        dataSet.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
                                        this.lookUpEdit_ActiveReport.Properties.DataSource = dataSet.Tables["stiUserReportDT"];
                                        this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        //------------اگر در پی سی پرشین فایل پیش فرض داشتیم آن را قرار میدهیم--------------
                                        var mComputerName = Dns.GetHostName().Trim().ToLower();
                                        var DefaultReportName = m_MyPcDefaultDA.GetStringByName(mComputerName, reportKey + "_RepDefaultName");
                                        if (DefaultReportName != "")
                                        {
                                            this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultReportName);
                                        }
                                        else
                                        {
                                            this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                        //------------------------------------------------------------------
                                    }
                                }
                            }
                        }
                        catch (Exception err)
                        {
                            XtraMessageBox.Show(err.Message);
                        }
                    }
                    else
                    {
                        // Shown when the template for this key is missing; nothing is copied or
                        // stored.
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\n" + "فایل پیش فرض در مسیر نرم افزار یافت نشد");
                    }
                    break;
                case 5:
                    //پیش نمایش چاپ
                    this.gridView1.ShowRibbonPrintPreview();
                    break;
                case 6:
                    //برگشت به پیش فرض
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                        "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\n" +
                        "آیا از برگشت به پیش فرض مطمئن هستید ؟", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // File.Delete does not throw for a file that is missing, so a reset works
                        // even when no layout was ever saved.
                        try
                        {
                            File.Delete(this.SavedGridViewLayoutFileName); ;
                            File.Delete(this.mListLayout); ;
                            // The flag is set before Close, because Close raises FormClosed, which
                            // checks it and skips saving the layout again.
                            this._RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception err)
                        {
                            XtraMessageBox.Show(err.Message);
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Saves the grid layout and the window bounds unless a reset has just deleted them. Any
        /// error is shown but does not stop the form from closing.
        /// </summary>
        private void DaftarRooznamehIndex3_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this._RestoreFormClick) return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);
                // RestoreBounds is used when the form is maximized or minimized, so the stored
                // size is always the normal-window size.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // Arguments are written in the order X, Y, height, width, which matches the out
                // order read back by ReadFromXML in Load.
                CreateToXML(this.mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// The popup columns are rebuilt from the current data source each time it opens, because
        /// the lookup is rebound after every change to storage.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit editor = sender as LookUpEdit;
            if (editor != null)
            {
                // PopulateColumns makes one column per table column, and every one except
                // ReportName is then hidden; these names must match stiUserReportDT.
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
        /// Every change is saved at once, including the ones made in code by the constructor and
        /// the rebuilds after each action, so the last value set becomes this computer's default.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            var mComputerName = Dns.GetHostName().Trim().ToLower();
            // The value saved is the report name, because ValueMember is ReportName; choosing the
            // default row saves that row's display name.
            m_MyPcDefaultDA.UpdateString(mComputerName, reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(this.lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
