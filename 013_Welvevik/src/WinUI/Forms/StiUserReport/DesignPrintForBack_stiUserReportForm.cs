/*
 * Lets a user manage Stimulsoft report designs stored in the database under one report key: list
 * them in a grid, create, edit, import, clone from a template file, delete, and pick one as this
 * machine's active design. The constructor loads the grid on a background task and separately
 * fills the lookup with the same records plus a fixed placeholder first row. The group's custom
 * buttons then dispatch by their Tag to each action. Designs travel as byte arrays, and most paths
 * save the design to a temporary .mrt file under the application's Report folder, read it back and
 * delete it before insert or update. The chosen lookup value is written per host name whenever it
 * changes, and the grid layout and window bounds are saved to per-user XML files on close unless
 * Restore was chosen.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.MODEL.DATA;


namespace Welvevik.WinUI.Forms.StiUserReport
{
    // مدیریت تنظیمات گزارش
    public partial class DesignPrintForBack_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Data-access objects created once in the constructor and shared by every action:
        /// m_CommonDA supplies the date and time values, m_StiUserReportDA reads and writes the
        /// report records, and m_MyPcDefaultDA stores the per-host choice of active design.
        /// </summary>
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        private Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Key passed to the constructor. Every query, insert and template path in this form is
        /// scoped by it, and it also forms the per-host setting name reportKey + "_RepDefaultName".
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the Restore button just before Close, so FormClosed skips saving and the
        /// layout files just deleted are not written again.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Per-user path of the grid layout XML; RefreshGrid restores from it and FormClosed saves
        /// to it.
        /// </summary>
        private string SavedGridViewLayoutFileName;

        // Save Frome And List Layout
        private string mListLayout;

        /// <summary>
        /// ندارد Property
        /// null => پارامتر از خارج تعریف نمیشود
        /// -----------------
        /// string ReportKey => کلید گزارش مورد نظر در سیستم
        /// </summary>
        public DesignPrintForBack_stiUserReportForm(string ReportKey)
        {
            // Grid layout and window position are kept in two per-user files, so SaveLayoutToXml
            // and CreateToXML on close write to separate files, and Restore deletes both.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\DesignPrintForBack_stiUserReportForm_Grid" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            // For a user with UserId 7, the two paths end in
            // DesignPrintForBack_stiUserReportForm_Grid7.xml and
            // DesignPrintForBack_stiUserReportForm7.xml inside SplashForm.mySaveLayoutPath.
            mListLayout = SplashForm.mySaveLayoutPath + "\\DesignPrintForBack_stiUserReportForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            // Controls must exist before the title, grid and lookup are touched below; the
            // designer-set title is then replaced by the Persian text.
            InitializeComponent();
            //--------------
            this.Text = ("طراحی گزارش توسط کاربر - چاپ اقلام فاکتور مشتری");
            this.m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            this.m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            this.m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();

            this.reportKey = ReportKey;
            // RefreshGrid is async void, so this call returns at its first await. The constructor
            // goes on to fill the lookup while the grid data loads on a thread-pool thread, and
            // RefreshGrid hides this loading panel when it resumes.
            this.gridView1.ShowLoadingPanel();
            this.RefreshGrid();
            //--------------------
            DataSet reportDS = new DataSet();
            // The lookup gets its own read of the records, separate from the grid's, so the
            // placeholder row inserted below never appears in the grid.
            reportDS = this.m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
            // Without the table the lookup is left unbound and no active design is selected.
            if (reportDS.Tables["stiUserReportDT"] == null) return;
            // The placeholder row carries only ReportKey and the fixed name. Inserting it at index
            // 0 makes it the first entry, which the fallback at the end relies on.
            DataRow newRow = reportDS.Tables["stiUserReportDT"].NewRow();
            newRow["ReportKey"] = this.reportKey;
            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            reportDS.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
            //
            this.lookUpEdit_ActiveReport.Properties.DataSource = reportDS.Tables["stiUserReportDT"];
            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Value and display are both ReportName, so EditValue and the stored per-host setting
            // are plain names.
            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            //------------------
            string myDefaultValue = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
            if (myDefaultValue != "")
            {
                // Setting EditValue raises EditValueChanged when the value changes, which writes
                // the same name back to the per-host setting.
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDefaultValue);
            }
            else
            {
                // Rows[0] is the placeholder inserted above. For example, with no stored setting
                // and records A.mrt and B.mrt, the lookup shows the placeholder name, not A.mrt.
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(reportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }
        //---------------------------------------
        private async void RefreshGrid()
        {
            // The view caption copies the form title, which is set before RefreshGrid runs.
            this.gridView1.ViewCaption = this.Text;
            // The query runs off the UI thread; the code after the await resumes on the UI thread
            // through the Windows Forms synchronization context, so the grid can be touched below.
            DataSet ds = await Task.Run(() => { return GetData(); });

            // The panel is hidden before the table check so it does not stay visible when no table
            // came back.
            gridView1.HideLoadingPanel();
            // A failed read has already shown its message and leaves no table.
            if (ds.Tables["stiUserReportDT"] == null)
                return;
            gridControl1.DataSource = ds.Tables["stiUserReportDT"];
            // ForceInitialize builds the columns from the bound table now, so the lookups by
            // column name below find them; each named column must be present in the table.
            gridControl1.ForceInitialize();
            //----------
            this.gridView1.Columns["ReportKey"].Visible = false;
            this.gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;
            //
            this.gridView1.Columns["StiReportFileStream"].Visible = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;
            //
            this.gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            this.gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            this.gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            this.gridView1.Columns["Description"].Caption = "توضیحات";
            this.gridView1.Columns["UserName"].Caption = "نام کاربر";

            try
            {
                // The saved layout is applied after the columns are set up. A missing file leaves
                // this setup as it is, and a read failure is only reported while the grid stays
                // bound.
                if (File.Exists(this.SavedGridViewLayoutFileName))
                {
                    this.gridControl1.MainView.RestoreLayoutFromXml(this.SavedGridViewLayoutFileName);
                }
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, e.Message);
            }

        }
        /// <summary>
        /// Runs on the thread-pool thread started by RefreshGrid, so it touches only the
        /// data-access object and reportKey, never a control.
        /// </summary>
        private DataSet GetData()
        {
            return this.m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
        }
        //---------------------------------------
        private void DesignPrintForBack_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int Left = 0;
            int Top = 0;
            int Height = 0;
            int Width = 0;
            // ReadFromXML fills the four values from the per-user window file, and the bounds are
            // applied only when both height and width are positive.
            ReadFromXML(mListLayout, out Left, out Top, out Height, out Width);
            if (Height > 0 && Width > 0)
            {
                // Negative coordinates are clamped to 0; for example, a saved Left of -8 places
                // the form at 0. Width and height are applied as read.
                this.Left = Left < 0 ? 0 : Left;
                this.Top = Top < 0 ? 0 : Top;
                this.Height = Height;
                this.Width = Width;
            }
            //----------------
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) { this.TopMost = true; }
        }

        //---------------------------------------
        private void groupControl_UserReport_CustomButtonClick(object sender,
                                            DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The button's Tag selects action 0 to 6. Convert.ToInt32 turns a null Tag into 0,
            // which runs New Report, and a Tag outside 0 to 6 matches no case and does nothing.
            int myTag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (myTag)
            {
                case 0:
                    #region "New Report"
                    {
                        // The name form is disposed when this if statement ends; Cancel leaves
                        // everything unchanged.
                        using (RequsetStiReportFileNameForm myRequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(this.reportKey))
                        if (myRequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                        {
                            // DontAskSaveReport is a static designer setting, so it stays set for
                            // every designer opened later in the process; saving is handled by the
                            // code after Design returns.
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

                            StiReport myReport = new StiReport();
                            // Assemblies the report's script code is compiled against; the edit
                            // and clone paths give the same list.
                            myReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            // The data set is registered for its schema. The listed columns are
                            // removed first so the designer dictionary does not offer them, and
                            // because DataColumnCollection.Remove throws for an absent name,
                            // Kitchen_DataSet must contain each of them.
                            Kitchen_DataSet myDataSet = new Kitchen_DataSet();
                            myDataSet.DataSetName = "جدول اطلاعات آشپزخانه";
                            myDataSet.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerId");
                            myDataSet.Tables["اطلاعات طرف حساب"].Columns.Remove("Mandeh");
                            myDataSet.Tables["اطلاعات فاکتور"].Columns.Remove("PlaceId");
                            myDataSet.Tables["اطلاعات فاکتور"].Columns.Remove("KitchenId");

                            myReport.RegData(myDataSet);
                            // The report is compiled and rendered once against the empty data set
                            // before Synchronize aligns its dictionary with the registered tables.
                            myReport.Compile();
                            myReport.Render();
                            myReport.Dictionary.Synchronize();

                            // The designer opens with this form as owner. The lines below run
                            // after it returns, and in this path the design is stored without
                            // asking.
                            myReport.Design(true, this);


                            Welvevik.MODEL.DATA.StiUserReportDATA myStiUserReportDATA = new StiUserReportDATA();
                            myStiUserReportDATA.ReportKey = this.reportKey;
                            // Here .mrt is appended to the entered name, so a name of Invoice is
                            // stored as Invoice.mrt; the clone path stores the entered name as it
                            // is.
                            myStiUserReportDATA.ReportName = myRequsetStiReportFileNameForm.myReportFileName + ".mrt";
                            myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            // CreateDate is today's date passed through MiladiToShamsi and back
                            // through ShamsiToMiladi; CreateTime comes from CurrentTimeLong.
                            string myPersianDate = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                            myStiUserReportDATA.CreateDate = this.m_CommonDA.ShamsiToMiladi(myPersianDate);
                            myStiUserReportDATA.CreateTime = this.m_CommonDA.CurrentTimeLong();
                            // Description records this form's title.
                            myStiUserReportDATA.Description = this.Text;
                            //--------insert to DB
                            try
                            {
                                // A report is saved to a temporary file under the Report folder,
                                // read back as bytes and deleted, because the database stores
                                // bytes, not a path. The Report folder is created first if it
                                // does not exist.
                                Directory.CreateDirectory(Application.StartupPath + "\\Report");
                                string tempFilePath = Application.StartupPath + "\\Report\\" + myRequsetStiReportFileNameForm.myReportFileName + ".mrt";
                                myReport.Save(tempFilePath);
                                myStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tempFilePath);
                                // Delete File
                                File.Delete(tempFilePath);
                                // Insert To DB
                                if (this.m_StiUserReportDA.Insert(myStiUserReportDATA))
                                {
                                    // Refresh
                                    this.gridView1.ShowLoadingPanel();
                                    // RefreshGrid is not awaited, so the lookup below is rebuilt
                                    // while the grid reloads. This rebuild repeats the
                                    // constructor's without the missing-table check, so a missing
                                    // table throws here and is reported by the catch below.
                                    this.RefreshGrid();
                                    //---LookUpEdit
                                    {
                                        // Clearing DataSource first detaches the old table before
                                        // the new one, which now includes the new record, is
                                        // bound.
                                        this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        //
                                        DataSet reportDS = new DataSet();
                                        reportDS = this.m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
                                        DataRow newRow = reportDS.Tables["stiUserReportDT"].NewRow();
                                        newRow["ReportKey"] = this.reportKey;
                                        newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        reportDS.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
                                        //
                                        this.lookUpEdit_ActiveReport.Properties.DataSource = reportDS.Tables["stiUserReportDT"];
                                        this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        //---
                                        string myDefaultValue = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                        if (myDefaultValue != "")
                                        {
                                            this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDefaultValue);
                                        }
                                        else
                                        {
                                            this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(reportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failure before Insert leaves the database unchanged, and the
                                // designed report is not stored.
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }

                        }
                    }
                    break;
                #endregion
                case 1:
                    #region "Edite Report"
                    {
                        // Only a real data row is acted on. With no focused row, the auto-filter
                        // row or a group row, the click does nothing.
                        int rowHandle = this.gridView1.FocusedRowHandle;
                        if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle
                            && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle
                            && this.gridView1.IsDataRow(rowHandle))
                        {
                            //---
                            string myReportKey = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                            string myReportName = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));
                            // The record is re-read from the database rather than taken from the
                            // grid, so a design removed by another user since the last refresh is
                            // reported and the grid is reloaded.
                            Welvevik.MODEL.DATA.StiUserReportDATA stiUserReportDATA = this.m_StiUserReportDA.GetByReportName(myReportKey, myReportName);
                            if (stiUserReportDATA == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                this.gridView1.ShowLoadingPanel();
                                this.RefreshGrid();
                                return;
                            }
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            StiReport myReport = new StiReport();
                            try
                            {
                                // The stored bytes are loaded first. The assembly list and data
                                // set are then set as for a new report, without Compile or Render
                                // before designing.
                                myReport.Load(stiUserReportDATA.StiReportFileStream);
                                myReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                Kitchen_DataSet myDataSet = new Kitchen_DataSet();
                                myDataSet.DataSetName = "جدول اطلاعات آشپزخانه";
                                myDataSet.Tables["اطلاعات طرف حساب"].Columns.Remove("Mandeh");
                                myDataSet.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerId");
                                myDataSet.Tables["اطلاعات فاکتور"].Columns.Remove("PlaceId");
                                myDataSet.Tables["اطلاعات فاکتور"].Columns.Remove("KitchenId");

                                myReport.RegData(myDataSet);
                                myReport.Dictionary.Synchronize();
                                myReport.Design(true, this);
                                // After the designer closes, the user decides whether to keep the
                                // changes; No discards them and leaves the grid as it is.
                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    try
                                    {
                                        // The temp file takes the stored ReportName, and the
                                        // folder is created from the path itself in case Report
                                        // does not exist.
                                        string tempFilePath = Application.StartupPath + "\\Report\\" + myReportName;
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tempFilePath));
                                        myReport.Save(tempFilePath);
                                        stiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tempFilePath);
                                        // Delete File
                                        File.Delete(tempFilePath);
                                        //----------
                                        int myResultStatus = 0;
                                        // A non-zero status is reported to the user as a change
                                        // made by another user.
                                        this.m_StiUserReportDA.Update(stiUserReportDATA, out myResultStatus);
                                        if (myResultStatus != 0)
                                        {
                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" +
                                                                                                    "لطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                    }

                                    // The grid is reloaded after a Yes, whatever the update
                                    // result.
                                    this.gridView1.ShowLoadingPanel();
                                    this.RefreshGrid();
                                }
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
                #endregion
                case 2:
                    #region " Delete Report"
                    {
                        // Same focused-row rule as Edit.
                        int rowHandle = this.gridView1.FocusedRowHandle;
                        if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle
                            && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle
                            && this.gridView1.IsDataRow(rowHandle))
                        {
                            //---
                            string myReportKey = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                            string myReportName = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));
                            // Check Is Exists
                            if (this.m_StiUserReportDA.GetByReportName(myReportKey, myReportName) == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                this.gridView1.ShowLoadingPanel();
                                this.RefreshGrid();
                                return;
                            }
                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                // Check Is Exists
                                if (this.m_StiUserReportDA.GetByReportName(myReportKey, myReportName) == null)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    this.gridView1.ShowLoadingPanel();
                                    this.RefreshGrid();
                                    return;
                                }
                                // Delete
                                this.m_StiUserReportDA.Delete(myReportKey, myReportName);
                                //----------
                                this.gridView1.ShowLoadingPanel();
                                // The grid and lookup are rebuilt right after Delete.
                                this.RefreshGrid();
                                //---LookUpEdit
                                {
                                    this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    //
                                    DataSet reportDS = new DataSet();
                                    reportDS = this.m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
                                    DataRow newRow = reportDS.Tables["stiUserReportDT"].NewRow();
                                    newRow["ReportKey"] = this.reportKey;
                                    newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    reportDS.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
                                    //
                                    this.lookUpEdit_ActiveReport.Properties.DataSource = reportDS.Tables["stiUserReportDT"];
                                    this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    //---
                                    string myDefaultValue = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                    // A stored choice naming the deleted design is not restored.
                                    // For example, with setting A.mrt and A.mrt just deleted, the
                                    // placeholder row is selected and, through EditValueChanged,
                                    // becomes the new per-host setting.
                                    if (myDefaultValue != "" && SafeFarsiStr(myDefaultValue) != SafeFarsiStr(myReportName))
                                    {
                                        this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDefaultValue);
                                    }
                                    else
                                    {
                                        this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(reportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                            }
                        }
                    }
                    break;
                #endregion
                case 3:
                    #region " Upload Report"
                    {
                        // If creating the Report folder fails, the error is shown but the dialog
                        // still opens with that initial directory.
                        string tempReportPath = Application.StartupPath + "\\Report";
                        if (!Directory.Exists(tempReportPath))
                        {
                            try
                            {
                                Directory.CreateDirectory(tempReportPath);
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                            }
                        }
                        this.xtraOpenFileDialog1.InitialDirectory = tempReportPath;
                        // Exactly one existing .mrt file can be picked.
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
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                                return;
                            }
                            // Names longer than 50 characters are refused, and nothing is imported;
                            // the form stays open.
                            if (this.xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                return;
                            }
                            //
                            Welvevik.MODEL.DATA.StiUserReportDATA myStiUserReportDATA = new StiUserReportDATA();
                            myStiUserReportDATA.ReportKey = this.reportKey;
                            // The file name without its folder, extension included, becomes
                            // ReportName; for example, C:\x\Sales.mrt is stored as Sales.mrt.
                            myStiUserReportDATA.ReportName = this.xtraOpenFileDialog1.SafeFileName;
                            myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            string myPersianDate = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                            myStiUserReportDATA.CreateDate = this.m_CommonDA.ShamsiToMiladi(myPersianDate);
                            myStiUserReportDATA.CreateTime = this.m_CommonDA.CurrentTimeLong();
                            myStiUserReportDATA.Description = this.Text;
                            //
                            string mReportFilePath = ((string)(this.xtraOpenFileDialog1.FileName));
                            try
                            {
                                // A read failure ends the import before anything is inserted.
                                myStiUserReportDATA.StiReportFileStream = (byte[])File.ReadAllBytes(mReportFilePath);
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                                return;
                            }

                            //--- insert to DB
                            if (this.m_StiUserReportDA.Insert(myStiUserReportDATA))
                            {
                                try
                                {
                                    // The file is opened in the designer only after a successful
                                    // insert. The record first holds the file's bytes and is then
                                    // overwritten with whatever the designer produced.
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

                                    StiReport myStiReport = new StiReport();
                                    // The report is loaded from the picked path on disk, not from
                                    // the inserted bytes, and no data set is registered for this
                                    // design session.
                                    myStiReport.Load(((string)(this.xtraOpenFileDialog1.FileName)));
                                    myStiReport.Design(true, this);
                                    // The just-inserted record is fetched by key and name so
                                    // Update receives it as stored; SaveToByteArray takes the
                                    // place of the temp-file round trip used in the other paths.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, myStiUserReportDATA.ReportName);
                                    importedData.StiReportFileStream = myStiReport.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);
                                    //-----
                                    gridView1.ShowLoadingPanel();
                                    this.RefreshGrid();
                                    //---LookUpEdit
                                    {
                                        this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        //
                                        DataSet reportDS = new DataSet();
                                        reportDS = this.m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
                                        DataRow newRow = reportDS.Tables["stiUserReportDT"].NewRow();
                                        newRow["ReportKey"] = this.reportKey;
                                        newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        reportDS.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
                                        //
                                        this.lookUpEdit_ActiveReport.Properties.DataSource = reportDS.Tables["stiUserReportDT"];
                                        this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        //---
                                        string myDefaultValue = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                        if (myDefaultValue != "")
                                        {
                                            this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDefaultValue);
                                        }
                                        else
                                        {
                                            this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(reportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }
                            }
                        }

                    }
                    break;
                #endregion
                case 4:
                    #region "Clone Default Report"
                    {
                        // The template under ReportNULL named after reportKey is copied into
                        // Report under the same name, overwriting an earlier copy, and the
                        // designer then works on that copy.
                        string myDefaultReportClone = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                        string myDefaultReport = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                        string tempReportPath = Application.StartupPath + "\\Report";
                        if (File.Exists(myDefaultReportClone))
                        {
                            try
                            {
                                // Check Path is Exists
                                if (!Directory.Exists(tempReportPath))
                                {
                                    // A newly created Report folder grants the built-in Users
                                    // group full control, inherited by its files and subfolders;
                                    // an existing folder keeps its rights.
                                    DirectoryInfo tempDirectoryInfo = Directory.CreateDirectory(tempReportPath);
                                    DirectorySecurity tempDirectorySecurity = Directory.GetAccessControl(tempReportPath);
                                    SecurityIdentifier myIdenty = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                    FileSystemAccessRule readRule = new FileSystemAccessRule(myIdenty, FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow);
                                    tempDirectorySecurity.AddAccessRule(readRule);
                                    Directory.SetAccessControl(tempReportPath, tempDirectorySecurity);
                                }
                                // Clone
                                File.Copy(myDefaultReportClone, myDefaultReport, true);
                                //--- Save Dialog
                                using (RequsetStiReportFileNameForm myRequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(this.reportKey))
                                if (myRequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                                {
                                    // Design
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

                                    // When the name dialog is cancelled, the copied file stays in
                                    // Report and nothing is stored.
                                    StiReport myReport = new StiReport();
                                    myReport.Load(myDefaultReport);
                                    myReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                    Kitchen_DataSet myDataSet = new Kitchen_DataSet();
                                    myDataSet.DataSetName = "جدول اطلاعات آشپزخانه";
                                    myDataSet.Tables["اطلاعات طرف حساب"].Columns.Remove("Mandeh");
                                    myDataSet.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerId");
                                    myDataSet.Tables["اطلاعات فاکتور"].Columns.Remove("PlaceId");
                                    myDataSet.Tables["اطلاعات فاکتور"].Columns.Remove("KitchenId");

                                    myReport.RegData(myDataSet);
                                    myReport.Dictionary.Synchronize();

                                    myReport.Design(true, this);
                                    // On No the copy stays in Report and nothing is inserted. On
                                    // Yes the copy is deleted before the design is saved under the
                                    // entered name.
                                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        // Delete File
                                        File.Delete(myDefaultReport);
                                        //--------
                                        Welvevik.MODEL.DATA.StiUserReportDATA myStiUserReportDATA = new StiUserReportDATA();
                                        myStiUserReportDATA.ReportKey = this.reportKey;
                                        // The entered name is stored without an added extension,
                                        // unlike New Report.
                                        myStiUserReportDATA.ReportName = myRequsetStiReportFileNameForm.myReportFileName;
                                        myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                        string myPersianDate = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        myStiUserReportDATA.CreateDate = this.m_CommonDA.ShamsiToMiladi(myPersianDate);
                                        myStiUserReportDATA.CreateTime = this.m_CommonDA.CurrentTimeLong();
                                        myStiUserReportDATA.Description = this.Text;
                                        //--------insert to DB
                                        string tempFilePath = Application.StartupPath + "\\Report\\" + myRequsetStiReportFileNameForm.myReportFileName;
                                        myReport.Save(tempFilePath);
                                        myStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tempFilePath);
                                        // Delete File
                                        File.Delete(tempFilePath);
                                        // Insert To DB
                                        if (this.m_StiUserReportDA.Insert(myStiUserReportDATA))
                                        {
                                            // Refresh
                                            this.gridView1.ShowLoadingPanel();
                                            this.RefreshGrid();
                                            //---LookUpEdit
                                            {
                                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                                //
                                                DataSet reportDS = new DataSet();
                                                reportDS = this.m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
                                                DataRow newRow = reportDS.Tables["stiUserReportDT"].NewRow();
                                                newRow["ReportKey"] = this.reportKey;
                                                newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                                reportDS.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
                                                //
                                                this.lookUpEdit_ActiveReport.Properties.DataSource = reportDS.Tables["stiUserReportDT"];
                                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                                //---
                                                string myDefaultValue = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                                if (myDefaultValue != "")
                                                {
                                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDefaultValue);
                                                }
                                                else
                                                {
                                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(reportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Errors from creating the folder, setting its rights, copying,
                                // designing or inserting are all reported here.
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }//if (File.Exists(myDefaultReportClone))
                        else
                        {
                            // Without the template nothing is copied or designed.
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :" + "\n\n" + "فایل پیش فرض در مسیر نرم افزار یافت نشد");
                            return;
                        }
                    }
                    break;
                #endregion
                case 5:
                    #region " Preview Report"
                    {
                        // Shows the grid as currently displayed in the ribbon print preview.
                        this.gridView1.ShowRibbonPrintPreview();
                    }
                    break;
                #endregion
                case 6:
                    #region " Restore To Deafult"
                    // Confirming deletes both layout files and closes the form, so the next
                    // opening uses the designer layout and window bounds.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // Both layout files are deleted. File.Delete does not throw when a
                            // file is missing.
                            File.Delete(this.SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            this._RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
                #endregion
            }
        }

        //---------------------------------------
        private void DesignPrintForBack_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After Restore nothing is saved; otherwise the files just deleted would be written
            // again with the current layout.
            if (this._RestoreFormClick)
            {
                return;
            }
            try
            {
                // The grid layout and the window position are saved to separate files.
                this.gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);
                // A maximized or minimized form saves RestoreBounds, its normal size and position,
                // so the next Load restores a normal window.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // CreateToXML takes X, Y, Height and Width in the same order in which ReadFromXML
                // returns Left, Top, Height and Width.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, exc.Message);
            }
        }

        //---------------------------------------
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit mylookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (mylookUpEdit != null)
            {
                // PopulateColumns rebuilds the drop-down columns from the bound table on every
                // opening, so the hiding and caption below must follow it each time.
                mylookUpEdit.Properties.PopulateColumns();
                mylookUpEdit.Properties.Columns["ReportKey"].Visible = false;
                mylookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                mylookUpEdit.Properties.Columns["CreateDate"].Visible = false;
                mylookUpEdit.Properties.Columns["CreateTime"].Visible = false;
                mylookUpEdit.Properties.Columns["Description"].Visible = false;
                mylookUpEdit.Properties.Columns["UserName"].Visible = false;
                // Of the columns named here, only ReportName stays visible, under a Persian
                // caption.
                mylookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Stores the selected name for this host under reportKey + "_RepDefaultName"; the
            // constructor and each lookup rebuild read it back to preselect the active design.
            this.m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(),
                                                this.reportKey + "_RepDefaultName",
                                                SafeFarsiStr(Convert.ToString(this.lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
