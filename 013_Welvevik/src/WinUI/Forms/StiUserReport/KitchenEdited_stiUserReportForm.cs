/*
 * Lets a user keep several Stimulsoft layouts for one report key in the database and pick which
 * one this machine uses. The constructor starts an async grid load and fills a lookup whose first
 * row is a placeholder for the built-in layout. Custom buttons on the group control create, edit,
 * delete, import or rebuild a layout, preview the grid, or reset the form. Each create or edit
 * writes the layout to a file under the Report folder, reads the bytes back and stores them
 * through StiUserReportDA, then reloads both the grid and the lookup. The chosen lookup name is
 * saved per host name through MyPcDefaultDA, and the grid layout and window bounds are saved to
 * per-user XML files when the form closes.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Form for managing user-designed report layouts tied to one report key, with the list in
    /// gridView1 and the active choice in lookUpEdit_ActiveReport.
    /// </summary>
    public class KitchenEdited_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Data-access helpers are created once in the constructor and shared by every button
        /// action; m_MyPcDefaultDA holds the per-host default layout name.
        /// </summary>
        private CommonDA m_CommonDA;
        private StiUserReportDA m_StiUserReportDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Report key passed in by the caller; every query, insert and the per-host setting name
        /// are scoped by it.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the reset action so that FormClosed skips saving the layouts it has just
        /// deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Per-user file paths built in the constructor: one holds the grid layout, the other the
        /// window bounds read in Load and written in FormClosed.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        private string mListLayout;
        private IContainer components;

        /// <summary>
        /// The order of steps matters: reportKey and Text must be set before RefreshGrid runs,
        /// because GetData queries by reportKey and the grid caption is copied from Text.
        /// </summary>
        public KitchenEdited_stiUserReportForm(string ReportKey)
        {
            // For a UserId of 7 this gives mySaveLayoutPath +
            // "\Kitchen_stiUserReportFormGridView7.xml", so each user keeps a separate grid
            // layout.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\Kitchen_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + @"\Kitchen_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            reportKey = ReportKey;

            Text = "طراحی گزارش توسط کاربر - وایرایش شده ها در آشپزخانه";

            // The loading panel is shown before the async load starts; RefreshGrid hides it after
            // the query returns. The constructor does not wait for that and carries on at once.
            this.gridView1.ShowLoadingPanel();
            RefreshGrid();

            DataSet fDS = new DataSet();
            // A second, synchronous query feeds the lookup, because the grid's table is filled on
            // another thread and may not be ready yet.
            fDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table, the constructor returns before the lookup gets a data source or a
            // value.
            if (fDS.Tables["stiUserReportDT"] == null) return;

            //اضافه کردن ردیف پیش فرض
            DataRow fdRw = fDS.Tables["stiUserReportDT"].NewRow();
            // The placeholder row carries only ReportKey and ReportName and is inserted at index
            // 0, so Rows[0] is always the default-layout entry below.
            fdRw["ReportKey"] = reportKey;
            fdRw["ReportName"] = this.SafeFarsiStr("طرح پیش فرض");
            fDS.Tables["stiUserReportDT"].Rows.InsertAt(fdRw, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = fDS.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // ValueMember is ReportName, so EditValue is a name string. That string is what the
            // per-host setting stores and compares.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";


            // The setting name combines the trimmed, lower-cased host name with reportKey +
            // "_RepDefaultName". For the key "K1" the setting is "K1_RepDefaultName", read
            // separately for each machine.
            string Def_RepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
            // An empty setting falls back to the placeholder row. Setting EditValue fires
            // EditValueChanged, which writes the chosen name back to the same setting.
            if (Def_RepName != "")
            {
                lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(Def_RepName);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(fDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        #region Refresh Grid

        /// <summary>
        /// async void, so callers cannot await it. Each caller shows the loading panel first, and
        /// this method hides it once the data is back.
        /// </summary>
        private async void RefreshGrid()
        {
            this.gridView1.ViewCaption = this.Text;

            // The query runs on the thread pool. The await resumes on the UI thread, so the grid
            // can be updated after it.
            DataSet fDS = await Task.Run(() => GetData()); //Get any DataTable
            
            this.gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (fDS.Tables["stiUserReportDT"] == null) return;
            this.gridControl1.DataSource = fDS.Tables["stiUserReportDT"];
            this.gridControl1.ForceInitialize();

            // ReportKey and the byte column StiReportFileStream are hidden, and they cannot be
            // shown again from the column chooser or used in filters.
            this.gridView1.Columns["ReportKey"].Visible = false;
            this.gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["StiReportFileStream"].Visible = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            this.gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            this.gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            this.gridView1.Columns["Description"].Caption = "توضیحات";
            this.gridView1.Columns["UserName"].Caption = "نام کاربر";

            // The saved layout is restored after the columns have been set up, so it is applied on
            // top of that setup. A restore error is shown, and the grid keeps the setup above.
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

        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        #endregion

        /// <summary>
        /// ReadFromXML fills the four values from mListLayout. The bounds are applied only when
        /// both Height and Width are positive, and negative Left or Top values are clamped, so a
        /// Left of -8 becomes 0.
        /// </summary>
        private void KitchenEdited_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int Left = 0;
            int Top = 0;
            int Height = 0;
            int Width = 0;
            ReadFromXML(mListLayout, out Left, out Top, out Height, out Width);
            if (Height > 0 && Width > 0)
            {
                this.Left = (Left < 0) ? 0 : Left;
                this.Top = (Top < 0) ? 0 : Top;
                this.Height = Height;
                this.Width = Width;
            }

            //تنظیمات فرم
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The button's Tag, converted to an int, selects the action. Tags 0 to 6 each have a
            // case, and any other value does nothing.
            int ButtonId = Convert.ToInt32(e.Button.Properties.Tag);
            switch (ButtonId)
            {
                case 0://ایجاد گزارش جدید
                    // The using statement covers the whole if block, so Rq is disposed only after
                    // myReportFileName has been read inside it.
                    using (RequsetStiReportFileNameForm Rq = new RequsetStiReportFileNameForm(this.reportKey))
                    if (Rq.ShowDialog() == DialogResult.OK)
                    {
                        // Static designer flag, set before every Design call in this form.
                        StiDesigner.DontAskSaveReport = true;

                        StiReport NewStiReport = new StiReport();
                        NewStiReport.ReferencedAssemblies = new[]
                        {
                            "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll",
                            "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll",
                            "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll","EllaLin.dll"
                        };

                        KitchenEdited_DataSet kitchenEdited_DataSet = new KitchenEdited_DataSet {DataSetName = "جدول اقلام ویرایش شده"};
                        // The dataset is registered and the report compiled and rendered before
                        // the two variables are added; Synchronize then updates the dictionary
                        // with them.
                        NewStiReport.RegData(kitchenEdited_DataSet);
                        NewStiReport.Compile();
                        NewStiReport.Render();

                        NewStiReport.Dictionary.Variables.Add("", "KitchenName", "نام آشپزخانه", typeof(string), "", false);
                        NewStiReport.Dictionary.Variables.Add("", "NewPrint", "چاپ جدید", typeof(bool), "true", false);
                        NewStiReport.Dictionary.Synchronize();
                        
                        // The lines after Design run once it returns, so the saved bytes include
                        // whatever the user designed.
                        NewStiReport.Design(true, this);

                        StiUserReportDATA StiUserReportData = new StiUserReportDATA();
                        StiUserReportData.ReportKey = reportKey;
                        // ".mrt" is appended to the requested name, so "Daily" is stored as
                        // "Daily.mrt", and the same name is used for the scratch file below.
                        StiUserReportData.ReportName = (Rq.myReportFileName) + ".mrt";
                        StiUserReportData.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // CreateDate is the current date converted to a Shamsi string and then
                        // back through ShamsiToMiladi.
                        string S = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        StiUserReportData.CreateDate = m_CommonDA.ShamsiToMiladi(S);
                        StiUserReportData.CreateTime = m_CommonDA.CurrentTimeLong();
                        // Description receives the form's caption set in the constructor.
                        StiUserReportData.Description = Text;

                        try
                        {
                            // The Report folder is used only as a scratch area. The file is saved,
                            // read back as bytes, and then deleted, because the database blob is
                            // the only lasting copy. A missing folder is created first.
                            string MyReportPath = Application.StartupPath + @"\Report\" + Rq.myReportFileName + ".mrt";

                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(MyReportPath));
                            NewStiReport.Save(MyReportPath);

                            StiUserReportData.StiReportFileStream = File.ReadAllBytes(MyReportPath);
                            File.Delete(MyReportPath);

                            if (m_StiUserReportDA.Insert(StiUserReportData))
                            {
                                // After a successful insert, the grid reloads asynchronously and
                                // the lookup is rebuilt from a fresh query with the placeholder
                                // row on top. Rebuilding sets EditValue again, which rewrites the
                                // per-host setting.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet fDS = new DataSet();
                                fDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                //اضافه کردن ردیف پیش فرض
                                DataRow fdRw = fDS.Tables["stiUserReportDT"].NewRow();
                                fdRw["ReportKey"] = reportKey;
                                fdRw["ReportName"] = this.SafeFarsiStr("طرح پیش فرض");
                                fDS.Tables["stiUserReportDT"].Rows.InsertAt(fdRw, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = fDS.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string Def_RepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                if (Def_RepName != "")
                                    lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(Def_RepName);
                                else
                                    lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(fDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;

                case 1://ویرایش گزارش
                    int RowHandle = gridView1.FocusedRowHandle;
                    // Only a focused data row passes: int.MinValue and -2147483646 are excluded,
                    // and IsDataRow rejects any other handle that is not a data row.
                    if (RowHandle != int.MinValue && RowHandle != -2147483646 && gridView1.IsDataRow(RowHandle))
                    {
                        // The displayed ReportKey and ReportName of the focused row are the lookup
                        // key for GetByReportName.
                        string S1 = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string S2 = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        StiUserReportDATA StiUserReportData_I = m_StiUserReportDA.GetByReportName(S1, S2);
                        // A null result means the row no longer exists in the database. The user
                        // is told, the grid is reloaded, and the handler returns without opening
                        // the designer.
                        if (StiUserReportData_I == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            this.gridView1.ShowLoadingPanel();
                            this.RefreshGrid();
                            return;
                        }

                        StiDesigner.DontAskSaveReport = true;

                        StiReport NewStiReport = new StiReport();
                        try
                        {
                            // Load runs before the assemblies and data are set, so the saved
                            // template's settings are overwritten by the current ones. A variable
                            // the layout already has is kept, not added again.
                            NewStiReport.Load(StiUserReportData_I.StiReportFileStream);
                            NewStiReport.ReferencedAssemblies = new[]
                            {
                                "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll",
                                "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll",
                                "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll","EllaLin.dll"
                            };

                            KitchenEdited_DataSet kitchenEdited_DataSet = new KitchenEdited_DataSet {DataSetName = "جدول اقلام ویرایش شده"};
                            NewStiReport.RegData(kitchenEdited_DataSet);
                        
                            // A loaded layout may already define these variables. Adding is
                            // skipped when the name is present, so the dictionary never gets a
                            // second entry with the same name.
                            if (NewStiReport.Dictionary.Variables["KitchenName"] == null)
                                NewStiReport.Dictionary.Variables.Add("", "KitchenName", "نام آشپزخانه", typeof(string), "", false);
                            if (NewStiReport.Dictionary.Variables["NewPrint"] == null)
                                NewStiReport.Dictionary.Variables.Add("", "NewPrint", "چاپ جدید", typeof(bool), "true", false);
                            NewStiReport.Dictionary.Synchronize();
                           
                            NewStiReport.Design(true, this);

                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // The scratch file takes the row's stored name S2, which
                                    // already carries its extension when it was created by the
                                    // other actions.
                                    string MyReportPath = Application.StartupPath + @"\Report\" + S2;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(MyReportPath));
                                    NewStiReport.Save(MyReportPath);

                                    StiUserReportData_I.StiReportFileStream = File.ReadAllBytes(MyReportPath);
                                    File.Delete(MyReportPath);

                                    int RecordCount = 0;
                                    // A nonzero RecordCount from Update is reported as a change by
                                    // another user. The stored bytes are not rewritten here after
                                    // that report.
                                    m_StiUserReportDA.Update(StiUserReportData_I, out RecordCount);
                                    if (RecordCount != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }

                                // The grid reloads whenever the user chose to save, even when the
                                // save failed, since this follows the inner catch.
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

                case 2://حذف گزارش
                    int RowHandle2 = gridView1.FocusedRowHandle;
                    if (RowHandle2 != int.MinValue && RowHandle2 != -2147483646 && gridView1.IsDataRow(RowHandle2))
                    {
                        string S1 = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string S2 = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        // Existence is checked both before and after the confirmation, because the
                        // row can be deleted elsewhere while the question is open.
                        if (m_StiUserReportDA.GetByReportName(S1, S2) == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            this.gridView1.ShowLoadingPanel();
                            this.RefreshGrid();
                            return;
                        }

                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            if (m_StiUserReportDA.GetByReportName(S1, S2) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                this.gridView1.ShowLoadingPanel();
                                this.RefreshGrid();
                                return;
                            }

                            m_StiUserReportDA.Delete(S1, S2);

                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet fDS = new DataSet();
                            fDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                            //اضافه کردن ردیف پیش فرض
                            DataRow fdRw = fDS.Tables["stiUserReportDT"].NewRow();
                            fdRw["ReportKey"] = reportKey;
                            fdRw["ReportName"] = this.SafeFarsiStr("طرح پیش فرض");
                            fDS.Tables["stiUserReportDT"].Rows.InsertAt(fdRw, 0);

                            lookUpEdit_ActiveReport.Properties.DataSource = fDS.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";


                            string Def_RepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                            // If the stored default is the layout just deleted, for example both
                            // are "Daily.mrt", the lookup falls back to the placeholder row and
                            // the setting is overwritten with its name.
                            if ((Def_RepName != "") && (this.SafeFarsiStr(Def_RepName) != this.SafeFarsiStr(S2)))
                            {
                                lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(Def_RepName);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(fDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                    }
                    break;

                case 3://ذخیره طراحی گزارش
                    // A failure to create the folder is only shown. The file dialog still opens
                    // with this folder as its start.
                    string Report_Folder = Application.StartupPath + @"\Report";
                    if (!Directory.Exists(Report_Folder))
                    {
                        try
                        {
                            Directory.CreateDirectory(Report_Folder);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }

                    //ایجاد فایل واسط جهت بارگذاری فایلهای گزارشات
                    xtraOpenFileDialog1.InitialDirectory = Report_Folder;
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = @"";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;
                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }

                        // Names over 50 characters are refused and the import stops,
                        // presumably because of the width of the database column.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }

                        StiUserReportDATA StiUserReportData = new StiUserReportDATA();
                        StiUserReportData.ReportKey = reportKey;
                        // SafeFileName includes the extension, so an import of "Daily.mrt" is
                        // stored under that exact name.
                        StiUserReportData.ReportName = xtraOpenFileDialog1.SafeFileName;
                        StiUserReportData.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string S = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        StiUserReportData.CreateDate = m_CommonDA.ShamsiToMiladi(S);
                        StiUserReportData.CreateTime = m_CommonDA.CurrentTimeLong();
                        StiUserReportData.Description = Text;
                        string CrFile = xtraOpenFileDialog1.FileName;
                        // The selected file is stored as it is. The designer opens only after the
                        // insert, and edits made there are saved back to the database once it
                        // closes.
                        try
                        {
                            // A read failure stops the import before anything is inserted.
                            StiUserReportData.StiReportFileStream = File.ReadAllBytes(CrFile);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }

                        if (m_StiUserReportDA.Insert(StiUserReportData))
                        {
                            try
                            {
                                StiDesigner.DontAskSaveReport = true;

                                StiReport MyStiReport = new StiReport();
                                MyStiReport.Load(xtraOpenFileDialog1.FileName);
                                MyStiReport.Design(true, this);
                                // The row just inserted is fetched again by key and name, and its
                                // bytes are replaced with the designer's result through Update.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, StiUserReportData.ReportName);
                                importedData.StiReportFileStream = MyStiReport.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);

                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet fDS = new DataSet();
                                fDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                //اضافه کردن ردیف پیش فرض
                                DataRow fdRw = fDS.Tables["stiUserReportDT"].NewRow();
                                fdRw["ReportKey"] = reportKey;
                                fdRw["ReportName"] = this.SafeFarsiStr("طرح پیش فرض");
                                fDS.Tables["stiUserReportDT"].Rows.InsertAt(fdRw, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = fDS.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string Def_RepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                if (Def_RepName != "")
                                    lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(Def_RepName);
                                else
                                    lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(fDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;

                case 4://برگشت به گزارش پیش فرض
                    // The built-in layout comes from ReportNULL\<reportKey>.mrt and is copied,
                    // overwriting, to Report\<reportKey>.mrt before it is loaded. For the key
                    // "K1", ReportNULL\K1.mrt is copied to Report\K1.mrt.
                    string DefFile = Application.StartupPath + @"\ReportNULL\" + this.reportKey + ".mrt";
                    string CrFile2 = Application.StartupPath + @"\Report\" + this.reportKey + ".mrt";
                    string Report_Folder2 = Application.StartupPath + @"\Report";

                    if (File.Exists(DefFile))
                    {
                        try
                        {
                            // The access rule is added only when this action creates the folder.
                            // It gives the built-in Users group full control, inherited by
                            // subfolders and files.
                            if (!Directory.Exists(Report_Folder2))
                            {
                                Directory.CreateDirectory(Report_Folder2);
                                
                                #region تغییر مجوز فولدر ریپورتها جهت دسترسی کاربران
                                
                                SecurityIdentifier everyoneIdentifier =
                                    new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                DirectorySecurity folderDirectorySecurity =
                                    Directory.GetAccessControl(Report_Folder2);
                                FileSystemAccessRule RepRule = new FileSystemAccessRule(everyoneIdentifier, FileSystemRights.FullControl, InheritanceFlags.ContainerInherit |
                                                   InheritanceFlags.ObjectInherit, PropagationFlags.None, AccessControlType.Allow);
                                folderDirectorySecurity.AddAccessRule(RepRule);
                                Directory.SetAccessControl(Report_Folder2, folderDirectorySecurity);
                                
                                #endregion
                                
                            }

                            File.Copy(DefFile, CrFile2, true);

                            using (RequsetStiReportFileNameForm Rq2 = new RequsetStiReportFileNameForm(this.reportKey))
                            if (Rq2.ShowDialog() == DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;

                                StiReport MyStiReport = new StiReport();
                                MyStiReport.Load(CrFile2);
                                MyStiReport.ReferencedAssemblies = new[]
                                {
                                    "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll",
                                    "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll",
                                    "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll","EllaLin.dll"
                                };

                                KitchenEdited_DataSet kitchenEdited_DataSet = new KitchenEdited_DataSet {DataSetName = "جدول اقلام ویرایش شده"};
                                MyStiReport.RegData(kitchenEdited_DataSet);
                                // Unlike the edit action, the variables are added without first
                                // checking whether the copied file already has them.
                                MyStiReport.Dictionary.Variables.Add("", "KitchenName", "نام آشپزخانه", typeof(string), "", false);
                                MyStiReport.Dictionary.Variables.Add("", "NewPrint", "چاپ جدید", typeof(bool), "true", false);
                                MyStiReport.Dictionary.Synchronize();

                                MyStiReport.Design(true, this);


                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // The copied template is deleted only when the user saves. The
                                    // design is then written under the requested name as entered,
                                    // read as bytes, stored as a new row, and that file is deleted
                                    // too.
                                    File.Delete(CrFile2);

                                    StiUserReportDATA StiUserReportData = new StiUserReportDATA();
                                    StiUserReportData.ReportKey = reportKey;
                                    StiUserReportData.ReportName = Rq2.myReportFileName;
                                    StiUserReportData.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string S = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    StiUserReportData.CreateDate = m_CommonDA.ShamsiToMiladi(S);
                                    StiUserReportData.CreateTime = m_CommonDA.CurrentTimeLong();
                                    StiUserReportData.Description = Text;

                                    string MyReportPath = Application.StartupPath + @"\Report\" + Rq2.myReportFileName;
                                    MyStiReport.Save(MyReportPath);

                                    StiUserReportData.StiReportFileStream = File.ReadAllBytes(MyReportPath);
                                    File.Delete(MyReportPath);

                                    if (m_StiUserReportDA.Insert(StiUserReportData))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet fDS = new DataSet();
                                        fDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                        //اضافه کردن ردیف پیش فرض
                                        DataRow fdRw = fDS.Tables["stiUserReportDT"].NewRow();
                                        fdRw["ReportKey"] = reportKey;
                                        fdRw["ReportName"] = this.SafeFarsiStr("طرح پیش فرض");
                                        fDS.Tables["stiUserReportDT"].Rows.InsertAt(fdRw, 0);

                                        lookUpEdit_ActiveReport.Properties.DataSource = fDS.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                        string Def_RepName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                        if (Def_RepName != "")
                                            lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(Def_RepName);
                                        else
                                            lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(fDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                        // Without the built-in file nothing is copied, and the handler returns
                        // after the message.
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }

                    break;

                case 5://پیش نمایش
                    gridView1.ShowRibbonPrintPreview();
                    break;

                case 6://بازنشانی فرم و برگشت به پیش فرض
                    // After confirmation, both per-user layout files are deleted and the form
                    // closes. The flag keeps FormClosed from writing them again, so the next
                    // opening starts without a saved grid layout or saved bounds.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            File.Delete(SavedGridViewLayoutFileName);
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

        private void KitchenEdited_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skipped after a reset, so the layout files the reset removed are not written again.
            if (_RestoreFormClick)
                return;

            try
            {
                // Layouts are saved on every normal close. A form closed minimized or maximized
                // saves its normal bounds.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception E)
            {
                XtraMessageBox.Show(this, E.Message);
            }
        }

        private void lookUpEdit_ActiveReport_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {

        }

        /// <summary>
        /// PopulateColumns rebuilds the lookup columns from the data source before each popup, so
        /// every column except ReportName has to be hidden again each time.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit LkEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (LkEdit == null) return;

            LkEdit.Properties.PopulateColumns();
            LkEdit.Properties.Columns["ReportKey"].Visible = false;
            LkEdit.Properties.Columns["StiReportFileStream"].Visible = false;
            LkEdit.Properties.Columns["CreateDate"].Visible = false;
            LkEdit.Properties.Columns["CreateTime"].Visible = false;
            LkEdit.Properties.Columns["Description"].Visible = false;
            LkEdit.Properties.Columns["UserName"].Visible = false;

            LkEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
        }

        /// <summary>
        /// Every change, including the ones made in code while the lookup is rebuilt, saves the
        /// selected name as this host's default for reportKey.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            object tmp = lookUpEdit_ActiveReport.EditValue;
            m_MyPcDefaultDA.UpdateString
                (Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName", this.SafeFarsiStr(Convert.ToString(tmp)));
        }

        /// <summary>
        /// Disposes the designer components container, if any, and then lets the base class dispose
        /// the rest.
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
        /// Sets fonts, sizes and grid options on the form's controls, and connects the button,
        /// lookup, Load and FormClosed handlers. The BeginInit/EndInit and Suspend/ResumeLayout
        /// pairs bracket the setup so that layout is applied once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)(this.groupControl_UserReport)).BeginInit();
            this.groupControl_UserReport.SuspendLayout();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_UserReport
            // 
            this.groupControl_UserReport.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_UserReport.Appearance.Options.UseFont = true;
            this.groupControl_UserReport.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_UserReport.AppearanceCaption.Options.UseFont = true;
            this.groupControl_UserReport.Size = new Size(1101, 543);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            this.gridControl1.Size = new Size(1097, 496);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView1.Appearance.FooterPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new Point(0, 543);
            this.panelControl_Bottom.Size = new Size(1101, 81);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new Point(639, 23);
            this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.QueryPopUp += new CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            this.lookUpEdit_ActiveReport.QueryContinueDrag += new QueryContinueDragEventHandler(this.lookUpEdit_ActiveReport_QueryContinueDrag);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new Point(918, 27);
            // 
            // KitchenEdited_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1101, 624);
            this.Margin = new Padding(3, 5, 3, 5);
            this.Name = "KitchenEdited_stiUserReportForm";
            this.Text = "KitchenEdited_stiUserReportForm";
            this.FormClosed += new FormClosedEventHandler(this.KitchenEdited_stiUserReportForm_FormClosed);
            this.Load += new EventHandler(this.KitchenEdited_stiUserReportForm_Load);
            ((ISupportInitialize)(this.groupControl_UserReport)).EndInit();
            this.groupControl_UserReport.ResumeLayout(false);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            this.panelControl_Bottom.PerformLayout();
            ((ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
