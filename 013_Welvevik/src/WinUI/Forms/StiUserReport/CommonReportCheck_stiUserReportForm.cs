/*
 * Manages the user-designed Stimulsoft layouts stored for one report key. A grid lists the stored
 * layouts, and a lookup picks the layout name remembered as the default on this computer. Each
 * layout is kept in the database as the bytes of an .mrt file, and the create, edit, import and
 * clone buttons all open the designer modally and then Insert or Update those bytes through
 * StiUserReportDA. After an insert or delete, the grid reloads asynchronously through RefreshGrid
 * and the lookup is rebuilt with a placeholder row at its top; after an edit, only the grid
 * reloads. Per-user XML files keep the grid layout and window bounds across sessions, and the
 * reset button deletes them.
 */
namespace Welvevik.WinUI.Forms.StiUserReport
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Security.AccessControl;
    using System.Security.Principal;
    using System.Windows.Forms;
    using System.Xml;
    using DevExpress.Data;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Docking2010;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using Welvevik.MODEL.DA;
    using Welvevik.MODEL.DATA;
    using Welvevik.WinUI.Forms.stiDataSet;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Design;

    //------------------------------------------------------------
    public class CommonReportCheck_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        //------------------------------------------------------------
        #region Private Data Member

        CommonDA m_CommonDA;
        /// <summary>
        /// Data access for the stored layouts: list, fetch by key and name, insert, update with a
        /// concurrency result, and delete.
        /// </summary>
        StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Per-computer settings store, read and written under the lower-cased host name with the
        /// key reportKey + "_RepDefaultName".
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Report key whose layouts this form lists; it filters every query and is written into
        /// every new record.
        /// </summary>
        string reportKey;
        /// <summary>
        /// Set only by the reset button, so that FormClosed does not write the layout files back
        /// after they were deleted.
        /// </summary>
        bool _RestoreFormClick = false;
        /// <summary>
        /// Per-user file holding the grid's column layout, e.g. user id 7 gives
        /// "...\CommonReportCheck_stiUserReportFormGridView7.xml" under
        /// SplashForm.mySaveLayoutPath.
        /// </summary>
        string SavedGridViewLayoutFileName;
        /// <summary>
        /// Per-user file holding the window position and size, written by CreateToXML on close and
        /// read by ReadFromXML on load.
        /// </summary>
        string mListLayout;
        /// <summary>
        /// Container disposed in Dispose; it stays null unless components are added to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        //------------------------------------------------------------
        public CommonReportCheck_stiUserReportForm(string ReportKey)
        {
            // Both layout paths are built before InitializeComponent, so they are ready for the
            // Load and FormClosed handlers.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\CommonReportCheck_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + @"\CommonReportCheck_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            // reportKey must be assigned before RefreshGrid starts, because GetData queries by it
            // on a worker thread.
            reportKey = ReportKey;
            //--
            this.Text = @"طراحی گزارش توسط کاربر - گزارش عمومی لیست چکها";
            //--
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void, so it returns at its first await and the constructor goes
            // on to fill the lookup with its own synchronous query while the grid is still
            // loading.
            RefreshGrid();
            //--

            DataSet myDS = new DataSet();
            myDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // If the query produced no stiUserReportDT table, the constructor stops here and the
            // lookup keeps no data source.
            if (myDS.Tables["stiUserReportDT"] == null) return;
            // A placeholder row with only ReportKey and ReportName set is put at index 0, so the
            // lookup always offers a default entry ahead of the stored layouts.
            DataRow newDefaultDR = myDS.Tables["stiUserReportDT"].NewRow();
            newDefaultDR["ReportKey"] = reportKey;
            // Every report name put into the lookup, and every stored default compared with it,
            // goes through SafeFarsiStr.
            newDefaultDR["ReportName"] = SafeFarsiStr(@"طرح پیش فرض");
            myDS.Tables["stiUserReportDT"].Rows.InsertAt(newDefaultDR, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = myDS.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // ValueMember is ReportName, so EditValue holds a name string; that string is what the
            // EditValueChanged handler stores as this computer's default.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            //--
            string _myDefaultPath = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty stored value means no default was chosen on this host, so row 0, the
            // placeholder, is selected instead.
            if (_myDefaultPath != "")
            {
                //--
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_myDefaultPath);
                //--
            }
            else
            {
                //--
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                //--
            }
        }
        //------------------------------------------------------------
        async void RefreshGrid()
        {
            // The grid caption repeats the form title set in the constructor.
            gridView1.ViewCaption = this.Text;

            // GetData runs on the thread pool; the code after the await resumes on the UI thread,
            // where it binds the grid and hides the loading panel shown by every caller.
            System.Data.DataSet ds = await System.Threading.Tasks.Task.Run(() => GetData());
            gridView1.HideLoadingPanel();
            //--
            // A failed read has already shown its message and leaves no table.
            if (ds.Tables["stiUserReportDT"] == null)
                return;
            gridControl1.DataSource = ds.Tables["stiUserReportDT"];
            // ForceInitialize builds the grid columns from the new table at once, so the Columns
            // lookups below find them.
            gridControl1.ForceInitialize();
            //--
            this.gridView1.Columns["ReportKey"].Visible = false;
            this.gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            // ReportKey and StiReportFileStream are hidden and cannot be shown again or filtered
            // from the grid menus.
            this.gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;
            //--
            this.gridView1.Columns["StiReportFileStream"].Visible = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;
            //--
            this.gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            this.gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            this.gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            this.gridView1.Columns["Description"].Caption = "توضیحات";
            // These captions and hidden columns are the defaults; a saved per-user layout file, if
            // present, is restored over them just below.
            this.gridView1.Columns["UserName"].Caption = "نام کاربر";
            //--
            try
            {
                //-----------------------
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    //--
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                    //--
                }
                //-----------------------
            }
            catch (Exception exp)
            {
                // A layout file that cannot be read is reported and the grid keeps the defaults
                // set above.
                XtraMessageBox.Show(this, exp.Message);
            }
            //--
        }
        //------------------------------------------------------------
        DataSet GetData()
        {
            // Only reads m_StiUserReportDA and reportKey, so it touches no control while off the
            // UI thread.
            DataSet myDS = new DataSet();
            myDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            return myDS;
        }
        //------------------------------------------------------------
        private void CommonReportCheck_stiUserReportForm_Load(object sender, EventArgs e)
        {
            //--
            int fLeft = 0;
            int fTop = 0;
            int fHeight = 0;
            int fWidth = 0;
            // ReadFromXML fills the four values from the layout file; if it leaves height or width
            // at 0 or less, the designer size is kept.
            ReadFromXML(mListLayout, out fLeft, out fTop, out fHeight, out fWidth);
            if (fHeight > 0 && fWidth > 0)
            {
                // Negative coordinates are clamped to 0, e.g. a saved left of -8 places the form
                // at 0.
                this.Left = fLeft < 0 ? 0 : fLeft;
                this.Top = fTop < 0 ? 0 : fTop;
                this.Height = fHeight;
                this.Width = fWidth;
            }
            // TopMost is set only when "TopMost" occurs in SplashForm._Kit after its first
            // character, since IndexOf must return more than 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
            //--
        }
        //------------------------------------------------------------
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            //--
            int ButtonTag = Convert.ToInt32(e.Button.Properties.Tag);
            // The button Tag picks the action: 0 new layout, 1 edit, 2 delete, 3 import a file, 4
            // start from the default template, 5 print preview, 6 reset layout; any other tag does
            // nothing.
            switch (ButtonTag)
            {
                // New layout: ask for a name, design an empty report against the empty check
                // dataset, then store it without asking.
                case 0:
                    //--
                    RequsetStiReportFileNameForm frm = new RequsetStiReportFileNameForm(reportKey);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Suppresses the designer's own save prompt; the bytes are written to the
                        // database by this form instead.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        // Create new report instance
                        Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                        //--
                        report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        //--
                        CommonReportCheck_DataSet MyDS = new CommonReportCheck_DataSet();
                        MyDS.DataSetName = @"جدول اطلاعات چکها";
                        // Registering an empty typed dataset gives the designer the table schema
                        // to bind to, without data.
                        report.RegData(MyDS);
                        report.Compile();
                        report.Render();
                        //--
                        report.Dictionary.Variables.Add("", "ReportTitle", @"عنوان گزارش", typeof(string), "", false);
                        report.Dictionary.Variables.Add("", "Condition", @"شرط تاریخ سررسید", typeof(string), "", false);
                        report.Dictionary.Synchronize();
                        //--
                        // Show the report in the Designer.
                        report.Design(true, this);
                        //--
                        StiUserReportDATA MyStiUserReportDATA = new StiUserReportDATA();
                        MyStiUserReportDATA.ReportKey = this.reportKey;
                        // ".mrt" is appended here, so the stored name carries the extension that
                        // the name dialog leaves off.
                        MyStiUserReportDATA.ReportName = frm.myReportFileName + ".mrt";
                        MyStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // The current date goes through the two CommonDA conversions before being
                        // stored as CreateDate.
                        string myShamsiStrDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        MyStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(myShamsiStrDate);
                        MyStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        MyStiUserReportDATA.Description = this.Text;
                        //--
                        try
                        {
                            // The designer result is written to a temporary .mrt under
                            // StartupPath\Report, read back as bytes and deleted, so only the
                            // database keeps the layout.
                            string fileName = Application.StartupPath + @"\Report\" + frm.myReportFileName + ".mrt";
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(fileName));
                            report.Save(fileName);

                            MyStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(fileName);
                            File.Delete(fileName);

                            // Insert returns false without an exception here, and in that case
                            // neither the grid nor the lookup is refreshed.
                            if (m_StiUserReportDA.Insert(MyStiUserReportDATA))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                // Clearing the data source before rebinding makes the lookup take
                                // the newly queried table, which again gets the placeholder row at
                                // index 0.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet myDS = new DataSet();
                                myDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow newDefaultDR = myDS.Tables["stiUserReportDT"].NewRow();
                                newDefaultDR["ReportKey"] = reportKey;
                                newDefaultDR["ReportName"] = SafeFarsiStr(@"طرح پیش فرض");
                                myDS.Tables["stiUserReportDT"].Rows.InsertAt(newDefaultDR, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = myDS.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                //--
                                string _myDefaultPath = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (_myDefaultPath != "")
                                {
                                    //--
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_myDefaultPath);
                                    //--
                                }
                                else
                                {
                                    //--
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    //--
                                }
                            }

                        }
                        catch (Exception exp)
                        {
                            XtraMessageBox.Show(exp.Message);
                        }
                    }
                    frm.Dispose();
                    //--
                    break;

                // Edit: reload the focused layout from the database, design it, and on
                // confirmation write it back with a concurrency check.
                case 1:
                    //--
                    int SelectedRowHandle = this.gridView1.FocusedRowHandle;
                    // Only a real data row is accepted; no focus, the auto-filter row and group
                    // rows are ignored.
                    if (SelectedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && SelectedRowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && this.gridView1.IsDataRow(SelectedRowHandle))
                    {
                        // The key and name are read as display text from the hidden and visible
                        // columns and used together to fetch the record.
                        string ReportKey = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                        string ReportName = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));
                        //--
                        StiUserReportDATA tmpStiUserReportDATA = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                        // A null result means the row is no longer in the database, so the message
                        // is shown and the grid reloads.
                        if (tmpStiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        // Create new report instance
                        Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                        try
                        {
                            //--
                            report.Load(tmpStiUserReportDATA.StiReportFileStream);
                            //--
                            report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            //--
                            CommonReportCheck_DataSet MyDS = new CommonReportCheck_DataSet();
                            MyDS.DataSetName = @"جدول اطلاعات چکها";
                            report.RegData(MyDS);
                            //--
                            if (report.Dictionary.Variables["ReportTitle"] == null)
                                report.Dictionary.Variables.Add("", "ReportTitle", @"عنوان گزارش", typeof(string), "", false);
                            if (report.Dictionary.Variables["Condition"] == null)
                                report.Dictionary.Variables.Add("", "Condition", @"شرط تاریخ سررسید", typeof(string), "", false);
                            report.Dictionary.Synchronize();
                            //--
                            // Show the report in the Designer.
                            report.Design(true, this);

                            //--
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                //--
                                try
                                {
                                    // The temporary file uses the stored ReportName, which already
                                    // ends in ".mrt" for layouts created by case 0.
                                    string fileName = Application.StartupPath + @"\Report\" + ReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(fileName));
                                    report.Save(fileName);

                                    tmpStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(fileName);
                                    File.Delete(fileName);

                                    int I = 0;
                                    // Update reports through I; 0 means the write went through,
                                    // and any other value shows the changed-by-another-user
                                    // message.
                                    m_StiUserReportDA.Update(tmpStiUserReportDATA, out I);
                                    if (I != 0)
                                    {
                                        // optimistic concurrency
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception exp)
                                {
                                    XtraMessageBox.Show(exp.Message);
                                }
                                //--
                                gridView1.ShowLoadingPanel();
                                // The grid is reloaded whether the save succeeded, hit the
                                // concurrency check, or threw.
                                RefreshGrid();
                                //--
                            }
                            //--
                        }
                        catch (Exception exp)
                        {
                            XtraMessageBox.Show(exp.Message);
                        }
                        //--
                    }
                    //--
                    break;

                // Delete: the record is checked before the confirmation and again after it, since
                // it may have been removed while the dialog was open.
                case 2:
                    //--
                    int SelectedRowHandle2 = this.gridView1.FocusedRowHandle;
                    if (SelectedRowHandle2 != DevExpress.XtraGrid.GridControl.InvalidRowHandle && SelectedRowHandle2 != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && this.gridView1.IsDataRow(SelectedRowHandle2))
                    {
                        string ReportKey = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                        string ReportName = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));
                        //--
                        StiUserReportDATA tmpStiUserReportDATA = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                        if (tmpStiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        // This dialog has no owner argument, unlike the other messages in this
                        // case.
                        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            //--
                            StiUserReportDATA tmp2StiUserReportDATA = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                            if (tmp2StiUserReportDATA == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            //--
                            m_StiUserReportDA.Delete(ReportKey, ReportName);
                            //--
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            //--

                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet myDS = new DataSet();
                            myDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            DataRow newDefaultDR = myDS.Tables["stiUserReportDT"].NewRow();
                            newDefaultDR["ReportKey"] = reportKey;
                            newDefaultDR["ReportName"] = SafeFarsiStr(@"طرح پیش فرض");
                            myDS.Tables["stiUserReportDT"].Rows.InsertAt(newDefaultDR, 0);
                            lookUpEdit_ActiveReport.Properties.DataSource = myDS.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                            //--
                            string _myDefaultPath = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // If the stored default names the layout just deleted, the lookup
                            // falls back to row 0, the placeholder; otherwise the stored default
                            // is kept.
                            if (_myDefaultPath != "" && SafeFarsiStr(_myDefaultPath) != SafeFarsiStr(ReportName))
                            {
                                //--
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_myDefaultPath);
                                //--
                            }
                            else
                            {
                                //--
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                //--
                            }
                            //--
                        }
                    }
                    //--
                    break;
                // Import: the user picks an .mrt file, its bytes are inserted as a new layout,
                // then it is opened in the designer and the edited result replaces the stored
                // bytes.
                case 3:
                    //----------------------
                    string DirName = Application.StartupPath + @"\Report";
                    //--
                    if (!Directory.Exists(DirName))
                    {
                        try
                        {
                            // A failure to create the folder is only reported; the file dialog
                            // still opens with it as the starting directory.
                            DirectoryInfo di = Directory.CreateDirectory(DirName);
                        }
                        catch (Exception exp)
                        {
                            XtraMessageBox.Show(this, exp.Message);
                        }
                    }
                    //--
                    xtraOpenFileDialog1.InitialDirectory = DirName;
                    xtraOpenFileDialog1.Filter = @"Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";

                    //--
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;
                    //--
                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // SafeFileName is the name without its folder, so the stored ReportName
                        // keeps the file's own extension, e.g. "Checks.mrt".
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }
                        // The name is stored as ReportName, so names longer than 50 characters are
                        // refused; nothing is imported and the form stays open.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }
                        //--
                        StiUserReportDATA MyStiUserReportDATA = new StiUserReportDATA();
                        MyStiUserReportDATA.ReportKey = this.reportKey;
                        MyStiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                        MyStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string myShamsiStrDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        MyStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(myShamsiStrDate);
                        MyStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        MyStiUserReportDATA.Description = this.Text;
                        string fileName = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // If the file cannot be read, the method returns before anything is
                            // inserted.
                            MyStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(fileName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        //--
                        if (m_StiUserReportDA.Insert(MyStiUserReportDATA))
                        {
                            try
                            {
                                //--
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                // Create new report instance
                                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                                // The designer opens the file from disk, not the inserted bytes,
                                // and its result is serialized with SaveToByteArray instead of
                                // through a temporary file.
                                report.Load(xtraOpenFileDialog1.FileName);
                                // Show the report in the Designer.
                                report.Design(true, this);
                                // The new record is fetched again by key and name so that Update
                                // works on the stored row; a null result here throws inside the
                                // try and is shown by the catch below.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, MyStiUserReportDATA.ReportName);
                                importedData.StiReportFileStream = report.SaveToByteArray();
                                int importBusy;
                                // importBusy receives the concurrency result, and this case does
                                // not read it.
                                m_StiUserReportDA.Update(importedData, out importBusy);
                                //--
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet myDS = new DataSet();
                                myDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow newDefaultDR = myDS.Tables["stiUserReportDT"].NewRow();
                                newDefaultDR["ReportKey"] = reportKey;
                                newDefaultDR["ReportName"] = SafeFarsiStr(@"طرح پیش فرض");
                                myDS.Tables["stiUserReportDT"].Rows.InsertAt(newDefaultDR, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = myDS.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                //--
                                string _myDefaultPath = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (_myDefaultPath != "")
                                {
                                    //--
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_myDefaultPath);
                                    //--
                                }
                                else
                                {
                                    //--
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    //--
                                }
                            }
                            catch (Exception exp)
                            {
                                XtraMessageBox.Show(exp.Message);
                            }
                        }
                        //--
                    }
                    //----------------------
                    break;
                // Clone the default template: StartupPath\ReportNULL\{reportKey}.mrt is copied
                // over StartupPath\Report\{reportKey}.mrt, and the copy is designed and saved
                // under a new name.
                case 4:
                    //----------------------
                    string DefaultFilePath = Application.StartupPath + @"\ReportNULL\" + reportKey + ".mrt";
                    string WorkingFilePath = Application.StartupPath + @"\Report\" + reportKey + ".mrt";
                    string WorkingDir = Application.StartupPath + @"\Report";

                    // Without the template file, nothing is done apart from the message in the
                    // else branch.
                    if (File.Exists(DefaultFilePath))
                    {
                        try
                        {
                            if (!Directory.Exists(WorkingDir))
                            {
                                // When the Report folder is first created here, it gets an
                                // inherited full-control allow rule for the local Builtin Users
                                // group; the variable named Everyone holds that group's SID.
                                DirectoryInfo di = Directory.CreateDirectory(WorkingDir);
                                SecurityIdentifier Everyone = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                DirectorySecurity d_acl = Directory.GetAccessControl(WorkingDir); // Get a DirectorySecurity object that represents the current security settings.
                                FileSystemAccessRule fullControl = new
                                FileSystemAccessRule(Everyone,
                                                     FileSystemRights.FullControl, 
                                                     InheritanceFlags.ObjectInherit |InheritanceFlags.ContainerInherit,
                                                     PropagationFlags.None,
                                                     AccessControlType.Allow);
                                d_acl.AddAccessRule(fullControl);
                                Directory.SetAccessControl(WorkingDir, d_acl);
                            }
                            // Copy overwrites any working copy left by an earlier run of this
                            // case.
                            File.Copy(DefaultFilePath, WorkingFilePath, true);

                            RequsetStiReportFileNameForm frmR = new RequsetStiReportFileNameForm(reportKey);
                            // The name dialog is shown after the copy, so cancelling it still
                            // leaves the working copy on disk.
                            if (frmR.ShowDialog() == DialogResult.OK)
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                // Create new report instance
                                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                                // Load report from file
                                report.Load(WorkingFilePath);
                                //--
                                report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                //--
                                CommonReportCheck_DataSet MyDS = new CommonReportCheck_DataSet();
                                MyDS.DataSetName = @"جدول اطلاعات چکها";
                                report.RegData(MyDS);
                                //--
                                report.Dictionary.Variables.Add("", "ReportTitle", @"عنوان گزارش", typeof(string), "", false);
                                // The template gets both variables unconditionally, as a new
                                // report does in case 0.
                                report.Dictionary.Variables.Add("", "Condition", @"شرط تاریخ سررسید", typeof(string), "", false);
                                report.Dictionary.Synchronize();
                                //--
                                // Show the report in the Designer.
                                report.Design(true, this);
                                //--
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // Only the Yes answer deletes the working copy; after No it
                                    // stays until the next copy overwrites it.
                                    File.Delete(WorkingFilePath);
                                    //--
                                    StiUserReportDATA MyStiUserReportDATA = new StiUserReportDATA();
                                    MyStiUserReportDATA.ReportKey = this.reportKey;
                                    // Unlike case 0, no ".mrt" is appended, so the stored name is
                                    // exactly what the dialog returned.
                                    MyStiUserReportDATA.ReportName = frmR.myReportFileName;
                                    MyStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string myShamsiStrDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    MyStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(myShamsiStrDate);
                                    MyStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    MyStiUserReportDATA.Description = this.Text;
                                    //--
                                    string tmpFileName = Application.StartupPath + @"\Report\" + frmR.myReportFileName;
                                    report.Save(tmpFileName);

                                    MyStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tmpFileName);
                                    File.Delete(tmpFileName);

                                    if (m_StiUserReportDA.Insert(MyStiUserReportDATA))
                                    {
                                        //--
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet myDS = new DataSet();
                                        myDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow newDefaultDR = myDS.Tables["stiUserReportDT"].NewRow();
                                        newDefaultDR["ReportKey"] = reportKey;
                                        newDefaultDR["ReportName"] = SafeFarsiStr(@"طرح پیش فرض");
                                        myDS.Tables["stiUserReportDT"].Rows.InsertAt(newDefaultDR, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = myDS.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        //--
                                        string _myDefaultPath = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (_myDefaultPath != "")
                                        {
                                            //--
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_myDefaultPath);
                                            //--
                                        }
                                        else
                                        {
                                            //--
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                            //--
                                        }
                                        //--
                                    }
                                }
                            }
                            // frmR is disposed only when no exception occurred before this line.
                            frmR.Dispose();
                        }
                        catch (Exception exp)
                        {
                            XtraMessageBox.Show(exp.Message);
                        }
                        //--
                    }
                    else
                    {
                        // The message is shown with this form as owner and the handler returns.
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                    //----------------------
                    break;
                case 5:
                    // Opens a print preview of the grid as currently filtered and arranged.
                    gridView1.ShowRibbonPrintPreview();
                    break;
                // Reset: both layout files are deleted and the form closes, so the next opening
                // uses the designer's grid layout and size.
                case 6:
                    //--
                    // Reset Form Layout to Default -----------

                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // File.Delete does not throw when the file is absent, so a reset
                            // without saved files still reaches Close.
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);

                            // The flag must be set before Close, because FormClosed reads it to
                            // skip writing the layout back.
                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception exp)
                        {
                            XtraMessageBox.Show(exp.Message);
                        }
                    }

                    break;
                default:
                    break;
            }
            //--
        }
        //------------------------------------------------------------
        private void CommonReportCheck_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After a reset, the deleted layout files are not recreated on this close.
            if (_RestoreFormClick == true)
                return;
            //-----------------------
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When the form is minimized or maximized, RestoreBounds is saved, so the next
                // Load restores the normal-window size.
                System.Drawing.Rectangle bounds = this.WindowState == System.Windows.Forms.FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // Values are written in the order X, Y, Height, Width, the same order in which
                // Load reads them back.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
            //-----------------------
        }
        //------------------------------------------------------------
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                // Columns are rebuilt from the current data source each time the popup opens,
                // since the table is replaced after every insert or delete; only ReportName stays
                // visible.
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["ReportKey"].Visible = false;
                edit.Properties.Columns["StiReportFileStream"].Visible = false;
                edit.Properties.Columns["CreateDate"].Visible = false;
                edit.Properties.Columns["CreateTime"].Visible = false;
                edit.Properties.Columns["Description"].Visible = false;
                edit.Properties.Columns["UserName"].Visible = false;
                edit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }
        //------------------------------------------------------------
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Whatever name the lookup now shows is stored as this host's default, including
            // values set from code by the constructor and the button handlers.
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
        //------------------------------------------------------------
        #region Windows Form Designer generated code
        //-----------------------
        protected override void Dispose(bool disposing)
        {
            // Only the container is disposed here; the base form handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //-----------------------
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(901, 384);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.gridControl1.Size = new System.Drawing.Size(897, 337);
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
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.RowHeight = 24;
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 384);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(901, 66);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(302, 19);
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(605, 22);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            // 
            // CommonReportCheck_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(901, 450);
            this.Name = "CommonReportCheck_stiUserReportForm";
            this.Text = "CommonReportCheck_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CommonReportCheck_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.CommonReportCheck_stiUserReportForm_Load);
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
        //-----------------------
        #endregion
    }
    //------------------------------------------------------------
}
//------------------------------------------------------------------
