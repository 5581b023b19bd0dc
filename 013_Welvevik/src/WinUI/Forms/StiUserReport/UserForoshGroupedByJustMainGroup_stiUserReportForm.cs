/*
 * Manages the stored Stimulsoft designs for one report key. A grid lists the saved designs, a
 * lookup picks the design this machine uses, and the group box buttons add, edit, delete, import
 * or template-copy a design, preview the grid, or reset the form. Each design is kept in the
 * database as the bytes of a .mrt file: the designer works on a StiReport, which is saved to a
 * temporary file under the Report folder, read back into StiReportFileStream, and the file is
 * deleted. After a change the grid is reloaded through RefreshGrid, and the lookup is rebuilt from
 * a second query with a default entry placed first. Grid layout and window bounds live in per-user
 * XML files that are read on load and written on close unless a reset was requested.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System.Threading.Tasks;
using System.IO;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report.Design;
using Stimulsoft.Report;
using System.Security.Principal;
using System.Security.AccessControl;


namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// گزارش گروه بندی شده فروش بر اساس گروه اصلی
    /// </summary>
    public partial class UserForoshGroupedByJustMainGroup_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Created once in the constructor and reused by every handler. m_CommonDA supplies the
        /// date and time stamped on new rows, and m_MyPcDefaultDA reads and writes the per-host
        /// name of the chosen design.
        /// </summary>
        CommonDA m_CommonDA;
        StiUserReportDA m_StiUserReportDA;
        MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Passed to the constructor. It filters every report query, forms the setting name
        /// reportKey + "_RepDefaultName", and in the template branch names the .mrt file to copy.
        /// </summary>
        string reportKey;
        /// <summary>
        /// Set only by the reset button just before Close, so FormClosed does not write back the
        /// layout files that were just deleted.
        /// </summary>
        bool _RestoreFormClick = false;
        /// <summary>
        /// Per-user paths for the grid layout and for the window bounds. For UserId 7 they end in
        /// "FormGridView7.xml" and "FormLayout7.xml" under SplashForm.mySaveLayoutPath.
        /// </summary>
        string SavedGridViewLayoutFileName, mListLayout;

        /// <summary>
        /// The order of steps matters here. The loading panel is shown before RefreshGrid, which
        /// hides it when its query finishes. RefreshGrid returns at its first await, so the lookup
        /// below is bound while the grid query still runs on a worker thread. The grid and the
        /// lookup each get their own DataSet, so the default row inserted for the lookup never
        /// shows in the grid.
        /// </summary>
        public UserForoshGroupedByJustMainGroup_stiUserReportForm(string ReportKey)
        {
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\UserForoshGroupedByJustMainGroup_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\UserForoshGroupedByJustMainGroup_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            reportKey = ReportKey;
            // This title also becomes the grid caption in RefreshGrid and the Description of every
            // row this form inserts.
            this.Text = "طراحی گزارش توسط کاربر - گزارش  گروه بندی شده فروش بر اساس گروه اصلی";

            gridView1.ShowLoadingPanel();
            RefreshGrid();

            //جهت اینکه اولین رکورد جدول لیست طراحی ها ، طراحی پیش فرض باشد
            DataSet ds = new DataSet();
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table the constructor returns early, and the lookup is left with no data
            // source and no value.
            if (ds.Tables["stiUserReportDT"] == null) return;

            // The added row carries only ReportKey and ReportName; its other columns stay DBNull.
            // Because ValueMember and DisplayMember are both ReportName, EditValue is the name
            // string itself.
            DataRow newRow = ds.Tables["stiUserReportDT"].NewRow();
            newRow["ReportKey"] = reportKey;
            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            //خواندن تنظیمات فرم
            String s = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // The host name is trimmed and lower-cased, so " PC-01" and "pc-01" read the same
            // setting. An empty result means nothing is saved yet, and the first row (the default
            // entry inserted above) is chosen instead.
            if (s != "")
            {
                // Assigning EditValue fires EditValueChanged, which is wired in
                // InitializeComponent, so the value is written straight back to the same setting.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(s);
            }
            else
            {
                // In this branch the default entry's name is stored through EditValueChanged, so
                // later opens on this host find a non-empty setting.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// Declared async void, so callers cannot await it and keep running while the query is
        /// pending. GetData runs on a thread-pool thread. The code after the await resumes on the
        /// UI thread through the form's synchronization context, where the grid is bound,
        /// configured and given its saved layout.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            DataSet xds = await Task<DataSet>.Run(() => GetData());

            // The panel is hidden before the table check, so it does not stay on screen when the
            // query failed.
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (xds.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = xds.Tables["stiUserReportDT"];
            // ForceInitialize creates the columns from the new DataSource right away, so the
            // Columns lookups below find them.
            gridControl1.ForceInitialize();
            // ReportKey and StiReportFileStream stay in the data because edit and delete read
            // ReportKey from the focused row. They are only hidden and kept out of the column
            // chooser and filtering.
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
                // The saved layout is applied after the defaults above, so a user's stored column
                // settings take precedence. A damaged file only shows its message.
                if (File.Exists(SavedGridViewLayoutFileName))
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
        /// Called through Task.Run in RefreshGrid. It touches only the data-access object and
        /// reportKey, never a control.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// ReadFromXML fills the four values from mListLayout. They are applied only when both
        /// height and width are positive, so a missing file keeps the designer size.
        /// </summary>
        private void UserForoshGroupedByJustMainGroup_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int mTop = 0, mLeft = 0, mHeight = 0, mWidth = 0;
            Boolean IsExistXmlFile = ReadFromXML(mListLayout, out mLeft, out mTop, out mHeight, out mWidth);
            if (mHeight > 0 && mWidth > 0)
            {
                // A negative saved position is clamped, so a left of -8 becomes 0.
                this.Left = mLeft < 0 ? 0 : mLeft;
                this.Top = mTop < 0 ? 0 : mTop;
                this.Height = mHeight;
                this.Width = mWidth;
            }

            // TopMost is set when IndexOf finds the text at a position greater than zero in
            // SplashForm._Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// The button's Tag, converted to int, selects one action from 0 to 6, and a Tag outside
        /// that range does nothing. Add, delete, import and template each end by reloading the grid
        /// and rebuilding the lookup as the constructor does. Edit only reloads the grid, since
        /// names do not change there.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Convert.ToInt32 turns a null Tag into 0, so a button without a Tag runs Add.
            int ButtonTag = Convert.ToInt32(e.Button.Properties.Tag);

            RequsetStiReportFileNameForm RequsetStiReportFileNameForm;
            int rowHandle;

            switch (ButtonTag)
            {
                case 0: //Add
                    // The using block disposes the name dialog only after the whole if statement,
                    // designer and save included, has run, so myReportFileName can still be read
                    // below.
                    using (RequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(this.reportKey))
                    if (RequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                    {
                        // This is a static designer setting. The designer does not prompt to save
                        // on close, because this method stores the design itself after Design
                        // returns.
                        StiDesigner.DontAskSaveReport = true;

                        StiReport stiMainReport = new StiReport();
                        // Assemblies the report script may reference when it is compiled.
                        // EllaLin.dll has to be found at run time for reports that use it.
                        stiMainReport.ReferencedAssemblies = new String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        // A new instance of the typed data set is registered, so the designer's
                        // dictionary shows its tables under this DataSetName. The report is
                        // compiled and rendered before the variable is added.
                        UserForoshGroupedByJustMainGroup_DataSet UserForoshGroupedByJustMainGroup_DataSet = new UserForoshGroupedByJustMainGroup_DataSet();
                        UserForoshGroupedByJustMainGroup_DataSet.DataSetName = "جدول اطلاعات گروه بندی شده  بر اساس گروه اصلی";
                        stiMainReport.RegData(UserForoshGroupedByJustMainGroup_DataSet);
                        stiMainReport.Compile();
                        stiMainReport.Render();
                        // NewPageAfter is a bool variable with default "true". The edit and
                        // template branches add it too, and Synchronize then merges the registered
                        // data into the dictionary.
                        stiMainReport.Dictionary.Variables.Add("", "NewPageAfter", "نمایش هر گروه در یک صفحه", typeof(bool), "true", false); ;

                        stiMainReport.Dictionary.Synchronize();
                        // Design(true, this) opens the designer modally, so the lines below run
                        // only after the user closes it. The report as it stands then is what gets
                        // stored.
                        stiMainReport.Design(true, this);

                        StiUserReportDATA StiUserReportDATA = new StiUserReportDATA();
                        StiUserReportDATA.ReportKey = this.reportKey;
                        StiUserReportDATA.ReportName = RequsetStiReportFileNameForm.myReportFileName;
                        StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        String Today = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(Today);
                        StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        StiUserReportDATA.Description = this.Text;

                        try
                        {
                            // The design reaches the database through a file: it is saved under
                            // the Report folder with the chosen name, read into bytes, and the
                            // file is deleted. CreateDirectory makes the folder when it is absent
                            // and does nothing when it exists.
                            String tempReportFile = Application.StartupPath + "\\Report\\" + RequsetStiReportFileNameForm.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tempReportFile));
                            stiMainReport.Save(tempReportFile);
                            StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tempReportFile);
                            File.Delete(tempReportFile);
                            // When Insert returns false, the grid and lookup stay as they were.
                            // Any exception from the save, read or insert is shown by the catch
                            // below.
                            if (m_StiUserReportDA.Insert(StiUserReportDATA) == true)
                            {
                                // ShowLoadingPanel comes before each RefreshGrid call, because
                                // RefreshGrid hides the panel but never shows it.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                lookUpEdit_ActiveReport.Properties.DataSource = null;

                                //جهت اینکه اولین رکورد جدول لیست طراحی ها ، طراحی پیش فرض باشد
                                DataSet ds = new DataSet();
                                // This query is separate from RefreshGrid's; it runs synchronously
                                // on the UI thread and feeds only the lookup.
                                ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow newRow = ds.Tables["stiUserReportDT"].NewRow();
                                newRow["ReportKey"] = reportKey;
                                newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                ds.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                //خواندن تنظیمات فرم
                                String s = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

                                if (s != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(s);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;

                case 1: //Edit
                    // The focused handle must be a real data row: not invalid, not the auto-filter
                    // row, and not a group row, which IsDataRow rejects.
                    rowHandle = gridView1.FocusedRowHandle;
                    if ((rowHandle != GridControl.InvalidRowHandle) && (rowHandle != GridControl.AutoFilterRowHandle) && gridView1.IsDataRow(rowHandle))
                    {
                        // Display text is read from the hidden ReportKey and ReportName columns;
                        // together the pair identifies the stored design.
                        String ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        String ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        StiUserReportDATA StiUserReportDATA = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                        // Null means the row is no longer in the database, for example because
                        // another client removed it since the last refresh. The grid is reloaded
                        // and nothing else happens.
                        if (StiUserReportDATA == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        StiDesigner.DontAskSaveReport = true;
                        StiReport stiUserTemplateReport = new StiReport();
                        try
                        {
                            // The stored bytes are loaded first. Assemblies and data are then set
                            // again, and the variable added if missing, so older templates compile
                            // against the current data set.
                            stiUserTemplateReport.Load(StiUserReportDATA.StiReportFileStream);

                            stiUserTemplateReport.ReferencedAssemblies = new String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            UserForoshGroupedByJustMainGroup_DataSet UserForoshGroupedByJustMainGroup_DataSet = new UserForoshGroupedByJustMainGroup_DataSet();
                            UserForoshGroupedByJustMainGroup_DataSet.DataSetName = "جدول اطلاعات گروه بندی شده  بر اساس گروه اصلی";
                            stiUserTemplateReport.RegData(UserForoshGroupedByJustMainGroup_DataSet);
                            // Only templates that lack NewPageAfter get it added here.
                            if (stiUserTemplateReport.Dictionary.Variables["NewPageAfter"] == null)
                                stiUserTemplateReport.Dictionary.Variables.Add("", "NewPageAfter", "نمایش هر گروه در یک صفحه", typeof(bool), "true", false); ;
                            stiUserTemplateReport.Dictionary.Synchronize();
                            // The designer is modal, so the save question appears only after it
                            // closes.
                            stiUserTemplateReport.Design(true, this);
                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // The stored name is reused for the temporary file, and the
                                    // new bytes replace StiReportFileStream on the same data
                                    // object before Update.
                                    String tempReportFile = Application.StartupPath + "\\Report\\" + ReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tempReportFile));
                                    stiUserTemplateReport.Save(tempReportFile);
                                    StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tempReportFile);
                                    File.Delete(tempReportFile);
                                    int AffectedRows;
                                    m_StiUserReportDA.Update(StiUserReportDATA, out AffectedRows);
                                    if (AffectedRows != 0)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }
                                // The grid is reloaded after any Yes answer, whatever the update
                                // count or error, because this call lies outside the inner try.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;

                case 2: //Delete
                    rowHandle = gridView1.FocusedRowHandle;
                    // Same data-row check as in Edit.
                    if ((rowHandle != GridControl.InvalidRowHandle) && (rowHandle != GridControl.AutoFilterRowHandle) && gridView1.IsDataRow(rowHandle))
                    {
                        String ReportKey_1 = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        String ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        // This first check runs before the confirmation question is shown.
                        StiUserReportDATA StiUserReportDATA = m_StiUserReportDA.GetByReportName(ReportKey_1, ReportName);
                        if (StiUserReportDATA == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // The row is checked again after the confirmation, since it can be
                            // removed elsewhere while the dialog is open.
                            if (m_StiUserReportDA.GetByReportName(ReportKey_1, ReportName) == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            m_StiUserReportDA.Delete(ReportKey_1, ReportName);
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            // The lookup is unbound, then rebound to a fresh table that again has
                            // the default entry first.
                            lookUpEdit_ActiveReport.Properties.DataSource = null;


                            //جهت اینکه اولین رکورد جدول لیست طراحی ها ، طراحی پیش فرض باشد
                            DataSet ds = new DataSet();
                            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            DataRow newRow = ds.Tables["stiUserReportDT"].NewRow();
                            newRow["ReportKey"] = reportKey;
                            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            ds.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
                            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            //خواندن تنظیمات فرم
                            String s = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // When the saved default names the design just deleted, it is not
                            // restored. A setting of "Sales A" with ReportName "Sales A" falls to
                            // the else branch and selects the first row, the default entry, which
                            // EditValueChanged then stores. Both sides pass through SafeFarsiStr,
                            // so they are compared in the same form.
                            if ((s != "") && (SafeFarsiStr(s) != SafeFarsiStr(ReportName)))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(s);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                    }
                    break;

                case 3: //Open
                    // This is the Report folder beside the executable, created when absent so the
                    // open dialog can start there. If creating it fails, the message is shown and
                    // the dialog still opens.
                    String st = Application.StartupPath + "\\Report";
                    if (!Directory.Exists(st))
                    {
                        try
                        {
                            Directory.CreateDirectory(st);
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                        }
                    }

                    // The dialog accepts a single existing .mrt file, and RestoreDirectory puts
                    // the process's current directory back afterwards.
                    xtraOpenFileDialog1.InitialDirectory = st;
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;
                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // SafeFileName is the name without its folder, such as "Sales.mrt", and it
                        // becomes ReportName with the extension included.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }

                        // Names longer than 50 characters are refused before anything is stored,
                        // so a 51-character name stops here.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }

                        StiUserReportDATA StiUserReportDATA = new StiUserReportDATA();
                        StiUserReportDATA.ReportKey = reportKey;
                        StiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                        StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        String Today = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(Today);
                        StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        StiUserReportDATA.Description = this.Text;
                        String f = xtraOpenFileDialog1.FileName;
                        // The file bytes are stored as they are. The designer below opens the
                        // picked file, and changes made there are written back to the database
                        // once it closes.
                        try
                        {
                            StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(f);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        // The row is inserted with the file's bytes first. After the designer
                        // closes, the row is fetched again by name and its bytes are replaced
                        // through SaveToByteArray, with no temporary file.
                        if (m_StiUserReportDA.Insert(StiUserReportDATA) == true)
                        {
                            try
                            {

                                StiDesigner.DontAskSaveReport = true;
                                StiReport stiUserTemplateReport = new StiReport();
                                // The designer works on the picked file itself, not on the stored
                                // bytes.
                                stiUserTemplateReport.Load(xtraOpenFileDialog1.FileName);
                                stiUserTemplateReport.Design(true, this);
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, StiUserReportDATA.ReportName);
                                importedData.StiReportFileStream = stiUserTemplateReport.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;

                                //جهت اینکه اولین رکورد جدول لیست طراحی ها ، طراحی پیش فرض باشد
                                DataSet ds = new DataSet();
                                ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow newRow = ds.Tables["stiUserReportDT"].NewRow();
                                newRow["ReportKey"] = reportKey;
                                newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                ds.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                //خواندن تنظیمات فرم
                                String s = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

                                if (s != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(s);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;

                case 4: //Default
                    // ReportNULL\<reportKey>.mrt is the source, and it is copied to
                    // Report\<reportKey>.mrt, overwriting any earlier copy; the designer then
                    // opens the copy. With a reportKey of "R12" the files are ReportNULL\R12.mrt
                    // and Report\R12.mrt.
                    string src = Application.StartupPath + "\\ReportNULL\\" + this.reportKey + ".mrt";
                    string des = Application.StartupPath + "\\Report\\" + this.reportKey + ".mrt";

                    String st1 = Application.StartupPath + "\\Report";

                    // Without the template file, only a message is shown and the handler returns.
                    if (File.Exists(src))
                    {

                        try
                        {

                            // A Report folder created here gets a full-control allow rule for the
                            // built-in Users group, inherited by its files and subfolders, so
                            // accounts in that group can create and delete the temporary files in
                            // it.
                            if (!Directory.Exists(st1))
                            {
                                Directory.CreateDirectory(st1);
                                SecurityIdentifier everyone1 = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                DirectorySecurity sec = Directory.GetAccessControl(st1);
                                FileSystemAccessRule fileSystemAccessRule1 = new FileSystemAccessRule(everyone1, FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow);
                                sec.AddAccessRule(fileSystemAccessRule1);
                                Directory.SetAccessControl(st1, sec);
                            }

                            File.Copy(src, des, true);
                            // The name is asked for after the copy is made, so a cancel leaves the
                            // copy in the Report folder.
                            using (RequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(this.reportKey))

                            if (RequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport stiMainReport = new StiReport();
                                // The template is loaded from the copy; then the assemblies, the
                                // data and the NewPageAfter variable are set as in Add.
                                stiMainReport.Load(des);

                                stiMainReport.ReferencedAssemblies = new String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                UserForoshGroupedByJustMainGroup_DataSet UserForoshGroupedByJustMainGroup_DataSet = new UserForoshGroupedByJustMainGroup_DataSet();
                                UserForoshGroupedByJustMainGroup_DataSet.DataSetName = "جدول اطلاعات گروه بندی شده  بر اساس گروه اصلی";
                                stiMainReport.RegData(UserForoshGroupedByJustMainGroup_DataSet);
                                stiMainReport.Dictionary.Variables.Add("", "NewPageAfter", "نمایش هر گروه در یک صفحه", typeof(bool), "true", false); ;
                                stiMainReport.Dictionary.Synchronize();
                                stiMainReport.Design(true, this);

                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // The copy is deleted before saving, and the design lives on
                                    // in stiMainReport, which is saved under the chosen name, read
                                    // and deleted.
                                    File.Delete(des);
                                    StiUserReportDATA StiUserReportDATA = new StiUserReportDATA();
                                    StiUserReportDATA.ReportKey = this.reportKey;
                                    StiUserReportDATA.ReportName = RequsetStiReportFileNameForm.myReportFileName;
                                    StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    String Today = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(Today);
                                    StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    StiUserReportDATA.Description = this.Text;
                                    String tempReportFile = Application.StartupPath + "\\Report\\" + RequsetStiReportFileNameForm.myReportFileName;
                                    stiMainReport.Save(tempReportFile);
                                    StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tempReportFile);
                                    File.Delete(tempReportFile);

                                    // As in Add, a successful insert reloads the grid and rebuilds
                                    // the lookup, and any exception in this branch is shown by the
                                    // outer catch.
                                    if (m_StiUserReportDA.Insert(StiUserReportDATA) == true)
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        lookUpEdit_ActiveReport.Properties.DataSource = null;

                                        //جهت اینکه اولین رکورد جدول لیست طراحی ها ، طراحی پیش فرض باشد
                                        DataSet ds = new DataSet();
                                        ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow newRow = ds.Tables["stiUserReportDT"].NewRow();
                                        newRow["ReportKey"] = reportKey;
                                        newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        ds.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                        //خواندن تنظیمات فرم
                                        String s = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (s != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(s);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :" + "\n" + "\n" + "فایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                    break;

                case 5://Print Preview
                    // This opens a print preview of the grid as currently laid out; return ends
                    // the handler just as break would.
                    gridView1.ShowRibbonPrintPreview();

                    return;

                case 6://RestoreForm
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : " + "\n" + "\n" + "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " +
                                                                    "\n" + "\n" + "آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1
                                        ) == DialogResult.Yes)
                    {
                        // File.Delete does not fail on a missing file, but it does fail on a
                        // missing folder or a locked file. That case lands in the catch, with the
                        // flag unset and the form still open.
                        try
                        {
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            // With this flag set, FormClosed skips saving, so the next open uses
                            // the designer defaults.
                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }

                    break;

            }
        }

        /// <summary>
        /// Saves the grid layout and the window bounds unless the reset branch set
        /// _RestoreFormClick. When the window is maximized or minimized, RestoreBounds is used, so
        /// a maximized form reopens at its last normal size. The arguments follow the left, top,
        /// height, width order that ReadFromXML returns in Load.
        /// </summary>
        private void UserForoshGroupedByJustMainGroup_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick == true)
                return;

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs each time the drop-down is about to open. PopulateColumns rebuilds the columns from
        /// the current data source, which the add, delete, import and template branches replace.
        /// Then every column but ReportName is hidden.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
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

        /// <summary>
        /// Fires when the user picks an entry and on every EditValue assignment in code, the
        /// constructor's included. The chosen ReportName is stored under the host name and
        /// reportKey + "_RepDefaultName", which the constructor reads back on the next open.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(),
                                                   reportKey + "_RepDefaultName",
                                                   SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue))
                                       );

        }
    }
}
