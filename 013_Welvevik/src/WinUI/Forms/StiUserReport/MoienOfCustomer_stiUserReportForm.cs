/*
 * Manages the report layouts a user has designed for a single report key: it lists them from the
 * database in a grid, lets the user pick the active one, and opens the report designer to create,
 * edit, import or start one from the shipped default. The stored layouts are kept as bytes in the
 * database; every designer session ends by writing the layout to a temporary file or byte array,
 * and that is what gets inserted or updated. The lookup of active reports is always a fresh query
 * with a placeholder "default design" row inserted at the top. The chosen name is saved per
 * machine under the host name and the key `reportKey + "_RepDefaultName"`. The grid layout and the
 * window bounds are saved per user to two XML files when the form closes and are read back on load
 * or after each grid refresh.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System.Net;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// The form is bound to one report key passed to the constructor; every query, insert and
    /// per-machine setting below is scoped by that key. The grid, group control, lookup and bottom
    /// panel are inherited from the base form and only configured here.
    /// </summary>
    public class MoienOfCustomer_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        readonly CommonDA m_CommonDA;
        readonly StiUserReportDA m_StiUserReportDA;
        readonly MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Fixed for the form's lifetime; used as the key for the record list, for new records and
        /// for the default file name `reportKey + ".mrt"` in the copy-default action.
        /// </summary>
        readonly string reportKey;

        /// <summary>
        /// Set only by the "default settings" action just before closing, so FormClosed does not
        /// write back the layout files that action has just deleted.
        /// </summary>
        bool _RestoreFormClick = false;
        /// <summary>
        /// The user id in the file name keeps one grid layout per user in the shared layout folder.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\MoienOfCustomer_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Holds the window bounds written by CreateToXML on close and read by ReadFromXML on load;
        /// it is per user like the grid layout file.
        /// </summary>
        readonly string mListLayout = SplashForm.mySaveLayoutPath + "\\MoienOfCustomer_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        private IContainer components = null;

        /// <summary>
        /// Starts the grid load in the background and builds the lookup synchronously with its own
        /// query. The constructor does not wait for RefreshGrid, so the two queries are independent
        /// and the grid may still be loading when the constructor returns.
        /// </summary>
        public MoienOfCustomer_stiUserReportForm(string ReportKey)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            reportKey = ReportKey;
            Text = "طراحی گزارش توسط کاربر - معین طرف حساب";

            // RefreshGrid hides this panel once its data arrives, so each call to RefreshGrid in
            // this form is paired with a ShowLoadingPanel just before it.
            gridView1.ShowLoadingPanel();
            RefreshGrid();

            DataSet ds1 = new DataSet();
            ds1 = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table the lookup is left without a data source and no active report is
            // selected.
            if (ds1.Tables["stiUserReportDT"] == null) return;

            // The placeholder row has only ReportKey and ReportName filled; inserting it at index
            // 0 makes it the row that the fallback below picks.
            DataRow dr = ds1.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds1.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = ds1.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // The value member is the name column, so EditValue and the stored per-machine default
            // are report names rather than keys.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // The setting is read per machine: the host name is trimmed and lower-cased so the
            // same machine always maps to the same key.
            string myDefaultReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // Setting EditValue raises EditValueChanged, whose handler writes the value back as
            // the machine default. For example, when no default is stored, the placeholder is
            // selected and its name becomes the stored default.
            if (myDefaultReport != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDefaultReport);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds1.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }

        }

        /// <summary>
        /// Loads the records off the UI thread, then binds and configures the grid. As an async
        /// void method its caller cannot wait for it, and an exception after the await is not
        /// returned to the caller.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = Text;

            // The query runs on a thread-pool thread; the code after the await resumes on the UI
            // thread through the Windows Forms synchronization context, so the grid can be touched
            // below.
            DataSet myDataSet = await Task.Run(() => GetData());

            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (myDataSet.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = myDataSet.Tables["stiUserReportDT"];
            // Forces the view to create its columns now, so the lookups by column name just below
            // find them.
            gridControl1.ForceInitialize();
            // The key and the raw layout bytes are hidden and cannot be brought back by the user
            // or filtered on.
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

            // The saved layout is applied last, after the column setup above; a read failure only
            // shows its message and leaves the grid as configured.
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
        /// Runs on the thread pool inside RefreshGrid, so it must not touch controls.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// Restores the saved window position and size, then applies the TopMost option.
        /// </summary>
        private void MoienOfCustomer_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int myLeft = 0, myTop = 0, myHeight = 0, myWidth = 0;
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);
            // If the height or width read back is zero or less, the size from the designer is kept
            // and the position is not changed either.
            if (myHeight > 0 && myWidth > 0)
            {
                // Negative coordinates are clamped to the screen origin; for example a saved Left
                // of -8 becomes 0, while the saved height and width are used unchanged.
                Left = myLeft < 0 ? 0 : myLeft;
                Top = myTop < 0 ? 0 : myTop;
                Height = myHeight;
                Width = myWidth;
            }

            // The test is `> 0`, so the text must appear after at least one character; a value
            // that begins with "TopMost" gives index 0 and leaves TopMost off.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }

        }

        /// <summary>
        /// Dispatches the group control's custom buttons by their integer Tag: 0 new, 1 edit, 2
        /// delete, 3 import a file, 4 start from the default file, 5 print preview, 6 reset
        /// layouts.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Convert.ToInt32 turns a null Tag into 0, so an untagged button runs the new-report
            // action; a tag outside 0 to 6 matches no case and does nothing.
            int intTag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (intTag)
            {
                case 0:  //New Report
                    {
                        // Cancelling the name dialog skips the whole action; the dialog is
                        // disposed on both paths by the using statement.
                        using (RequsetStiReportFileNameForm frmRequsetStiReportFileName = new RequsetStiReportFileNameForm(reportKey))
                        if (frmRequsetStiReportFileName.ShowDialog() == DialogResult.OK)
                        {
                            // A static designer setting that turns off the designer's own save
                            // prompt; this form decides what is saved after the designer returns.
                            StiDesigner.DontAskSaveReport = true;
                            StiReport stiReportApp = new StiReport();
                            // The assemblies the report's script is compiled against; the same
                            // list is set in the edit and copy-default actions.
                            stiReportApp.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                            // A new, empty instance of the typed dataset is registered under the
                            // display name shown in the designer's data dictionary.
                            var ds1 = new MoienOfCustomer_DataSet();
                            ds1.DataSetName = "جدول اسناد";
                            stiReportApp.RegData(ds1);
                            // The blank report is compiled and rendered against the empty dataset
                            // before the variables are added.
                            stiReportApp.Compile();
                            stiReportApp.Render();

                            #region Variables
                            // Each variable is added with an empty category, a name, a display
                            // alias, a type and an initial value text; only NoShowBedBes starts
                            // with a value, "true". The names are the contract with the code that
                            // later fills the report, so renaming one here breaks that link.
                            stiReportApp.Dictionary.Variables.Add("", "MyMandeh", "مانده", typeof(decimal), "", false);
                            stiReportApp.Dictionary.Variables.Add("", "FirstRowMandeh", "مانده در سطر اول", typeof(decimal), "", false);
                            stiReportApp.Dictionary.Variables.Add("", "NoShowBedBes", "عدم نمایش جمع بد / بس اولیه و مانده نهایی", typeof(bool), "true", false);
                            stiReportApp.Dictionary.Variables.Add("", "CustomerCode", "کد طرف حساب", typeof(string), "", false);
                            stiReportApp.Dictionary.Variables.Add("", "ManghoolBed", "مانده بدهکاری از قبل", typeof(decimal), "", false);
                            stiReportApp.Dictionary.Variables.Add("", "ManghoolBes", "مانده بستانکاری از قبل", typeof(decimal), "", false);
                            stiReportApp.Dictionary.Variables.Add("", "CustomerName", "نام طرف حساب", typeof(string), "", false);
                            stiReportApp.Dictionary.Variables.Add("", "CustomerTe", "تلفن طرف حساب", typeof(string), "", false);
                            stiReportApp.Dictionary.Variables.Add("", "CustomerMobile", "موبایل طرف حساب", typeof(string), "", false);
                            stiReportApp.Dictionary.Variables.Add("", "CustomerAddress", "آدرس طرف حساب", typeof(string), "", false);
                            // Synchronize updates the dictionary against the registered data.
                            stiReportApp.Dictionary.Synchronize();
                            #endregion

                            // Opens the designer with this form as owner; the record below is
                            // built only after Design returns.
                            stiReportApp.Design(true, this);

                            StiUserReportDATA newStiUserReport = new StiUserReportDATA();
                            newStiUserReport.ReportKey = reportKey;

                            // The ".mrt" suffix is appended to the name the user typed, and that
                            // full name is the key later used to find, edit and delete the record.
                            newStiUserReport.ReportName = frmRequsetStiReportFileName.myReportFileName + ".mrt";
                            newStiUserReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                            // The current date is passed through both CommonDA conversions and the
                            // result is stored as the creation date; the time is stored
                            // separately.
                            string SysDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            newStiUserReport.CreateDate = m_CommonDA.ShamsiToMiladi(SysDate);
                            newStiUserReport.CreateTime = m_CommonDA.CurrentTimeLong();
                            newStiUserReport.Description = Text;

                            try
                            {
                                // The layout is saved to a temporary file, read back as bytes and
                                // then deleted. Only the bytes are stored in the database. The
                                // Report folder is created first if it is missing; a failed Save's message is
                                // shown.
                                string Str1 = Application.StartupPath + "\\Report\\" + frmRequsetStiReportFileName.myReportFileName + ".mrt";
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Str1));
                                stiReportApp.Save(Str1);
                                newStiUserReport.StiReportFileStream = System.IO.File.ReadAllBytes(Str1);
                                System.IO.File.Delete(Str1);

                                // The grid and the lookup are rebuilt only when the insert
                                // succeeds; on failure the form stays as it was.
                                if (m_StiUserReportDA.Insert(newStiUserReport))
                                {
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    // The lookup is unbound before it is rebuilt from a new query,
                                    // so the new record appears in its list; the rebuild is the
                                    // same as in the constructor, placeholder row included.
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet ds = new DataSet();
                                    ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                                    dr["ReportKey"] = reportKey;
                                    dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    // The stored machine default is reselected if there is one;
                                    // otherwise the placeholder in row 0 is selected, which again
                                    // writes the default through EditValueChanged.
                                    string myDefaultReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (myDefaultReport != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDefaultReport);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }


                                }
                            }
                            catch (Exception ex22)
                            {
                                // Any failure in saving, reading, inserting or rebuilding shows
                                // its message and ends the action.
                                XtraMessageBox.Show(ex22.Message);
                                return;
                            }
                        }
                        break;
                    }
                case 1: //Edit Report
                    {
                        // The focused handle must be a real data row; the invalid handle, the
                        // auto-filter row and group rows are all rejected, and then nothing
                        // happens.
                        int FocusedRowHandle = gridView1.FocusedRowHandle;
                        if (FocusedRowHandle != GridControl.InvalidRowHandle && FocusedRowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(FocusedRowHandle))
                        {
                            // Both parts of the record key come from the focused row's display
                            // text; the report key is read from the hidden column, not from the
                            // form's field.
                            string ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                            // The record is fetched again from the database, so edits start from
                            // its current bytes rather than the grid copy.
                            StiUserReportDATA mStiUserReportDATA = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                            // A missing record means it was removed after the grid was loaded; the
                            // grid is refreshed so the stale row disappears.
                            if (mStiUserReportDATA == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            StiDesigner.DontAskSaveReport = true;
                            StiReport stiReportApp = new StiReport();
                            try
                            {
                                // The stored bytes are loaded first; the assembly list and the
                                // dataset are set after the load, so they replace whatever the
                                // stored layout had.
                                stiReportApp.Load(mStiUserReportDATA.StiReportFileStream);
                                stiReportApp.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                var ds1 = new MoienOfCustomer_DataSet();
                                ds1.DataSetName = "جدول اسناد";
                                stiReportApp.RegData(ds1);

                                #region Variables
                                // A stored layout may already define these variables, so each one
                                // is added only when a lookup by name finds nothing, which keeps
                                // the user's existing values and types.
                                if (stiReportApp.Dictionary.Variables["MyMandeh"] == null)
                                    stiReportApp.Dictionary.Variables.Add("", "MyMandeh", "مانده", typeof(decimal), "", false);
                                if (stiReportApp.Dictionary.Variables["FirstRowMandeh"] == null)
                                    stiReportApp.Dictionary.Variables.Add("", "FirstRowMandeh", "مانده در سطر اول", typeof(decimal), "", false);
                                if (stiReportApp.Dictionary.Variables["NoShowBedBes"] == null)
                                    stiReportApp.Dictionary.Variables.Add("", "NoShowBedBes", "عدم نمایش جمع بد / بس اولیه و مانده نهایی", typeof(bool), "true", false);
                                if (stiReportApp.Dictionary.Variables["CustomerCode"] == null)
                                    stiReportApp.Dictionary.Variables.Add("", "CustomerCode", "کد طرف حساب", typeof(string), "", false);
                                if (stiReportApp.Dictionary.Variables["ManghoolBed"] == null)
                                    stiReportApp.Dictionary.Variables.Add("", "ManghoolBed", "مانده بدهکاری از قبل", typeof(decimal), "", false);
                                if (stiReportApp.Dictionary.Variables["ManghoolBes"] == null)
                                    stiReportApp.Dictionary.Variables.Add("", "ManghoolBes", "مانده بستانکاری از قبل", typeof(decimal), "", false);
                                if (stiReportApp.Dictionary.Variables["CustomerName"] == null)
                                    stiReportApp.Dictionary.Variables.Add("", "CustomerName", "نام طرف حساب", typeof(string), "", false);
                                if (stiReportApp.Dictionary.Variables["CustomerTe"] == null)
                                    stiReportApp.Dictionary.Variables.Add("", "CustomerTe", "تلفن طرف حساب", typeof(string), "", false);
                                if (stiReportApp.Dictionary.Variables["CustomerMobile"] == null)
                                    stiReportApp.Dictionary.Variables.Add("", "CustomerMobile", "موبایل طرف حساب", typeof(string), "", false);
                                if (stiReportApp.Dictionary.Variables["CustomerAddress"] == null)
                                    stiReportApp.Dictionary.Variables.Add("", "CustomerAddress", "آدرس طرف حساب", typeof(string), "", false);
                                stiReportApp.Dictionary.Synchronize();
                                #endregion


                                stiReportApp.Design(true, this);

                                // Nothing is written unless the user answers Yes; with No the
                                // designer's changes are discarded and the grid is not refreshed.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    try
                                    {
                                        // The temporary file is named after the stored report
                                        // name; the bytes are read back and the file is deleted,
                                        // as for new reports.
                                        String tmpPath = Application.StartupPath + "\\Report\\" + ReportName;
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tmpPath));
                                        stiReportApp.Save(tmpPath);
                                        mStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(tmpPath);
                                        System.IO.File.Delete(tmpPath);

                                        //check if record delete not exists
                                        int aNoExists;
                                        // The out value reports whether the row could be updated;
                                        // a non-zero value means another user changed or removed
                                        // it.
                                        m_StiUserReportDA.Update(mStiUserReportDATA, out aNoExists);
                                        if (aNoExists != 0)
                                        {
                                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        }

                                    }
                                    catch (Exception ex3)
                                    {
                                        XtraMessageBox.Show(ex3.Message);
                                    }
                                    // The grid is refreshed after a Yes even if saving failed, so
                                    // it shows the database state.
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                }
                            }
                            catch (Exception ex22)
                            {
                                XtraMessageBox.Show(ex22.Message);
                            }
                        }
                        break;
                    }
                // Deletes the focused record after two existence checks and a confirmation, then
                // rebuilds the list and the lookup.
                case 2: //Delete Report
                    {
                        int FocusedRowHandle = gridView1.FocusedRowHandle;
                        if (FocusedRowHandle != GridControl.InvalidRowHandle && FocusedRowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(FocusedRowHandle))
                        {
                            string ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                            StiUserReportDATA mStiUserReportDATA = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                            if (mStiUserReportDATA == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            // The confirmation dialog waits for the user for an unbounded time,
                            // which is why the record is looked up again after Yes.
                            if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                // A second check after confirmation: another user may have deleted
                                // the record while the dialog was open.
                                if (m_StiUserReportDA.GetByReportName(ReportKey, ReportName) == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }

                                // The key and name come from the focused row; the rebuilt lookup
                                // below no longer contains the deleted name.
                                m_StiUserReportDA.Delete(ReportKey, ReportName);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet ds = new DataSet();
                                ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string myDefaultReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                // If the stored default is the name just deleted, the placeholder
                                // is selected instead. Example: default "A.mrt" and deleting
                                // "A.mrt" selects row 0, while deleting "B.mrt" keeps "A.mrt".
                                if (myDefaultReport != "" && SafeFarsiStr(myDefaultReport) != SafeFarsiStr(ReportName))
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDefaultReport);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }

                            }
                        }

                        break;
                    }
                // Imports an .mrt file from disk as a new record, opens it in the designer, and
                // stores the edited layout over the inserted bytes.
                case 3: //Copy Report
                    {
                        string AppPath = Application.StartupPath + "\\Report";
                        // The Report folder is created so the open dialog can start there; if
                        // creation fails, only the message is shown and the dialog still opens.
                        if (!Directory.Exists(AppPath))
                        {
                            try
                            {
                                Directory.CreateDirectory(AppPath);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                            }
                        }

                        // Only one existing .mrt file can be chosen; RestoreDirectory puts the
                        // process's current directory back after the dialog closes.
                        xtraOpenFileDialog1.InitialDirectory = AppPath;
                        xtraOpenFileDialog1.Filter = @"Report Files(*.mrt)|*.mrt";
                        xtraOpenFileDialog1.FileName = "";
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
                            // Names over 50 characters are rejected, and only the import is
                            // cancelled.
                            if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                return;
                            }

                            StiUserReportDATA NewStiUserReport = new StiUserReportDATA();

                            NewStiUserReport.ReportKey = reportKey;
                            // The record name is the file name with its extension, for example
                            // "Sales.mrt", so it matches the ".mrt"-suffixed names from the
                            // new-report action.
                            NewStiUserReport.ReportName = xtraOpenFileDialog1.SafeFileName;
                            NewStiUserReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                            string SysDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            NewStiUserReport.CreateDate = m_CommonDA.ShamsiToMiladi(SysDate);
                            NewStiUserReport.CreateTime = m_CommonDA.CurrentTimeLong();
                            NewStiUserReport.Description = Text;
                            // The full path is kept so the bytes are read from the chosen location
                            // rather than from the Report folder.
                            string xtraOpenFileDialog1FileName1 = xtraOpenFileDialog1.FileName;
                            try
                            {
                                // If the file cannot be read, nothing is inserted.
                                NewStiUserReport.StiReportFileStream = System.IO.File.ReadAllBytes(xtraOpenFileDialog1FileName1);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                                return;
                            }

                            // The record is inserted before the designer opens. The designer works
                            // on the chosen disk file; edits made there replace the stored bytes
                            // once it closes.
                            if (m_StiUserReportDA.Insert(NewStiUserReport))
                            {
                                try
                                {
                                    StiDesigner.DontAskSaveReport = true;
                                    StiReport stiReportApp = new StiReport();
                                    stiReportApp.Load(xtraOpenFileDialog1.FileName);
                                    stiReportApp.Design(true, this);
                                    // The record is looked up with the form's report key and the
                                    // imported name, that is, the row inserted just above.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, NewStiUserReport.ReportName);
                                    importedData.StiReportFileStream = stiReportApp.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);

                                    // The grid and lookup rebuild is the same as after a new
                                    // report.
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet ds = new DataSet();
                                    ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                                    dr["ReportKey"] = reportKey;
                                    dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    string myDefaultReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (myDefaultReport != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDefaultReport);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                        }
                        break;
                    }
                // Copies the shipped default layout for this key into the Report folder, lets the
                // user design from it, and stores the result as a new record under a chosen name.
                case 4: //copy default
                    {
                        // The source is `ReportNULL\<reportKey>.mrt` under the application folder,
                        // and the working copy is `Report\<reportKey>.mrt`.
                        string NullPath = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                        string DefualtReport1 = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                        string report_path = Application.StartupPath + "\\Report";

                        if (File.Exists(NullPath))
                        {
                            try
                            {
                                // Only when the Report folder is missing, it is created and given
                                // an extra access rule; an existing folder keeps its permissions.
                                if (!System.IO.Directory.Exists(report_path))
                                {
                                    System.IO.Directory.CreateDirectory(report_path);
                                    // The identifier is the built-in Users group, not the Everyone
                                    // group the variable name suggests.
                                    SecurityIdentifier everyone = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                    System.Security.AccessControl.DirectorySecurity ds = System.IO.Directory.GetAccessControl(report_path);
                                    // The rule allows full control and is inherited by subfolders
                                    // and files, so files written here later get the same access.
                                    FileSystemAccessRule fsarule = new FileSystemAccessRule(everyone, FileSystemRights.FullControl,
                                        InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                                        PropagationFlags.None, AccessControlType.Allow);
                                    ds.AddAccessRule(fsarule);
                                    System.IO.Directory.SetAccessControl(report_path, ds);
                                }

                                // An older working copy with the same name is overwritten;
                                // cancelling the name dialog that follows leaves this copy in the
                                // Report folder.
                                File.Copy(NullPath, DefualtReport1, true);
                                using (RequsetStiReportFileNameForm frmRequsetStiReportFileName = new RequsetStiReportFileNameForm(reportKey))
                                if (frmRequsetStiReportFileName.ShowDialog() == DialogResult.OK)
                                {
                                    StiDesigner.DontAskSaveReport = true;
                                    StiReport stiReportApp = new StiReport();
                                    // The designer works on the copied file, not on the ReportNULL
                                    // original.
                                    stiReportApp.Load(DefualtReport1);
                                    stiReportApp.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                    var ds1 = new MoienOfCustomer_DataSet();
                                    ds1.DataSetName = "جدول اسناد";
                                    stiReportApp.RegData(ds1);

                                    #region Variables
                                    // Unlike the edit action, these Add calls are not guarded by a
                                    // lookup by name.
                                    stiReportApp.Dictionary.Variables.Add("", "MyMandeh", "مانده", typeof(decimal), "", false);
                                    stiReportApp.Dictionary.Variables.Add("", "FirstRowMandeh", "مانده در سطر اول", typeof(decimal), "", false);
                                    stiReportApp.Dictionary.Variables.Add("", "NoShowBedBes", "عدم نمایش جمع بد / بس اولیه و مانده نهایی", typeof(bool), "true", false);
                                    stiReportApp.Dictionary.Variables.Add("", "CustomerCode", "کد طرف حساب", typeof(string), "", false);
                                    stiReportApp.Dictionary.Variables.Add("", "ManghoolBed", "مانده بدهکاری از قبل", typeof(decimal), "", false);
                                    stiReportApp.Dictionary.Variables.Add("", "ManghoolBes", "مانده بستانکاری از قبل", typeof(decimal), "", false);
                                    stiReportApp.Dictionary.Variables.Add("", "CustomerName", "نام طرف حساب", typeof(string), "", false);
                                    stiReportApp.Dictionary.Variables.Add("", "CustomerTe", "تلفن طرف حساب", typeof(string), "", false);
                                    stiReportApp.Dictionary.Variables.Add("", "CustomerMobile", "موبایل طرف حساب", typeof(string), "", false);
                                    stiReportApp.Dictionary.Variables.Add("", "CustomerAddress", "آدرس طرف حساب", typeof(string), "", false);
                                    stiReportApp.Dictionary.Synchronize();
                                    #endregion

                                    // After the designer closes, the Yes/No answer below decides
                                    // whether anything is stored.
                                    stiReportApp.Design(true, this);

                                    if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        // The working copy is deleted only on Yes; with No it
                                        // stays in the Report folder and nothing is stored.
                                        File.Delete(DefualtReport1);

                                        StiUserReportDATA newStiUserReport = new StiUserReportDATA();
                                        newStiUserReport.ReportKey = reportKey;
                                        // The name is stored exactly as typed in the dialog; no
                                        // ".mrt" is appended here.
                                        newStiUserReport.ReportName = frmRequsetStiReportFileName.myReportFileName;
                                        newStiUserReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                                        string SysDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        newStiUserReport.CreateDate = m_CommonDA.ShamsiToMiladi(SysDate);
                                        newStiUserReport.CreateTime = m_CommonDA.CurrentTimeLong();
                                        newStiUserReport.Description = Text;

                                        // The designed layout goes through its own temporary file
                                        // in the Report folder, which is read back into bytes and
                                        // deleted.
                                        string tmpPath = Application.StartupPath + "\\Report\\" + frmRequsetStiReportFileName.myReportFileName;
                                        stiReportApp.Save(tmpPath);
                                        newStiUserReport.StiReportFileStream = File.ReadAllBytes(tmpPath);
                                        File.Delete(tmpPath);

                                        // The list and lookup are rebuilt only when the insert
                                        // succeeds.
                                        if (m_StiUserReportDA.Insert(newStiUserReport))
                                        {
                                            gridView1.ShowLoadingPanel();
                                            RefreshGrid();
                                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                                            DataSet ds = new DataSet();
                                            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                            DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                                            dr["ReportKey"] = reportKey;
                                            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                            string myDefaultReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                            if (myDefaultReport != "")
                                            {
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDefaultReport);
                                            }
                                            else
                                            {
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                            }

                                        }
                                    }
                                }
                            }
                            catch (Exception ex22)
                            {
                                XtraMessageBox.Show(ex22.Message);
                                return;
                            }
                        }
                        else
                        {
                            // Without the default file nothing is copied or opened; only this
                            // message is shown.
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                            return;
                        }

                        break;
                    }
                // Shows the grid's ribbon print preview, not the report.
                case 5: //print preview
                    {
                        gridView1.ShowRibbonPrintPreview();
                        break;
                    }

                // Resets the form to its designer layout by removing both saved layout files and
                // closing the form; the next open starts from defaults.
                case 6: //default settings
                    {
                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                            "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\n" +
                            "آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                // File.Delete does nothing for a file that does not exist, so a
                                // form that never saved its layout can still be reset.
                                File.Delete(SavedGridViewLayoutFileName);
                                File.Delete(mListLayout);
                                // The flag is set before Close so the FormClosed handler does not
                                // save the layouts again straight after they were deleted.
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
        /// Saves the grid layout and the window bounds so the next open, through RefreshGrid and
        /// the Load handler, restores them.
        /// </summary>
        private void MoienOfCustomer_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When the form is maximized or minimized, RestoreBounds gives the normal-state
                // rectangle, so the saved size is the one the user sized rather than the maximized
                // area.
                System.Drawing.Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                // The values are passed as X, Y, height, width, the same order that ReadFromXML
                // returns them in the Load handler.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs each time the lookup is about to open and rebuilds its columns from the current
        /// data source.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit me = sender as LookUpEdit;
            if (me != null)
            {
                // PopulateColumns recreates a column for every field, which is why the hiding and
                // the caption are reapplied on every popup; only the name column stays visible.
                me.Properties.PopulateColumns();
                me.Properties.Columns["ReportKey"].Visible = false;
                me.Properties.Columns["StiReportFileStream"].Visible = false;
                me.Properties.Columns["CreateDate"].Visible = false;
                me.Properties.Columns["CreateTime"].Visible = false;
                me.Properties.Columns["Description"].Visible = false;
                me.Properties.Columns["UserName"].Visible = false;
                me.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Stores every change of the active report, whether made by the user or by code, as this
        /// machine's default for the report key.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // The key matches the one read in the constructor and the rebuilds: the trimmed,
            // lower-cased host name plus `reportKey + "_RepDefaultName"`; the value is the
            // selected name.
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Disposes the container of designer components when one was created, then lets the base
        /// form release its controls.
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
        /// Sets fonts, sizes and grid options for the inherited controls and wires the event
        /// handlers. It runs first in the constructor, so the lookup's EditValueChanged handler is
        /// already attached when the constructor sets the first active report.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)(groupControl_UserReport)).BeginInit();
            groupControl_UserReport.SuspendLayout();
            ((ISupportInitialize)(gridControl1)).BeginInit();
            ((ISupportInitialize)(gridView1)).BeginInit();
            ((ISupportInitialize)(panelControl_Bottom)).BeginInit();
            panelControl_Bottom.SuspendLayout();
            ((ISupportInitialize)(lookUpEdit_ActiveReport.Properties)).BeginInit();
            SuspendLayout();
            // 
            // groupControl_UserReport
            // 
            groupControl_UserReport.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            groupControl_UserReport.Appearance.Options.UseFont = true;
            groupControl_UserReport.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            groupControl_UserReport.AppearanceCaption.Options.UseFont = true;
            groupControl_UserReport.Size = new Size(941, 408);
            groupControl_UserReport.CustomButtonClick += new BaseButtonEventHandler(groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            gridControl1.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            gridControl1.Size = new Size(937, 361);
            // 
            // gridView1
            // 
            gridView1.Appearance.FocusedRow.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.FocusedRow.Options.UseFont = true;
            gridView1.Appearance.FooterPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.FooterPanel.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Appearance.Row.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.Appearance.ViewCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.ViewCaption.Options.UseFont = true;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsView.RowAutoHeight = true;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupedColumns = true;
            gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsView.ShowViewCaption = true;
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Location = new Point(0, 408);
            panelControl_Bottom.Size = new Size(941, 81);
            // 
            // lookUpEdit_ActiveReport
            // 
            lookUpEdit_ActiveReport.Location = new Point(141, 23);
            lookUpEdit_ActiveReport.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            lookUpEdit_ActiveReport.Size = new Size(272, 20);
            lookUpEdit_ActiveReport.QueryPopUp += new CancelEventHandler(lookUpEdit_ActiveReport_QueryPopUp);
            lookUpEdit_ActiveReport.EditValueChanged += new EventHandler(lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            labelControl_ActiveReport.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelControl_ActiveReport.Appearance.Options.UseFont = true;
            labelControl_ActiveReport.Location = new Point(420, 27);
            // 
            // MoienOfCustomer_stiUserReportForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(941, 489);
            Name = "MoienOfCustomer_stiUserReportForm";
            Text = "MoienOfCustomer_stiUserReportForm";
            FormClosed += new FormClosedEventHandler(MoienOfCustomer_stiUserReportForm_FormClosed);
            Load += new EventHandler(MoienOfCustomer_stiUserReportForm_Load);
            ((ISupportInitialize)(groupControl_UserReport)).EndInit();
            groupControl_UserReport.ResumeLayout(false);
            ((ISupportInitialize)(gridControl1)).EndInit();
            ((ISupportInitialize)(gridView1)).EndInit();
            ((ISupportInitialize)(panelControl_Bottom)).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            panelControl_Bottom.PerformLayout();
            ((ISupportInitialize)(lookUpEdit_ActiveReport.Properties)).EndInit();
            ResumeLayout(false);
        }
    }
}
