/*
 * Manages the stored report designs for one report key, all built on the SanadA4Paper_DataSet
 * schema. A grid lists the designs, and a group of buttons creates, edits, imports, deletes and
 * seeds designs from a template file. A lookup picks the active design for each machine. After
 * each change the grid is reloaded through RefreshGrid, and the lookup is rebuilt with a fixed
 * default entry at index 0. It is then reselected from the value MyPcDefaultDA keeps under the
 * lowercased host name. Grid layout and window bounds are saved to two per-user XML files when the
 * form closes and read back when it loads.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using System.IO;
using System.Security.Principal;
using System.Security.AccessControl;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Controls and helpers such as gridView1, lookUpEdit_ActiveReport, xtraOpenFileDialog1,
    /// SafeFarsiStr, ReadFromXML and CreateToXML are not declared in this class, which is not
    /// partial, so they are inherited from MyBase_AdvancedStiUserReportForm.
    /// </summary>
    public class SanadA4Paper_DataSet_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        #region Fields

        /// <summary>
        /// Supplies the date and time stamps written into each new design record.
        /// </summary>
        private readonly CommonDA m_CommonDA;
        /// <summary>
        /// Reads, inserts, updates and deletes the stored designs; every call here filters by
        /// reportKey, or by the key shown in the grid row.
        /// </summary>
        private readonly StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Holds the active design name per machine, keyed by host name plus reportKey +
        /// "_RepDefaultName".
        /// </summary>
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set once in the constructor. It filters every query, forms the setting key, and names
        /// the template file used by the seed button.
        /// </summary>
        private readonly string reportKey;
        /// <summary>
        /// Set only by the restore button, so that FormClosed skips writing back the layout files
        /// that button just deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Per-user grid layout file, for example &lt;layout
        /// path&gt;\SanadA4Paper_stiUserReportFormGridView7.xml for UserId 7.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        /// <summary>
        /// Per-user window bounds file, written by CreateToXML on close and read by ReadFromXML on
        /// load.
        /// </summary>
        private string mListLayout;
        /// <summary>
        /// Disposed in Dispose only when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constractor

        /// <summary>
        /// Builds the layout paths, starts the background grid load, and fills the active-report
        /// lookup with its own synchronous query.
        /// </summary>
        public SanadA4Paper_DataSet_stiUserReportForm(string ReportKey)
        {
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SanadA4Paper_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\" + "SanadA4Paper_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            // Assigned after InitializeComponent so it replaces the designer caption; RefreshGrid
            // copies it to the grid caption and new records store it as Description.
            Text = "طراحی گزارش توسط کاربر - نمایش سند بصورت کاعذ A4";
            // The panel is hidden inside RefreshGrid once the background query returns.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void, so the constructor continues at its first await and
            // builds the lookup below before the grid has data.
            RefreshGrid();

            var myDataSet = new System.Data.DataSet();
            myDataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // Without a result table the constructor stops here, and the lookup keeps no
            // DataSource.
            if (myDataSet.Tables["stiUserReportDT"] == null) return;


            // The default entry sets only ReportKey and ReportName; the other columns stay DBNull.
            // It lives only in the lookup's table, never in the grid's.
            var myRow = myDataSet.Tables["stiUserReportDT"].NewRow();
            myRow["ReportKey"] = reportKey;
            myRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            myDataSet.Tables["stiUserReportDT"].Rows.InsertAt(myRow, 0);

            // ValueMember is ReportName, so EditValue is the name string that EditValueChanged
            // stores per machine.
            lookUpEdit_ActiveReport.Properties.DataSource = myDataSet.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // Setting key example: reportKey "Sanad" gives "Sanad_RepDefaultName", read for the
            // trimmed, lowercased host name.
            var ActiveReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty stored value falls back to row 0, which is the default entry just inserted.
            // Setting EditValue raises EditValueChanged, which writes the choice back to the
            // store.
            if (ActiveReport != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReport);
            else lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }

        #endregion

        #region Grid Methode

        /// <summary>
        /// Loads the designs on a worker thread and then configures the columns on the UI thread.
        /// Every caller shows the loading panel first, and this method hides it whether or not a
        /// table came back.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = Text;
            // Only GetData runs off the UI thread; the code after the await resumes on the form's
            // synchronization context, so touching controls there is allowed.
            var dataSetTypeOfProductCustomerFilter = await System.Threading.Tasks.Task.Run(() => GetData());

            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (dataSetTypeOfProductCustomerFilter.Tables["stiUserReportDT"] == null) return;
            // ForceInitialize creates the grid columns from the new table, so the column lookups
            // by name below find them.
            gridControl1.DataSource = dataSetTypeOfProductCustomerFilter.Tables["stiUserReportDT"];
            gridControl1.ForceInitialize();

            // ReportKey and StiReportFileStream are hidden and cannot be re-shown or filtered by
            // the user; case 1 and case 2 still read ReportKey from the hidden column.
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

            // The saved layout is restored last, so it applies over the column settings made
            // above. This happens on every refresh, not only at startup.
            try
            {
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
        /// Runs on a worker thread and touches only the data-access object and reportKey, never a
        /// control.
        /// </summary>
        private System.Data.DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        #endregion

        #region Form Event

        /// <summary>
        /// Restores the last window bounds and applies the TopMost option read from
        /// SplashForm._Kit.
        /// </summary>
        private void SanadA4Paper_DataSet_stiUserReportForm_Load(object sender, EventArgs e)
        {

            int Left = 0;
            int Top = 0;
            int Height = 0;
            int Width = 0;

            ReadFromXML(mListLayout, out Left, out Top, out Height, out Width);

            // A non-positive height or width, for example when no bounds were read, keeps the
            // designer size and position.
            if (Height > 0 && Width > 0)
            {
                // Negative coordinates are clamped to 0: a stored Left of -20 becomes 0.
                this.Left = Left < 0 ? 0 : Left;
                this.Top = Top < 0 ? 0 : Top;
                this.Height = Height;
                this.Width = Width;
            }

            // Only a match after position 0 counts: "X TopMost" gives index 2 and sets TopMost,
            // while a value starting with "TopMost" gives 0 and leaves it false.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;

        }

        /// <summary>
        /// Dispatches on the clicked button's Tag: 0 new, 1 edit, 2 delete, 3 import, 4 seed from
        /// template, 5 print preview, 6 restore layout; other values do nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            var tag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (tag)
            {
                // Creates a blank design under a name asked from RequsetStiReportFileNameForm; any
                // result other than OK does nothing.
                case 0:
                    {
                        //ایجاد گزارش جدید

                        using (var form = new RequsetStiReportFileNameForm(reportKey))
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            // Stops the designer from prompting to save on close; this code saves
                            // the report itself after Design returns.
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

                            var sti = new Stimulsoft.Report.StiReport();

                            // Assemblies the report script is compiled against.
                            sti.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };


                            // An empty instance of the schema is registered so the designer
                            // dictionary shows its tables; DataSetName is the name it appears
                            // under.
                            var mySanadA4Paper = new stiDataSet.SanadA4Paper_DataSet();
                            mySanadA4Paper.DataSetName = "جدول اسناد بصورت کاغذ A4";
                            sti.RegData(mySanadA4Paper);
                            sti.Compile();
                            sti.Render();
                            sti.Dictionary.Synchronize();
                            // Modal with this form as owner; the lines below run only after the
                            // user closes the designer.
                            sti.Design(true, this);


                            var aReportDATA = new MODEL.DATA.StiUserReportDATA();
                            aReportDATA.ReportKey = reportKey;
                            aReportDATA.ReportName = form.myReportFileName;
                            aReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            // The timestamp passes through MiladiToShamsi and back through
                            // ShamsiToMiladi before it is stored as CreateDate.
                            var _RestorcurrentDateShams = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            aReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(_RestorcurrentDateShams);
                            aReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            aReportDATA.Description = Text;
                            try
                            {
                                // Temporary file, for example "Sales.mrt" gives
                                // <startup>\Report\Sales.mrt. CreateDirectory does nothing when
                                // the folder already exists.
                                var _file = Application.StartupPath + "\\Report\\" + form.myReportFileName;
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(_file));
                                // The report is saved to disk only to read its bytes, then
                                // deleted. If Save or the read throws, the catch shows the message
                                // and nothing is inserted.
                                sti.Save(_file);
                                aReportDATA.StiReportFileStream = File.ReadAllBytes(_file);
                                File.Delete(_file);

                                // The grid and lookup are refreshed only after a successful
                                // insert.
                                if (m_StiUserReportDA.Insert(aReportDATA))
                                {
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                   

                                    // The lookup is detached before it is rebuilt with the same
                                    // default-entry steps as the constructor.
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    var myDataSet = new System.Data.DataSet();
                                    myDataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                    var myRow = myDataSet.Tables["stiUserReportDT"].NewRow();
                                    myRow["ReportKey"] = reportKey;
                                    myRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    myDataSet.Tables["stiUserReportDT"].Rows.InsertAt(myRow, 0);

                                    lookUpEdit_ActiveReport.Properties.DataSource = myDataSet.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    var ActiveReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (ActiveReport != "")
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReport);
                                    else
                                        lookUpEdit_ActiveReport.EditValue =
                                    SafeFarsiStr(myDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }


                        break;
                    }
                // Opens the focused design in the designer and, after confirmation, stores the
                // edited bytes back.
                case 1:
                    {
                        //ویرایش گزارش انتخاب شده

                        int rowHandle = gridView1.FocusedRowHandle;
                        // Skips when nothing is focused, when the auto-filter row is focused, or
                        // when a group row is focused, since IsDataRow is false for group rows.
                        if ((rowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) || (rowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) || (!gridView1.IsDataRow(rowHandle)))
                            break;


                        // Key and name are read as display text from the focused row, including
                        // the hidden ReportKey column.
                        var GetReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        var GetReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        // The record is fetched again so the latest stored bytes are edited. Null
                        // means it was deleted meanwhile, so the grid is reloaded instead.
                        var row = m_StiUserReportDA.GetByReportName(GetReportKey, GetReportName);
                        if (row == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            break;
                        }

                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        var sti = new Stimulsoft.Report.StiReport();
                        try
                        {

                            sti.Load(row.StiReportFileStream);
                            // Assemblies and the schema are applied again after Load, so the
                            // designer works against the current SanadA4Paper_DataSet.
                            sti.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            var mySanadA4Paper = new stiDataSet.SanadA4Paper_DataSet();
                            mySanadA4Paper.DataSetName = "جدول اسناد بصورت کاغذ A4";
                            sti.RegData(mySanadA4Paper);
                            sti.Dictionary.Synchronize();

                            sti.Design(true, this);
                            // Answering No discards the edits, because nothing has been written
                            // yet.
                            if (
                                XtraMessageBox.Show(this, @"آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {


                                try
                                {

                                    // The temporary file reuses the stored name, for example
                                    // "Sales.mrt" gives <startup>\Report\Sales.mrt.
                                    var _file = Application.StartupPath + "\\Report\\" + GetReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(_file));
                                    sti.Save(_file);
                                    row.StiReportFileStream = File.ReadAllBytes(_file);
                                    File.Delete(_file);

                                    int rowaffected = 0;
                                    // The out value decides the message: nonzero shows the
                                    // changed-by-another-user notice, and zero shows nothing.
                                    m_StiUserReportDA.Update(row, out rowaffected);
                                    if (rowaffected != 0)
                                    {
                                        XtraMessageBox.Show(this,
                                            "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را " +
                                            "بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                                // Runs after a Yes answer whether the update succeeded or threw.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();


                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                        break;
                    }
                // Deletes the focused design after confirmation and moves the lookup off it if it
                // was active.
                case 2:
                    {
                        // حذف گزارش انتخاب شده

                        int rowHandle = gridView1.FocusedRowHandle;
                        if ((rowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) || (rowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) || (!gridView1.IsDataRow(rowHandle)))
                            break;


                        var GetReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        var GetReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        // The first fetch checks the record still exists before the user is asked.
                        var row = m_StiUserReportDA.GetByReportName(GetReportKey, GetReportName);
                        if (row == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            break;
                        }

                        if (
                                XtraMessageBox.Show(this, @"آیا از حذف مطمئن هستید ؟", " ",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Fetched a second time because another user may delete the record
                            // while the confirmation dialog is open.
                            row = m_StiUserReportDA.GetByReportName(GetReportKey, GetReportName);
                            if (row == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                break;
                            }
                            // Deletes by key and name.
                            m_StiUserReportDA.Delete(GetReportKey, GetReportName);


                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            lookUpEdit_ActiveReport.Properties.DataSource = null;

                            var myDataSet = new System.Data.DataSet();
                            myDataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                            var myRow = myDataSet.Tables["stiUserReportDT"].NewRow();
                            myRow["ReportKey"] = reportKey;
                            myRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            myDataSet.Tables["stiUserReportDT"].Rows.InsertAt(myRow, 0);

                            lookUpEdit_ActiveReport.Properties.DataSource = myDataSet.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            var ActiveReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // Falls back to row 0 when the stored active name is the deleted one.
                            // For example, an active "A.mrt" with "A.mrt" deleted selects the
                            // default entry. Both sides go through SafeFarsiStr so they compare in
                            // the same form.
                            if (ActiveReport != "" && SafeFarsiStr(ActiveReport) != SafeFarsiStr(GetReportName))
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReport);
                            else
                                lookUpEdit_ActiveReport.EditValue =
                            SafeFarsiStr(myDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());

                        }
                        break;
                    }
                // Imports an existing .mrt file chosen by the user as a new stored design.
                case 3:
                    {
                        //بارگذاری گزارش جدید

                        var _path = Application.StartupPath + "\\Report";
                        // The folder is created only to serve as the dialog's start folder; a
                        // failure is shown and the dialog still opens.
                        if (!Directory.Exists(_path))
                        {
                            try
                            {
                                Directory.CreateDirectory(_path);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                            }
                        }
                        xtraOpenFileDialog1.InitialDirectory = _path;
                        // Allows a single existing .mrt file.
                        xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                        xtraOpenFileDialog1.FileName = "";
                        xtraOpenFileDialog1.CheckFileExists = true;
                        xtraOpenFileDialog1.ValidateNames = true;
                        xtraOpenFileDialog1.RestoreDirectory = true;
                        xtraOpenFileDialog1.Multiselect = false;

                        if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {

                            // SafeFileName holds the name without its folder, for example
                            // C:\x\Sales.mrt gives "Sales.mrt", which becomes ReportName.
                            var ReportFileName = xtraOpenFileDialog1.SafeFileName;
                            if (ReportFileName == null)
                            {
                                XtraMessageBox.Show(this, @"نام فایل دریافت نشد ");
                                break;
                            }

                            // Names longer than 50 characters are rejected; the form stays open.
                            if (ReportFileName.Length > 50)
                            {
                                XtraMessageBox.Show(this, @"طول نام فایل گزارش از حد مجاز بیشتر است ");
                                break;
                            }

                            var aReportDATA = new MODEL.DATA.StiUserReportDATA();
                            aReportDATA.ReportKey = reportKey;
                            aReportDATA.ReportName = ReportFileName;
                            aReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            var _RestorcurrentDateShams = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            aReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(_RestorcurrentDateShams);
                            aReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            aReportDATA.Description = Text;

                            var _file = xtraOpenFileDialog1.FileName;
                            try
                            {
                                // Bytes are read straight from the chosen file, with no temporary
                                // copy. A read failure leaves the whole handler.
                                aReportDATA.StiReportFileStream = File.ReadAllBytes(_file);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                                return;
                            }

                            // The imported file is stored first; the designer then opens the
                            // original file, and edits made there replace the record's bytes once it
                            // closes.
                            if (m_StiUserReportDA.Insert(aReportDATA))
                            {
                                try
                                {

                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    var sti = new Stimulsoft.Report.StiReport();
                                    sti.Load(xtraOpenFileDialog1.FileName);
                                    sti.Design(true, this);
                                    // The record just inserted is fetched by reportKey and name to
                                    // obtain the row that Update expects.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, aReportDATA.ReportName);
                                    // SaveToByteArray takes the designer's result without a
                                    // temporary file.
                                    importedData.StiReportFileStream = sti.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);

                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    var myDataSet = new System.Data.DataSet();
                                    myDataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);


                                    var myRow = myDataSet.Tables["stiUserReportDT"].NewRow();
                                    myRow["ReportKey"] = reportKey;
                                    myRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    myDataSet.Tables["stiUserReportDT"].Rows.InsertAt(myRow, 0);

                                    lookUpEdit_ActiveReport.Properties.DataSource = myDataSet.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    var ActiveReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (ActiveReport != "")
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReport);
                                    else
                                        lookUpEdit_ActiveReport.EditValue =
                                    SafeFarsiStr(myDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());

                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }

                        }


                        break;
                    }
                // Seeds a new design from the template ReportNULL\<reportKey>.mrt, edited in the
                // designer and stored under a name the user gives.
                case 4:
                    {
                        //بارگذاری پیش فرض

                        var _file = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                        // The template is copied to Report\<reportKey>.mrt, for example key "K"
                        // copies ReportNULL\K.mrt to Report\K.mrt, and the designer opens the
                        // copy.
                        var _file1 = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";

                        var path = Application.StartupPath + "\\Report";
                        // A missing template shows a notice and leaves the handler.
                        if (File.Exists(_file))
                        {
                            try
                            {

                                // Only a Report folder created here gets the extra access rule.
                                if (!Directory.Exists(path))
                                {
                                    Directory.CreateDirectory(path);

                                    // Grants the built-in Users group full control, inherited by
                                    // subfolders and files, so any local account can write the
                                    // temporary files here.
                                    var mySID = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                    var myDirectorySecurity = Directory.GetAccessControl(path);
                                    var myFileSystemAccessRule = new FileSystemAccessRule(mySID, FileSystemRights.FullControl,
                                                                                          InheritanceFlags.ContainerInherit |
                                                                                          InheritanceFlags.ObjectInherit,
                                                                                          PropagationFlags.None,
                                                                                          AccessControlType.Allow);
                                    myDirectorySecurity.AddAccessRule(myFileSystemAccessRule);
                                    Directory.SetAccessControl(path, myDirectorySecurity);

                                }

                                // Overwrite is true, so a copy left from an earlier run is
                                // replaced.
                                File.Copy(_file, _file1, true);
                                using (var form = new RequsetStiReportFileNameForm(reportKey))
                                if (form.ShowDialog() == DialogResult.OK)
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

                                    var sti = new Stimulsoft.Report.StiReport();
                                    // Loaded from the copy, then the assemblies and schema are
                                    // applied as in the edit button.
                                    sti.Load(_file1);
                                    sti.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                    var mySanadA4Paper = new stiDataSet.SanadA4Paper_DataSet();
                                    mySanadA4Paper.DataSetName = "جدول اسناد بصورت کاغذ A4";
                                    sti.RegData(mySanadA4Paper);
                                    sti.Dictionary.Synchronize();

                                    sti.Design(true, this);
                                    if (
                                        XtraMessageBox.Show(this, @"آیا فایل طراحی شده ذخیره گردد ؟", " ",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        // The copy is deleted once the user chooses to save; the
                                        // design is written again below under the chosen name.
                                        File.Delete(_file1);

                                        var aReportDATA = new MODEL.DATA.StiUserReportDATA();
                                        aReportDATA.ReportKey = reportKey;
                                        aReportDATA.ReportName = form.myReportFileName;
                                        aReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                        var _RestorcurrentDateShams = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        aReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(_RestorcurrentDateShams);
                                        aReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                        aReportDATA.Description = Text;

                                        // The Report folder already exists from the check above,
                                        // so no CreateDirectory call is needed before saving.
                                        var _file2 = Application.StartupPath + "\\Report\\" +
                                                     form.myReportFileName;
                                        sti.Save(_file2);
                                        aReportDATA.StiReportFileStream = File.ReadAllBytes(_file2);
                                        File.Delete(_file2);

                                        // Refreshes the grid and lookup only after a successful
                                        // insert, like the new-design button.
                                        if (m_StiUserReportDA.Insert(aReportDATA))
                                        {

                                            gridView1.ShowLoadingPanel();
                                            RefreshGrid();
                                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                                            var myDataSet = new System.Data.DataSet();
                                            myDataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                            var myRow = myDataSet.Tables["stiUserReportDT"].NewRow();
                                            myRow["ReportKey"] = reportKey;
                                            myRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                            myDataSet.Tables["stiUserReportDT"].Rows.InsertAt(myRow, 0);

                                            lookUpEdit_ActiveReport.Properties.DataSource = myDataSet.Tables["stiUserReportDT"];
                                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                            var ActiveReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                            if (ActiveReport != "")
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReport);
                                            else
                                                lookUpEdit_ActiveReport.EditValue =
                                                SafeFarsiStr(myDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());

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
                    }
                // Opens a print preview of the grid as currently shown.
                case 5:
                    {
                        //پیش نمایش چاپ

                        gridView1.ShowRibbonPrintPreview();
                        break;
                    }
                // Removes both layout files and closes the form, so the next opening uses the
                // designer's layout and size.
                case 6:
                    {
                        //برگشت به پیش فرض

                        if (
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                // File.Delete does not throw when the file is already absent.
                                File.Delete(SavedGridViewLayoutFileName);
                                File.Delete(mListLayout);
                                // Set before Close so FormClosed does not write the files back.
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
        /// Saves the grid layout and window bounds unless the restore button caused the close.
        /// </summary>
        private void SanadA4Paper_DataSet_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // RestoreBounds is used when the form is maximized or minimized, so the saved
                // values are the normal-window position and size.
                System.Drawing.Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                // Arguments are in the order X, Y, Height, Width, matching the Left, Top, Height,
                // Width outputs that ReadFromXML gives in the Load handler.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the popup columns from the current DataSource each time it opens, then hides
        /// all but ReportName. The default entry shares the same table, so every named column
        /// exists.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var myLE = sender as LookUpEdit;
            if (myLE == null) return;

            myLE.Properties.PopulateColumns();
            myLE.Properties.Columns["ReportKey"].Visible = false;
            myLE.Properties.Columns["StiReportFileStream"].Visible = false;
            myLE.Properties.Columns["CreateDate"].Visible = false;
            myLE.Properties.Columns["CreateTime"].Visible = false;
            myLE.Properties.Columns["Description"].Visible = false;
            myLE.Properties.Columns["UserName"].Visible = false;
            myLE.Properties.Columns["ReportName"].Caption = "نام گزارش";
        }

        /// <summary>
        /// Stores the selected name for this machine. It also runs when code sets EditValue after a
        /// rebuild, so fallback choices are persisted too.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }


        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Configures controls that already exist and wires the button, popup, value-changed, load
        /// and close handlers. The grid view is read-only, so rows change only through the buttons.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(groupControl_UserReport)).BeginInit();
            groupControl_UserReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl_Bottom)).BeginInit();
            panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit_ActiveReport.Properties)).BeginInit();
            SuspendLayout();
            // 
            // groupControl_UserReport
            // 
            groupControl_UserReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupControl_UserReport.Appearance.Options.UseFont = true;
            groupControl_UserReport.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupControl_UserReport.AppearanceCaption.Options.UseFont = true;
            groupControl_UserReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            groupControl_UserReport.Size = new System.Drawing.Size(1051, 427);
            groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridControl1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            gridControl1.Size = new System.Drawing.Size(1047, 380);
            // 
            // gridView1
            // 
            gridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.FocusedRow.Options.UseFont = true;
            gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.FooterPanel.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.ViewCaption.Options.UseFont = true;
            gridView1.DetailHeight = 284;
            gridView1.IndicatorWidth = 30;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsView.RowAutoHeight = true;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupedColumns = true;
            gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsView.ShowViewCaption = true;
            gridView1.RowHeight = 24;
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Location = new System.Drawing.Point(0, 427);
            panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            panelControl_Bottom.Size = new System.Drawing.Size(1051, 66);
            // 
            // lookUpEdit_ActiveReport
            // 
            lookUpEdit_ActiveReport.Location = new System.Drawing.Point(416, 19);
            lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(lookUpEdit_ActiveReport_QueryPopUp);
            lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl_ActiveReport.Appearance.Options.UseFont = true;
            labelControl_ActiveReport.Location = new System.Drawing.Point(719, 22);
            labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            // 
            // SanadA4Paper_DataSet_stiUserReportForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1051, 493);
            Name = "SanadA4Paper_DataSet_stiUserReportForm";
            Text = "SanadA4Paper_DataSet_stiUserReportForm";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(SanadA4Paper_DataSet_stiUserReportForm_FormClosed);
            Load += new System.EventHandler(SanadA4Paper_DataSet_stiUserReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(groupControl_UserReport)).EndInit();
            groupControl_UserReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl_Bottom)).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            panelControl_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit_ActiveReport.Properties)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
