/*
 * Lets the user keep, per report key, a list of Stimulsoft report designs stored in the database,
 * each held as bytes in a StiUserReportDATA record. The grid lists the saved designs, a lookup
 * chooses the active one, and the group's header buttons create, edit, delete, import, start from
 * a template, print the grid or reset the form. Designers open modally on a StiReport that has a
 * ProductOrderMazadKasri_DataSet registered. Saving writes the design to a file under the startup
 * Report folder, reads the bytes back and deletes the file. After each change RefreshGrid reloads
 * the grid on a worker thread, and the lookup is rebuilt with a placeholder first row and set to
 * this machine's remembered choice. Grid layout and window bounds are kept per user in XML files
 * that are written on close.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class ProductOrderMazadKasri_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        #region Field
 
        /// <summary>
        /// Used here only to stamp new records: converting the current date and reading the current
        /// time.
        /// </summary>
        private CommonDA m_CommonDA;
 
        /// <summary>
        /// Reads, inserts, updates and deletes the stored designs; single records are found by key
        /// and name.
        /// </summary>
        private StiUserReportDA m_StiUserReportDA;
 
        /// <summary>
        /// Per-machine settings store, addressed by lowercased host name plus a setting name; holds
        /// the remembered active design.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
 
        /// <summary>
        /// The report whose designs this form manages; set once in the constructor, written into
        /// every new record and used in the setting name reportKey + "_RepDefaultName".
        /// </summary>
        private string reportKey;
 
        /// <summary>
        /// Set by the reset button just before Close, so FormClosed does not write back the layout
        /// files that were just deleted.
        /// </summary>
        private bool _RestoreFormClick;
 
        /// <summary>
        /// Per-user grid layout file: restored in RefreshGrid, saved on close, deleted on reset.
        /// </summary>
        private string SavedGridViewLayoutFileName;
 
        /// <summary>
        /// Per-user window bounds file: read through ReadFromXML on Load and written through
        /// CreateToXML on close.
        /// </summary>
        private string mListLayout;
 
        #endregion

        #region Constructor
 
        /// <summary>
        /// The grid load runs in the background while the lookup is filled synchronously by a
        /// second query of its own. The placeholder row goes only into the lookup's table and never
        /// into the grid's table.
        /// </summary>
        public ProductOrderMazadKasri_stiUserReportForm(string ReportKey)
        {
            // Both paths end in the user id, so user 7 gets ...FormGridView7.xml and
            // ...FormLayout7.xml; users sharing one machine keep separate layouts.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\ProductOrderMazadKasri_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + @"\ProductOrderMazadKasri_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            // The designer controls must exist before the grid and lookup are touched below.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;

            // RefreshGrid copies this caption into the grid's view caption, and each new record
            // stores it as Description.
            this.Text = "طراحی گزارش توسط کاربر - کاردکس مازاد و کسری";


            // Every refresh call site shows the loading panel first; RefreshGrid hides it once its
            // query returns.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void and returns at its first await, so the constructor goes on
            // while the grid query runs.
            RefreshGrid();

            DataSet mDataset = new DataSet();
            mDataset = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // When the query yields no stiUserReportDT table the constructor stops here, and the
            // lookup gets no data source.
            if (mDataset.Tables["stiUserReportDT"] == null) return;
            // The placeholder row carries only ReportKey and a fixed name and has no file bytes;
            // it is the fallback selection at index 0.
            DataRow NewRow = mDataset.Tables["stiUserReportDT"].NewRow();
            NewRow["ReportKey"] = reportKey;
            NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            mDataset.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = mDataset.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // With ReportName as ValueMember, EditValue is the design's name string, and that
            // string is what gets stored as this machine's choice.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // The setting is addressed by the trimmed, lowercased host name and reportKey +
            // "_RepDefaultName"; for host "PC-01" and key "K" that is ("pc-01",
            // "K_RepDefaultName").
            var mValue = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty string means no stored choice, so the placeholder at row 0 is selected
            // instead.
            if (mValue != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mValue);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mDataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }
 
        /// <summary>
        /// The database query runs off the UI thread. The code after the await then binds the
        /// table, hides the internal columns, sets the captions and restores the saved layout.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = Text;
            // GetData touches only the data-access object and reportKey, never a control, so it
            // can run on the worker thread.
            DataSet mDataSet = await Task.Run(() => { return GetData(); });

            // Hidden before the table check, so a failed load does not leave the panel showing
            // over an empty grid.
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (mDataSet.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = mDataSet.Tables["stiUserReportDT"];
            // Creates the grid columns from the table now, so the Columns[...] lookups below find
            // them.
            gridControl1.ForceInitialize();
            // ReportKey and the stored bytes are hidden and cannot be shown again or filtered by
            // the user; the edit and delete buttons still read ReportKey from the focused row.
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
                // The layout is restored after visibility and captions are set, so a saved layout
                // takes over the settings it records. With no file the defaults stay, and an
                // unreadable file only shows its error.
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
        /// Runs on a worker thread from RefreshGrid and returns the same dataset the constructor's
        /// lookup query gets.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// Restores the saved window bounds. They are applied only when height and width are both
        /// above zero, and negative Left or Top become 0: saved (-8, 20, 500, 900) gives Left 0,
        /// Top 20, Height 500, Width 900.
        /// </summary>
        private void ProductOrderMazadKasri_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int hLeft = 0;
            int hTop = 0;
            int hHeight = 0;
            int hWidth = 0;
            ReadFromXML(mListLayout, out hLeft, out hTop, out hHeight, out hWidth);
            if (hHeight > 0 && hWidth > 0)
            {
                Left = hLeft < 0 ? 0 : hLeft;
                Top = hTop < 0 ? 0 : hTop;
                Height = hHeight;
                Width = hWidth;
            }
            // Case-sensitive ordinal search; because the test is > 0, a _Kit string that begins
            // with "TopMost" does not turn TopMost on.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// The button's Tag picks the action: 0 new design, 1 edit focused design, 2 delete focused
        /// design, 3 import an .mrt file, 4 new design from a template, 5 print preview of the
        /// grid, 6 reset layout. Other values do nothing. Convert.ToInt32 turns a null Tag into 0.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int row;
            int Tag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (Tag)
            {
                case 0:
                    // The name dialog supplies myReportFileName. The report is built empty,
                    // compiled and rendered, then opened in the designer, and it is saved with no
                    // Yes/No question, unlike cases 1 and 4.
                    using (RequsetStiReportFileNameForm mRequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                    if (mRequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                    {
                        // The designer's own save prompt is switched off; saving is done by this
                        // code after Design returns.
                        StiDesigner.DontAskSaveReport = true;
                        StiReport Stireport = new StiReport();
                        // The same assembly list is set in cases 0, 1 and 4, so every design
                        // compiles against the same references.
                        Stireport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                        var mDataSetObj = new ProductOrderMazadKasri_DataSet();
                        // Cases 0, 1 and 4 register the dataset under this same name, so every
                        // design sees its data source under one name.
                        mDataSetObj.DataSetName = "جدول اطلاعات کاردکس";
                        Stireport.RegData(mDataSetObj);

                        Stireport.Compile();
                        Stireport.Render();
                        // Adds the registered dataset's tables and columns to the report
                        // dictionary, so the designer can show them.
                        Stireport.Dictionary.Synchronize();
                        // Modal and owned by this form; the code below runs only after the
                        // designer is closed.
                        Stireport.Design(true, this);
                        StiUserReportDATA mStiUserReportDATA = new StiUserReportDATA();
                        mStiUserReportDATA.ReportKey = reportKey;
                        mStiUserReportDATA.ReportName = mRequsetStiReportFileNameForm.myReportFileName;
                        mStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // The current date is converted to Shamsi and back again; CreateDate holds
                        // whatever ShamsiToMiladi returns.
                        string mShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);

                        mStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(mShamsi);
                        mStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        mStiUserReportDATA.Description = Text;
                        try
                        {
                            // The file sits in the startup Report folder under the chosen name
                            // only long enough to be read back into bytes, then it is deleted.
                            string TempFilePath = System.Windows.Forms.Application.StartupPath + "\\Report\\" + mRequsetStiReportFileNameForm.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(TempFilePath));
                            Stireport.Save(TempFilePath);
                            mStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(TempFilePath);
                            File.Delete(TempFilePath);
                            // When Insert returns false, nothing is refreshed and no message is
                            // shown; when it returns true, both the grid and the lookup reload.
                            if (m_StiUserReportDA.Insert(mStiUserReportDATA))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                // Repeats the constructor's lookup build with the data source
                                // cleared first; here a missing table raises an exception, which
                                // the catch below shows.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet mDataset = new DataSet();
                                mDataset = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow NewRow = mDataset.Tables["stiUserReportDT"].NewRow();
                                NewRow["ReportKey"] = reportKey;
                                NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                mDataset.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = mDataset.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                var mValue = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (mValue != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mValue);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mDataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;

                // Edits the focused design. The record is fetched from the database again, and if
                // it is gone, a message is shown, the grid is reloaded and the handler returns.
                case 1:
                    row = gridView1.FocusedRowHandle;
                    // The two fixed handles are refused outright, and IsDataRow then excludes
                    // group rows, so only a real data row goes on.
                    if (row != int.MinValue && row != -2147483646 && gridView1.IsDataRow(row))
                    {
                        // Key and name are taken as the cells' display text and used together to
                        // fetch the stored record.
                        string KeyStr = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string fName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        var Stimulsoft = m_StiUserReportDA.GetByReportName(KeyStr, fName);

                        if (Stimulsoft == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        StiDesigner.DontAskSaveReport = true;
                        StiReport Stireport = new StiReport();
                        try
                        {
                            // The stored bytes are loaded as they are; unlike case 0, nothing is
                            // compiled or rendered before the designer opens.
                            Stireport.Load(Stimulsoft.StiReportFileStream);
                            Stireport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                            var mDataSetObj = new ProductOrderMazadKasri_DataSet();
                            mDataSetObj.DataSetName = "جدول اطلاعات کاردکس";
                            Stireport.RegData(mDataSetObj);

                            Stireport.Dictionary.Synchronize();
                            Stireport.Design(true, this);

                            // Asked after the designer closes; No leaves the stored record
                            // untouched, so the edits are discarded.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {

                                try
                                {
                                    string TempFilePath = System.Windows.Forms.Application.StartupPath + "\\Report\\" + fName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(TempFilePath));
                                    Stireport.Save(TempFilePath);
                                    Stimulsoft.StiReportFileStream = File.ReadAllBytes(TempFilePath);
                                    File.Delete(TempFilePath);
                                    int rowCount;
                                    // Update hands back rowCount; any non-zero value shows the
                                    // message about a change by another user, while zero passes
                                    // silently.
                                    m_StiUserReportDA.Update(Stimulsoft, out rowCount);
                                    if (rowCount != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }

                                // After Yes the grid reloads whether the save succeeded or failed;
                                // the lookup is not rebuilt here.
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

                // Deletes the focused design. Its existence is checked both before and after the
                // confirmation, because another user may delete it while the question is open.
                case 2:
                    row = gridView1.FocusedRowHandle;
                    if (row != int.MinValue && row != -2147483646 && gridView1.IsDataRow(row))
                    {
                        string KeyStr = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string fName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        if (m_StiUserReportDA.GetByReportName(KeyStr, fName) == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            if (m_StiUserReportDA.GetByReportName(KeyStr, fName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            // Deletes by the key and name read from the row; the grid and the
                            // lookup are then rebuilt.
                            m_StiUserReportDA.Delete(KeyStr, fName);

                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet mDataset = new DataSet();
                            mDataset = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            DataRow NewRow = mDataset.Tables["stiUserReportDT"].NewRow();
                            NewRow["ReportKey"] = reportKey;
                            NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            mDataset.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);
                            lookUpEdit_ActiveReport.Properties.DataSource = mDataset.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                            var mValue = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // When the remembered choice is the design just deleted, the
                            // placeholder is selected instead; both names go through SafeFarsiStr,
                            // so they compare the same way. A stored "A" with "A" deleted selects
                            // row 0.
                            if (mValue != "" && SafeFarsiStr(mValue) != SafeFarsiStr(fName))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mValue);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mDataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                    }
                    break;

                // Imports an .mrt file from disk. A failure to create the Report folder is only
                // reported, and the file dialog still opens.
                case 3:
                    string PathReport = System.Windows.Forms.Application.StartupPath + @"\Report";
                    if (!Directory.Exists(PathReport))
                    {
                        try
                        {
                            Directory.CreateDirectory(PathReport);
                        }
                        catch (Exception exception)
                        {
                            XtraMessageBox.Show(this, exception.Message);
                        }
                    }
                    // Only one existing .mrt file can be picked; RestoreDirectory resets the
                    // process's current directory after the dialog closes.
                    xtraOpenFileDialog1.InitialDirectory = PathReport;
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;
                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // The file's own name, without its folder, becomes ReportName. Names
                        // longer than 50 characters are refused; only the import stops.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }
                        StiUserReportDATA mStiUserReportDATA = new StiUserReportDATA();
                        mStiUserReportDATA.ReportKey = reportKey;
                        mStiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                        mStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // Stamped the same way as a new design in case 0.
                        string mShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        mStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(mShamsi);
                        mStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        mStiUserReportDATA.Description = Text;
                        // FileName is the full path, while SafeFileName above is only the name.
                        string TempFilePath = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // A read failure ends the import before anything is written to the
                            // database.
                            mStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(TempFilePath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        // The record is inserted before the designer opens. Changes made in the
                        // designer in this branch are written back to the database once it closes.
                        if (m_StiUserReportDA.Insert(mStiUserReportDATA))
                        {
                            try
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport Stireport = new StiReport();
                                // The designer opens on the file on disk, not on the bytes just
                                // stored, and no dataset is registered in this case.
                                Stireport.Load(xtraOpenFileDialog1.FileName);

                                Stireport.Design(true, this);
                                // The inserted record is fetched by reportKey and file name and
                                // its bytes are replaced with the designer's result, even when
                                // nothing was changed; a missing record raises an exception that
                                // the catch shows.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, mStiUserReportDATA.ReportName);
                                importedData.StiReportFileStream = Stireport.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet mDataset = new DataSet();
                                mDataset = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow NewRow = mDataset.Tables["stiUserReportDT"].NewRow();
                                NewRow["ReportKey"] = reportKey;
                                NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                mDataset.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = mDataset.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                var mValue = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (mValue != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mValue);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mDataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;

                // Starts a new design from a template. With reportKey "K",
                // StartupPath\ReportNULL\K.mrt is copied to StartupPath\Report\K.mrt; without the
                // template only a message appears.
                case 4:
                    string LocateNullFileName = System.Windows.Forms.Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    string TempFileName = System.Windows.Forms.Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    string DirectoryReport = System.Windows.Forms.Application.StartupPath + "\\Report";
                    if (File.Exists(LocateNullFileName))
                    {
                        try
                        {
                            // Only when this code creates the Report folder does it grant the
                            // built-in Users group full control, inherited by subfolders and
                            // files; an existing folder's access rules are left as they are.
                            if (!Directory.Exists(DirectoryReport))
                            {
                                Directory.CreateDirectory(DirectoryReport);
                                var everyone = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                var directorySecurity = Directory.GetAccessControl(DirectoryReport);
                                var rule = new System.Security.AccessControl.FileSystemAccessRule(everyone, System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit, System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
                                directorySecurity.AddAccessRule(rule);
                                Directory.SetAccessControl(DirectoryReport, directorySecurity);
                            }
                            // The designer works on the copy, so the template itself is never
                            // changed; an earlier copy is overwritten.
                            File.Copy(LocateNullFileName, TempFileName, true);
                            using (RequsetStiReportFileNameForm mRequsetStiReportFileNameForm2 = new RequsetStiReportFileNameForm(reportKey))
                            if (mRequsetStiReportFileNameForm2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport Stireport = new StiReport();
                                Stireport.Load(TempFileName);
                                Stireport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                var mDataSetObj = new ProductOrderMazadKasri_DataSet();
                                mDataSetObj.DataSetName = "جدول اطلاعات کاردکس";
                                Stireport.RegData(mDataSetObj);

                                Stireport.Dictionary.Synchronize();
                                Stireport.Design(true, this);
                                // On Yes the template copy is deleted, and the design is saved
                                // under the chosen name, read back into bytes and inserted.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    File.Delete(TempFileName);
                                    StiUserReportDATA mStiUserReportDATA = new StiUserReportDATA();
                                    mStiUserReportDATA.ReportKey = reportKey;
                                    mStiUserReportDATA.ReportName = mRequsetStiReportFileNameForm2.myReportFileName;
                                    mStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string mShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    mStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(mShamsi);
                                    mStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    mStiUserReportDATA.Description = Text;
                                    // No CreateDirectory is needed here; the copy above already
                                    // succeeded into this folder.
                                    string NewTempFilePath = System.Windows.Forms.Application.StartupPath + "\\Report\\" + mRequsetStiReportFileNameForm2.myReportFileName;
                                    Stireport.Save(NewTempFilePath);
                                    mStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(NewTempFilePath);
                                    File.Delete(NewTempFilePath);
                                    if (m_StiUserReportDA.Insert(mStiUserReportDATA))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet mDataset = new DataSet();
                                        mDataset = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow NewRow = mDataset.Tables["stiUserReportDT"].NewRow();
                                        NewRow["ReportKey"] = reportKey;
                                        NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        mDataset.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = mDataset.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        var mValue = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (mValue != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mValue);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mDataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                    }

                    break;

                // Previews the grid rows, meaning the list of saved designs, not a report.
                case 5:
                    gridView1.ShowRibbonPrintPreview();
                    break;

                // Deletes both layout files, sets the flag and closes, so the next opening uses
                // the designer defaults; File.Delete does not throw for a missing file.
                case 6:
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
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
        /// Saves the grid layout and window bounds on every close except after a reset. A minimised
        /// or maximised form saves its normal bounds.
        /// </summary>
        private void ProductOrderMazadKasri_stiUserReportForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // After a reset nothing is saved, so the deleted files stay deleted.
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                System.Drawing.Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                // Arguments go in the order X, Y, Height, Width, which is the order Load reads
                // them back through ReadFromXML.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Columns are rebuilt from the data source each time the popup opens, then every column
        /// except ReportName is hidden. Each named column must exist in the table; a missing one
        /// returns null here and throws.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var look = sender as LookUpEdit;
            if (look != null)
            {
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

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on every change, including values set in code, and stores the current name for
            // this host; a null EditValue becomes an empty string, which is later read as no
            // stored choice.
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
        #endregion

    }
}
