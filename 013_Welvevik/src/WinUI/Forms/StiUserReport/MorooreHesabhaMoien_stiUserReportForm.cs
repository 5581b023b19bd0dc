/*
 * Lets the user keep several Stimulsoft designs for one report key and choose which one a machine
 * uses. The designs are listed in a DevExpress grid and in a lookup editor that adds a "default
 * design" entry at the top. The constructor queries the stored designs through StiUserReportDA
 * twice: once in the background to fill the grid, and once directly to fill the lookup. The group
 * control's custom buttons create, edit, delete, import, copy from a template, preview, or reset
 * the layout. Each design travels as bytes: Stimulsoft saves it to a file under the startup
 * folder, the file is read into StiReportFileStream and then deleted. Grid and window layout are
 * saved per user on close and read back on load, and the chosen design is stored per machine name.
 */
using System;
using Welvevik.WinUI.Forms.stiDataSet;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using System.Net;
using Stimulsoft.Report;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Stimulsoft.Report.Design;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using System.Data;
using System.Xml;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;

using DevExpress.Data.Filtering;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Report-design manager form for one report key, built on MyBase_AdvancedStiUserReportForm,
    /// which supplies the controls, SafeFarsiStr and the XML layout helpers used here.
    /// </summary>
    public class MorooreHesabhaMoien_stiUserReportForm : Welvevik.WinUI.Forms.StiUserReport.MyBase_AdvancedStiUserReportForm
    {
        #region MyRegion
        /// <summary>
        /// Data-access objects created once in the constructor and reused by every handler: common
        /// date and time helpers, stored report designs, and per-machine default settings.
        /// </summary>
        private CommonDA m_CommonDA = null;
        private StiUserReportDA m_StiUserReportDA = null;
        private MyPcDefaultDA m_MyPcDefaultDA = null;

        /// <summary>
        /// Set once in the constructor; it filters which stored designs are listed, is written into
        /// every new record, and prefixes the per-machine setting name as reportKey +
        /// "_RepDefaultName".
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the Restore To Default button so that FormClosed skips saving layouts that
        /// were just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;
        /// <summary>
        /// The per-user grid layout file; the current user's ID is appended to the name, so each
        /// user on a machine restores their own column arrangement.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\MorooreHesabhaMoien_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// The per-user window bounds file, written by CreateToXML on close and read by ReadFromXML
        /// on load.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + @"\MorooreHesabhaMoien_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The grid fill is started first and is not awaited, so the lookup below is filled by its
        /// own synchronous query while the grid query is still running.
        /// </summary>
        public MorooreHesabhaMoien_stiUserReportForm(string ReportKey)
        {
            InitializeComponent();
            //
            //------------------------------ Initialize Local Variables    
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            this.reportKey = ReportKey;  

            //------------------------------ Set Caption
            this.Text = "طراحی گزارش توسط کاربر - چاپ تراز حسابهای معین";
                       
            //------------------------------ Set Grid
            gridView1.ShowLoadingPanel();
            // The loading panel is shown here and hidden by RefreshGrid once its background query
            // returns.
            RefreshGrid();

            //------------------------------ Fill Report List
            DataSet dsActiveReport = new DataSet();
            // A separate copy of the designs table is loaded for the lookup, so the "default
            // design" row added to it never appears in the grid.
            dsActiveReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // If the query produced no stiUserReportDT table, the constructor stops here and the
            // lookup stays unbound with no value.
            if (dsActiveReport.Tables["stiUserReportDT"] == null) return;
            // The extra row has only ReportKey and ReportName set; InsertAt(…, 0) keeps it first
            // so that Rows[0] is always this default entry.
            DataRow myActiveReport = dsActiveReport.Tables["stiUserReportDT"].NewRow();
            myActiveReport["ReportKey"] = this.reportKey;
            myActiveReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            dsActiveReport.Tables["stiUserReportDT"].Rows.InsertAt(myActiveReport, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = dsActiveReport.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Value and display are both ReportName, so the selection is identified by name alone
            // and EditValue can be set directly from a stored name string.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            //------------------------------  Detemin Default Report in load form
            string ActiveReportNameInDB = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
            // An empty stored name means no choice was ever saved; the fallback Rows[0] is then
            // the "default design" entry inserted above.
            if (ActiveReportNameInDB != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReportNameInDB);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsActiveReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// Runs the query on a worker thread, then binds and configures the grid; it is called
        /// after every change that alters the stored designs, each time after ShowLoadingPanel.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            // Task.Run keeps the database call off the UI thread, and the await continues on the
            // captured synchronization context, so the grid is touched afterwards from the calling
            // thread.
            DataSet dsReport = await System.Threading.Tasks.Task.Run(() => GetData());
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (dsReport.Tables["stiUserReportDT"] == null) return;
            // ForceInitialize makes the grid create its columns from the new table now, so the
            // Columns[...] lookups below find them.
            gridControl1.DataSource = dsReport.Tables["stiUserReportDT"];
            gridControl1.ForceInitialize();
            //------------------------------------------- Set Column Caption,Visible in Grid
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

            //------------------------------------------  Restore Grid Layout
            try
            {
                // The saved layout is applied after the columns are set up, so widths, order and
                // other saved view settings from the last session apply on top of these defaults.
                if (File.Exists(this.SavedGridViewLayoutFileName))
                {
                    this.gridControl1.MainView.RestoreLayoutFromXml(this.SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        //--------------------------------------------------------------- schema DataSet
        private DataSet GetData()
        {
            // Runs on the thread-pool thread started by RefreshGrid; it returns the same query the
            // constructor uses for the lookup.
            return m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
        }
        /// <summary>
        /// ReadFromXML must assign all four out values; the bounds are applied only when both
        /// height and width come back positive.
        /// </summary>
        private void MorooreHesabhaMoien_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int x = 0;
            int y = 0;
            int h = 0;
            int w = 0;
            ReadFromXML(mListLayout, out x, out y, out h, out w);

            if ((h > 0) && (w > 0))
            {
                // Negative coordinates are clamped to 0; for example x = -8, y = 20, h = 500, w =
                // 900 places the form at Left 0, Top 20, sized 900 by 500.
                this.Left = x < 0 ? 0 : x;
                this.Top = y < 0 ? 0 : y;
                this.Height = h;
                this.Width = w;
            }

            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Dispatches on the integer Tag of the clicked header button; tags 0 to 6 select an action
        /// and any other value does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Convert.ToInt32 on a null Tag yields 0, so a button without a tag acts as New
            // Report.
            var tag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (tag)
            {
                // New Report: ask for a name, design a fresh report against the schema dataset,
                // then store the result as a new record.
                case 0:  // New Report
                    using (var RequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                    if (RequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                    {
                        // The designer is told not to ask about saving, because this handler saves
                        // the report itself after the designer closes.
                        StiDesigner.DontAskSaveReport = true;
                        StiReport myStiReport = new StiReport();

                        //----------------------------------------  DataSet
                        myStiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        MororeHesabHa_DataSet schema_DataSet = new MororeHesabHa_DataSet();
                        schema_DataSet.DataSetName = "جدول اطلاعات حسابها";
                        myStiReport.RegData(schema_DataSet);
                        // The empty report is compiled and rendered before the RowNumber variable
                        // is added, and Synchronize then refreshes the dictionary so the designer
                        // lists both the data source and the variable.
                        myStiReport.Compile();
                        myStiReport.Render();
                        myStiReport.Dictionary.Variables.Add("", "RowNumber", "جمع ردیف", typeof(int), "", false);
                        myStiReport.Dictionary.Synchronize();

                        // Design(true, this) opens the designer modally, so the code below runs
                        // only after the user closes it, and it stores whatever state the report
                        // has at that point.
                        myStiReport.Design(true, this);

                        // ------------------------------------------  Save To DB
                        StiUserReportDATA myStiUserReportDATA = new StiUserReportDATA();
                        myStiUserReportDATA.ReportKey = this.reportKey;
                        myStiUserReportDATA.ReportName = RequsetStiReportFileNameForm.myReportFileName;
                        myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // The current date is converted by MiladiToShamsi and the result is passed
                        // to ShamsiToMiladi, and that second result is what is stored as
                        // CreateDate.
                        string today = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        myStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(today);
                        myStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        myStiUserReportDATA.Description = this.Text;
                        try
                        {
                            // The temporary file is named after the user-entered report name
                            // inside the Report folder under the startup path; CreateDirectory
                            // makes that folder if needed.
                            string SaveTempPath = System.Windows.Forms.Application.StartupPath + @"\Report" + @"\" + RequsetStiReportFileNameForm.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(SaveTempPath));
                            myStiReport.Save(SaveTempPath);
                            // Saving to disk and reading back gives the exact bytes stored in
                            // StiReportFileStream; the temporary file is removed before the
                            // insert.
                            myStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(SaveTempPath);
                            File.Delete(SaveTempPath);
                            // Insert reports success as a bool; only then are the grid and lookup
                            // rebuilt, and a failed insert leaves both as they were.
                            if (m_StiUserReportDA.Insert(myStiUserReportDATA))
                            {
                                //----------------------------------------  Refresh Grid
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                // ------------------------------------------  Refresh lookUpEdit_ActiveReport
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dsActiveReport = new DataSet();
                                dsActiveReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow myActiveReport = dsActiveReport.Tables["stiUserReportDT"].NewRow();
                                myActiveReport["ReportKey"] = this.reportKey;
                                myActiveReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dsActiveReport.Tables["stiUserReportDT"].Rows.InsertAt(myActiveReport, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = dsActiveReport.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                //------------------------------  Detemin Default Report in Insert Report
                                string ActiveReportNameInDB = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                // If the machine has a stored name it is reselected, otherwise
                                // Rows[0], the "default design" entry.
                                if (ActiveReportNameInDB != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReportNameInDB);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsActiveReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;

                // Edit Report: opens the focused grid row's stored design in the designer and, if
                // the user agrees, writes it back over the same record.
                case 1:  // Edit Report
                    //----------------------------------------  GridView Selected Items
                    var selectedRowHandles = gridView1.FocusedRowHandle;
                    // Two special negative row handles are excluded, and IsDataRow also rejects
                    // group and other non-data rows, so only a real record is edited.
                    if (selectedRowHandles != System.Int32.MinValue && selectedRowHandles != -2147483646 && gridView1.IsDataRow(selectedRowHandles))
                    {
                        // Get Cell Value
                        var EditReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        var EditReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        // The record is fetched again instead of using the grid's bytes, so a
                        // design removed elsewhere since the last refresh is detected; the handler
                        // then refreshes the grid and leaves.
                        StiUserReportDATA mStiUserReportDATA = m_StiUserReportDA.GetByReportName(EditReportKey, EditReportName);
                        if (mStiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        StiDesigner.DontAskSaveReport = true;
                        StiReport myStiReport = new StiReport();
                        try
                        {
                            // The stored bytes are loaded first, so the data registration below is
                            // applied to the saved design.
                            myStiReport.Load(mStiUserReportDATA.StiReportFileStream);
                            //----------------------------------------  DataSet - DataSet
                            myStiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            MororeHesabHa_DataSet schema_DataSet = new MororeHesabHa_DataSet();
                            schema_DataSet.DataSetName = "جدول اطلاعات حسابها";
                            myStiReport.RegData(schema_DataSet);

                            // RowNumber is added only when the loaded design lacks it; designs
                            // created by this form already carry it, and adding it twice is
                            // avoided.
                            if (myStiReport.Dictionary.Variables["RowNumber"] == null)
                                myStiReport.Dictionary.Variables.Add("", "RowNumber", "جمع ردیف", typeof(int), "", false);
                            myStiReport.Dictionary.Synchronize();

                            // The modal designer returns when closed, and the Yes/No prompt that
                            // follows decides whether the edits are kept.
                            myStiReport.Design(true, this);


                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                            DialogResult.Yes)
                            {
                                try
                                {
                                    // ------------------------------------------  Save To DB
                                    string SaveTempPath = System.Windows.Forms.Application.StartupPath + @"\Report" + @"\" + EditReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(SaveTempPath));
                                    myStiReport.Save(SaveTempPath);
                                    mStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(SaveTempPath);
                                    File.Delete(SaveTempPath);
                                    int r = 0;
                                    // Update reports a conflict through r; any nonzero value is
                                    // shown as the design having been changed by another user, and
                                    // the error text asks the user to close and reopen the form.
                                    m_StiUserReportDA.Update(mStiUserReportDATA, out r);
                                    //----------------------------------------  Show Error in Duplicate Update                                 
                                    if (r != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }

                                //----------------------------------------  Refresh Grid
                                gridView1.ShowLoadingPanel();
                                // The grid is refreshed whenever the user chose to save, even
                                // after a conflict or an exception, so it shows the database's
                                // current rows.
                                RefreshGrid();
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;

                // Delete Report: confirms with the user, deletes the focused row's record, then
                // rebuilds the grid and lookup.
                case 2:  // Delete Report
                    //----------------------------------------  GridView Selected Items
                    selectedRowHandles = gridView1.FocusedRowHandle;
                    if (selectedRowHandles != System.Int32.MinValue && selectedRowHandles != -2147483646 && gridView1.IsDataRow(selectedRowHandles))
                    {
                        // Get Cell Value
                        var DelReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        var DelReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        // Existence is checked before the confirmation prompt and again after it,
                        // because the record can be removed by someone else while the prompt is
                        // open.
                        if (m_StiUserReportDA.GetByReportName(DelReportKey, DelReportName) == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                            DialogResult.Yes)
                        {
                            if (m_StiUserReportDA.GetByReportName(DelReportKey, DelReportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            // -------------------------------------------- Delete
                            m_StiUserReportDA.Delete(DelReportKey, DelReportName);

                            //----------------------------------------  Refresh Grid
                            gridView1.ShowLoadingPanel();
                            // Refresh starts in the background while the lookup below is rebuilt
                            // with its own query.
                            RefreshGrid();

                            // ------------------------------------------  Refresh lookUpEdit_ActiveReport
                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet dsActiveReport = new DataSet();
                            dsActiveReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            DataRow myActiveReport = dsActiveReport.Tables["stiUserReportDT"].NewRow();
                            myActiveReport["ReportKey"] = this.reportKey;
                            myActiveReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            dsActiveReport.Tables["stiUserReportDT"].Rows.InsertAt(myActiveReport, 0);
                            lookUpEdit_ActiveReport.Properties.DataSource = dsActiveReport.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            //------------------------------  Detemin Default Report in Delete Report
                            string ActiveReportNameInDB = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                            // The stored default is reused only if it is not the design just
                            // deleted; for example, if the machine's default was "A" and "A" is
                            // deleted, the lookup falls back to Rows[0], the "default design"
                            // entry.
                            if ((ActiveReportNameInDB != "") && (SafeFarsiStr(ActiveReportNameInDB) != SafeFarsiStr(DelReportName)))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReportNameInDB);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsActiveReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                    }
                    break;

                // Import: stores an existing .mrt file as a new design for this key, opens it in
                // the designer, then saves the designer's result over the new record.
                case 3:  // Import
                    //------------------------------- Create Report Folder if not exist
                    string DirectoryReportPath = System.Windows.Forms.Application.StartupPath + @"\Report";
                    if (!Directory.Exists(DirectoryReportPath))
                    {
                        try
                        {
                            System.IO.Directory.CreateDirectory(DirectoryReportPath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }

                    //-------------------------------
                    xtraOpenFileDialog1.InitialDirectory = DirectoryReportPath;
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;

                    // Both break statements below end only this case; the form stays open.
                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            break;
                        }

                        // File names over 50 characters are refused; only the import stops.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            break;
                        }


                        // ------------------------------------------  Save To DB
                        StiUserReportDATA myStiUserReportDATA = new StiUserReportDATA();
                        myStiUserReportDATA.ReportKey = this.reportKey;
                        // The record is named after the file name without its folder, extension
                        // included, so a file "Sales.mrt" is stored as "Sales.mrt".
                        myStiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                        myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string today = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        myStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(today);
                        myStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        myStiUserReportDATA.Description = this.Text;

                        string SaveTempPath = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // If the file cannot be read, the message is shown and the whole
                            // handler returns, so nothing is inserted.
                            myStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(SaveTempPath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }

                        // The chosen file is stored in the database before it is opened in the
                        // designer; edits made in that designer session are written back once it closes.
                        if (m_StiUserReportDA.Insert(myStiUserReportDATA))
                        {
                            try
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport myStiReport = new StiReport();
                                // The designer opens the file on disk, not the stored bytes, and
                                // no schema dataset is registered on this path.
                                myStiReport.Load(xtraOpenFileDialog1.FileName);
                                myStiReport.Design(true, this);
                                // The new record is fetched again by key and name and its bytes
                                // are replaced with the designer's in-memory result, so edits made
                                // before closing are kept without a temporary file.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, myStiUserReportDATA.ReportName);
                                importedData.StiReportFileStream = myStiReport.SaveToByteArray();
                                int importBusy;
                                // The conflict flag from Update is received here but not examined.
                                m_StiUserReportDA.Update(importedData, out importBusy);

                                //----------------------------------------  Refresh Grid
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                // ------------------------------------------  Refresh lookUpEdit_ActiveReport
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dsActiveReport = new DataSet();
                                dsActiveReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow myActiveReport = dsActiveReport.Tables["stiUserReportDT"].NewRow();
                                myActiveReport["ReportKey"] = this.reportKey;
                                myActiveReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dsActiveReport.Tables["stiUserReportDT"].Rows.InsertAt(myActiveReport, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = dsActiveReport.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                //------------------------------  Detemin Default Report in Import
                                string ActiveReportNameInDB = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                if (ActiveReportNameInDB != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReportNameInDB);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsActiveReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;

                // Default Report: copies a template shipped under the ReportNULL folder into the
                // Report folder, lets the user design from it, and stores the result under a new
                // name.
                case 4:  // Default Report
                    //------------------------------- DataSet Path
                    string myDefaultReportXMLPath = System.Windows.Forms.Application.StartupPath + @"\ReportNULL" + @"\" + this.reportKey + ".mrt";
                    //------------------------------
                    string DefaultReportXMLTempPath = System.Windows.Forms.Application.StartupPath + @"\Report" + @"\" + this.reportKey + ".mrt";
                    //------------------------------
                    string defaultDir = System.Windows.Forms.Application.StartupPath + @"\Report";
                    //------------------------------- Restore Report Folder Access Control
                    if (File.Exists(myDefaultReportXMLPath))
                    {
                        try
                        {
                            // Only when this branch creates the Report folder does it also set the
                            // access rule; an existing folder keeps its permissions.
                            if (!Directory.Exists(defaultDir))
                            {
                                System.IO.Directory.CreateDirectory(defaultDir);

                                // Grants the built-in Users group full control on the folder,
                                // inherited by subfolders and files, so any local user can later
                                // write and delete the temporary report files there.
                                System.Security.Principal.SecurityIdentifier usersSID = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                System.Security.AccessControl.DirectorySecurity usersDirSecurity = System.IO.Directory.GetAccessControl(defaultDir);
                                System.Security.AccessControl.FileSystemAccessRule usersFullControl = new System.Security.AccessControl.FileSystemAccessRule(usersSID, System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit, System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
                                usersDirSecurity.AddAccessRule(usersFullControl);
                                System.IO.Directory.SetAccessControl(defaultDir, usersDirSecurity);
                            }

                            File.Copy(myDefaultReportXMLPath, DefaultReportXMLTempPath, true);
                            // The name dialog is shown after the copy is made; cancelling it
                            // leaves the copied template in the Report folder.
                            using (var ReqReportFileName = new RequsetStiReportFileNameForm(reportKey))
                            if (ReqReportFileName.ShowDialog() == DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport myStiReport = new StiReport();
                                // The copy is loaded and then given the same referenced
                                // assemblies, schema dataset and RowNumber variable as a new
                                // report.
                                myStiReport.Load(DefaultReportXMLTempPath);

                                //----------------------------------------  DataSet
                                myStiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                MororeHesabHa_DataSet schema_DataSet = new MororeHesabHa_DataSet();
                                schema_DataSet.DataSetName = "جدول اطلاعات حسابها";
                                myStiReport.RegData(schema_DataSet);

                                // RowNumber is added here without the existence check used on the
                                // Edit path.
                                myStiReport.Dictionary.Variables.Add("", "RowNumber", "جمع ردیف", typeof(int), "", false);
                                myStiReport.Dictionary.Synchronize();

                                myStiReport.Design(true, this);

                                // Only on Yes is the working copy deleted and the design saved and
                                // inserted; on No nothing is stored.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                                DialogResult.Yes)
                                {
                                    //------------------------------------------ Delete Temp File Report
                                    File.Delete(DefaultReportXMLTempPath);

                                    // ------------------------------------------  Save To DB
                                    StiUserReportDATA myStiUserReportDATA = new StiUserReportDATA();
                                    myStiUserReportDATA.ReportKey = this.reportKey;
                                    myStiUserReportDATA.ReportName = ReqReportFileName.myReportFileName;
                                    myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string today = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    myStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(today);
                                    myStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    myStiUserReportDATA.Description = this.Text;
                                    // Unlike the New path, no CreateDirectory call is made here,
                                    // which relies on the Report folder existing, as the copy
                                    // above already required.
                                    string SaveTempPath = System.Windows.Forms.Application.StartupPath + @"\Report" + @"\" + ReqReportFileName.myReportFileName;
                                    myStiReport.Save(SaveTempPath);
                                    myStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(SaveTempPath);
                                    File.Delete(SaveTempPath);
                                    // A successful insert rebuilds the grid and the lookup with
                                    // the same steps as the other paths.
                                    if (m_StiUserReportDA.Insert(myStiUserReportDATA))
                                    {
                                        //----------------------------------------  Refresh Grid
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        // ------------------------------------------  Refresh lookUpEdit_ActiveReport
                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet dsActiveReport = new DataSet();
                                        dsActiveReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow myActiveReport = dsActiveReport.Tables["stiUserReportDT"].NewRow();
                                        myActiveReport["ReportKey"] = this.reportKey;
                                        myActiveReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        dsActiveReport.Tables["stiUserReportDT"].Rows.InsertAt(myActiveReport, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = dsActiveReport.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                        //------------------------------  Detemin Default Report in Default
                                        string ActiveReportNameInDB = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                        if (ActiveReportNameInDB != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReportNameInDB);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsActiveReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                        break;
                    }
                    break;

                // Opens the grid's ribbon print preview of the listed designs, not a rendering of
                // any report.
                case 5: //------------------------------  Priview Report
                    gridView1.ShowRibbonPrintPreview();
                    break;

                // Restore To Default deletes both saved layout files and closes the form, so the
                // next opening uses the layout set in InitializeComponent.
                case 6:  // Restore To Default
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            System.IO.File.Delete(SavedGridViewLayoutFileName);
                            System.IO.File.Delete(mListLayout);
                            // The flag is set before Close so that FormClosed does not write the
                            // files just deleted.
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
        /// Saves the grid layout and window bounds for the current user unless the Restore To
        /// Default button closed the form.
        /// </summary>
        private void MorooreHesabhaMoien_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;

            try
            {
                //--------------------------------------- Save Grid Layout
                this.gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);
                //--------------------------------------- Save Form Layout
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Called before each drop-down opens; PopulateColumns rebuilds columns from the current
        /// data source, so the hiding is reapplied each time, including after the source is
        /// replaced.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var luEdit = sender as LookUpEdit;
            if (luEdit != null)
            {
                // The data source must contain all six listed columns, because each Columns[...]
                // lookup below is used without a null check.
                luEdit.Properties.PopulateColumns();
                luEdit.Properties.Columns["ReportKey"].Visible = false;
                luEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                luEdit.Properties.Columns["CreateDate"].Visible = false;
                luEdit.Properties.Columns["CreateTime"].Visible = false;
                luEdit.Properties.Columns["Description"].Visible = false;
                luEdit.Properties.Columns["UserName"].Visible = false;
                luEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Stores the selected name under the same host-name key that the load and refresh paths
        /// read, so the choice becomes this machine's default; it also runs when code sets
        /// EditValue.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            //--------------------------------------------- Update PC Default Report
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Disposes the components container when one exists, then lets the base form release its
        /// own resources.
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
        /// Designer-style setup: it adjusts fonts, sizes, grid options and read-only behaviour on
        /// controls declared elsewhere in the class hierarchy, and attaches the button, lookup,
        /// Load and FormClosed handlers used above.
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(910, 381);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Size = new System.Drawing.Size(906, 334);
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
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 381);
            this.panelControl_Bottom.Size = new System.Drawing.Size(910, 81);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(448, 23);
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(727, 27);
            // 
            // MorooreHesabhaMoien_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 462);
            this.Name = "MorooreHesabhaMoien_stiUserReportForm";
            this.Text = "MorooreHesabhaMoien_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MorooreHesabhaMoien_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.MorooreHesabhaMoien_stiUserReportForm_Load);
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
