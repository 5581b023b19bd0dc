/*
 * Keeps Stimulsoft report designs for one report key in a database, shows them in a grid, and lets
 * the user pick which design is active on this computer. The constructor builds per-user layout
 * file paths, starts an asynchronous grid load, and fills a lookup with the stored designs plus a
 * placeholder first row. The group's custom buttons, told apart by their Tag, create, edit,
 * delete, import, start from a default template, preview, or reset the layout. After each change
 * the grid and lookup are reloaded from StiUserReportDA. The lookup's choice is saved per host
 * name through MyPcDefaultDA, and grid layout and window bounds are written to XML on close unless
 * a reset was asked for.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using EllaLin;
using Welvevik.WinUI.Forms.stiDataSet;
using Microsoft.Win32;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Works on the design rows that share the reportKey given to the constructor. Each row is
    /// looked up by that key plus its ReportName, which is also the lookup's value member, and its
    /// StiReportFileStream holds the whole .mrt design as bytes.
    /// </summary>
    public class MoienOfBank_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        private CommonDA m_CommonDA = null;
        private StiUserReportDA m_StiUserReportDA = null;
        /// <summary>
        /// Per-machine string settings, read and written under the trimmed, lower-cased host name
        /// and the key reportKey + "_RepDefaultName".
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set once in the constructor; the queries, inserts and setting keys here use it, except
        /// edit and delete, which take the key from the focused grid row.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the reset button just before Close, so that FormClosed skips re-saving the
        /// layout files that were just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;
        /// <summary>
        /// Per-user grid layout file; with UserId 7 it ends in
        /// "MoienOfBank_stiUserReportFormGridView7.xml" under SplashForm.mySaveLayoutPath.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        /// <summary>
        /// Per-user window-bounds file, read in Load and written in FormClosed.
        /// </summary>
        string mListLayout;
        /// <summary>
        /// Designer component container; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public MoienOfBank_stiUserReportForm(string ReportKey)
            : base()
        {
            // Both paths depend on the current user's id, so each user keeps a separate grid
            // layout and window position for this form.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\MoienOfBank_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\MoienOfBank_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

            // Must come before any control is touched, and before Text is set, since
            // InitializeComponent assigns its own Text.
            InitializeComponent();


            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            this.reportKey = ReportKey;

            // RefreshGrid copies this title into the grid caption, and new rows store it as their
            // Description.
            this.Text = "طراحی گزارش توسط کاربر - معین بانک";

            // RefreshGrid is async void and returns at its first await, so the constructor goes on
            // with its own query below while the grid data loads; the panel shown here is hidden
            // once that load finishes.
            gridView1.ShowLoadingPanel();
            RefreshGrid();


            DataSet ds = new DataSet();
            // A second, synchronous read of the same rows feeds the lookup, so the grid and the
            // lookup are bound to separate tables.
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table, the lookup gets no data source and no default is chosen.
            if (ds.Tables["stiUserReportDT"] == null) return;

            // The placeholder row has only ReportKey and ReportName set and sits at index 0, so it
            // is the fallback choice when this host has no stored default.
            DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);


            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // ValueMember is ReportName, so EditValue holds the design's name rather than a row,
            // and that name is what gets stored as the default.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // For a host named "PC-01 ", the lookup uses "pc-01"; an empty string means no default
            // has been stored for this report key.
            var defaultReportName = m_MyPcDefaultDA.GetStringByName((Dns.GetHostName()).Trim().ToLower(), this.reportKey + "_RepDefaultName");
            // Setting EditValue fires EditValueChanged, which writes the name back to the same
            // setting, so when nothing was stored the placeholder name becomes the stored default.
            if (defaultReportName != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultReportName);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// Loads rows off the UI thread and then binds them. The code after the await resumes on
        /// the UI thread that called it, so the grid and column calls below run there.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            var task = Task.Run(()
                => GetData()
            );
            var myData = await task;
            // Hidden before the null check so the loading panel clears even when no table comes
            // back.
            gridView1.HideLoadingPanel();


            // Columns exist only after the DataSource is set and ForceInitialize runs, so the
            // column settings below must follow it.
            // A failed query has shown its message and left no table; the grid stays empty.
            if (myData.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = myData.Tables["stiUserReportDT"];
            gridControl1.ForceInitialize();



            // The key and the raw design bytes stay in the data source, where edit and delete read
            // ReportKey through this hidden column. They cannot be brought back from the column
            // chooser or filtered on.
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

            // A stored layout is applied last, over the column settings above. A missing file
            // leaves those defaults, and a failing restore only shows its message.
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
        /// Runs on a thread-pool thread from RefreshGrid, so it touches no controls, only the
        /// data-access object and reportKey.
        /// </summary>
        private DataSet GetData()
        {
            DataSet myData = m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
            return myData;
        }

        /// <summary>
        /// Restores the bounds saved by FormClosed. ReadFromXML, from the base form, fills the four
        /// values, and they are applied only when height and width are both positive; a negative
        /// left or top is set to 0, so a saved left of -8 becomes 0.
        /// </summary>
        private void MoienOfBank_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int xLeft = 0, xTop = 0, xHeight = 0, xWidth = 0;

            ReadFromXML(mListLayout, out xLeft, out xTop, out xHeight, out xWidth);

            if (xHeight > 0 && xWidth > 0)
            {
                this.Left = xLeft < 0 ? 0 : xLeft;
                this.Top = xTop < 0 ? 0 : xTop;
                this.Height = xHeight < 0 ? 0 : xHeight;
                this.Width = xWidth < 0 ? 0 : xWidth;
            }

            // TopMost is turned on when SplashForm._Kit contains "TopMost" at an index above 0, so
            // a match at the very start of the string does not count.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Dispatches on the clicked button's Tag: 0 new design, 1 edit, 2 delete, 3 import a file,
        /// 4 start from the default template, 5 print preview, 6 reset layout; other numbers do
        /// nothing, and a null Tag converts to 0.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            var btnNumber = Convert.ToInt32(e.Button.Properties.Tag);

            switch (btnNumber)
            {
                case 0:
                    {
                        // The name dialog is disposed at the end of this statement, and nothing
                        // happens unless it returns OK. Its myReportFileName becomes both the temp
                        // file name and the stored ReportName.
                        using (RequsetStiReportFileNameForm objForm = new RequsetStiReportFileNameForm(this.reportKey))
                        if (objForm.ShowDialog() == DialogResult.OK)
                        {
                            // Set before Design so the designer closes without its own save
                            // prompt; the design is taken from the report object after it closes.
                            StiDesigner.DontAskSaveReport = true;

                            StiReport report = new StiReport();
                            // Assemblies the report's script is compiled against, including
                            // EllaLin.dll.
                            report.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };


                            // A freshly built typed data set is registered under the name the
                            // designer shows, so its tables are available for laying out fields.
                            MoienOfBank_DataSet MyDataSet = new MoienOfBank_DataSet();
                            MyDataSet.DataSetName = "جدول اسناد";
                            report.RegData(MyDataSet);

                            report.Compile();
                            report.Render();

                            // Variables a report expression can refer to by these names: the three
                            // flags default to "true", and the others start with no value.
                            report.Dictionary.Variables.Add("", "ProgramSharh", "توضیحات برنامه", typeof(bool), "true", false);
                            report.Dictionary.Variables.Add("", "SharhBaTozihat", "شرح با توضیحات کل سند", typeof(bool), "true", false);
                            report.Dictionary.Variables.Add("", "NoShowBedBes", "عدم نمایش جمع بد / بس اولیه و مانده نهایی", typeof(bool), "true", false);

                            report.Dictionary.Variables.Add("", "MangoolBed", "مانده بدهکاری از قبل", typeof(decimal), "", false);
                            report.Dictionary.Variables.Add("", "MangoolBes", "مانده بستانکاری از قبل", typeof(decimal), "", false);
                            report.Dictionary.Variables.Add("", "SarfaslCode", "کد حساب", typeof(string), "", false);
                            report.Dictionary.Variables.Add("", "SarfaslName", "نام حساب", typeof(string), "", false);
                            report.Dictionary.Variables.Add("", "MarkazHazineh", "مرکز هزینه", typeof(string), "", false);
                            report.Dictionary.Variables.Add("", "SanadColType", "مشخصه نوع ستون شماره سند", typeof(int), "", false);

                            // Brings the dictionary in line with the registered data and the added
                            // variables before the designer opens.
                            report.Dictionary.Synchronize();

                            // Opens the designer modally with this form as owner; the code below
                            // runs only after it is closed.
                            report.Design(true, this);


                            // CreateDate is today's date converted to Shamsi and back with
                            // CommonDA, and CreateTime comes from CurrentTimeLong.
                            StiUserReportDATA PcDefaultData = new StiUserReportDATA();

                            PcDefaultData.ReportKey = reportKey;
                            PcDefaultData.ReportName = objForm.myReportFileName;
                            PcDefaultData.UserId = HomePageForm.CurrentUser_Data.UserId;
                            string shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            PcDefaultData.CreateDate = m_CommonDA.ShamsiToMiladi(shamsiDate);
                            PcDefaultData.CreateTime = m_CommonDA.CurrentTimeLong();
                            PcDefaultData.Description = this.Text;

                            try
                            {
                                // The report is saved to a temp .mrt under StartupPath\Report,
                                // read back as bytes for the row, and the file is deleted, so the
                                // design lives in the database. CreateDirectory takes the parent
                                // of the full path, so a name that includes a subfolder also gets
                                // that folder.
                                string path = Application.StartupPath + "\\Report\\" + objForm.myReportFileName;
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
                                report.Save(path);
                                PcDefaultData.StiReportFileStream = File.ReadAllBytes(path);
                                File.Delete(path);

                                // The grid and lookup are reloaded only when the insert succeeds;
                                // a false result leaves the screen unchanged.
                                if (m_StiUserReportDA.Insert(PcDefaultData))
                                {
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();


                                    // DataSource is cleared first so the lookup drops the old
                                    // table before the rebuilt one, with its placeholder at row 0,
                                    // is bound, the same way as in the constructor.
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

                                    var defaultReportName = m_MyPcDefaultDA.GetStringByName((Dns.GetHostName()).Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                    if (defaultReportName != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultReportName);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }

                                }
                            }

                            catch (Exception ex)
                            {
                                // Any exception from saving, reading, inserting or reloading ends
                                // this case with its message.
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                        break;
                    }
                case 1:
                    {
                        int focusedRowHandle = gridView1.FocusedRowHandle;
                        // Acts only on a real data row: the handle must be neither int.MinValue
                        // nor -2147483646, and IsDataRow must accept it, so a click without such a
                        // row does nothing.
                        if (focusedRowHandle != int.MinValue && focusedRowHandle != -2147483646 && gridView1.IsDataRow(focusedRowHandle))
                        {
                            //ولیدیشن توسط کاربر دیگه
                            string Clm_ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            // Key and name are read as display text from the grid, including the
                            // hidden ReportKey column, and are then used to fetch the row again.
                            string Clm_ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                            // The row is fetched fresh from the database instead of being taken
                            // from the grid, so a design deleted by another user since the last
                            // refresh is caught here; the user is told, the grid reloads, and
                            // nothing else runs.
                            var foundRowReport = m_StiUserReportDA.GetByReportName(Clm_ReportKey, Clm_ReportName);
                            if (foundRowReport == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            StiDesigner.DontAskSaveReport = true;

                            StiReport report = new StiReport();
                            try
                            {
                                // The stored bytes are loaded, then the same assemblies and data
                                // set as for a new design are applied.
                                report.Load(foundRowReport.StiReportFileStream);
                                report.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };


                                MoienOfBank_DataSet MyDataSet = new MoienOfBank_DataSet();
                                MyDataSet.DataSetName = "جدول اسناد";
                                report.RegData(MyDataSet);

                                // Each variable is added only when the loaded design lacks it, so
                                // a design saved before a variable existed gains it, while
                                // variables it already has keep their settings.
                                if (report.Dictionary.Variables["ProgramSharh"] == null)
                                    report.Dictionary.Variables.Add("", "ProgramSharh", "توضیحات برنامه", typeof(bool), "true", false);
                                if (report.Dictionary.Variables["SharhBaTozihat"] == null)
                                    report.Dictionary.Variables.Add("", "SharhBaTozihat", "شرح با توضیحات کل سند", typeof(bool), "true", false);
                                if (report.Dictionary.Variables["NoShowBedBes"] == null)
                                    report.Dictionary.Variables.Add("", "NoShowBedBes", "عدم نمایش جمع بد / بس اولیه و مانده نهایی", typeof(bool), "true", false);

                                if (report.Dictionary.Variables["MangoolBed"] == null)
                                    report.Dictionary.Variables.Add("", "MangoolBed", "مانده بدهکاری از قبل", typeof(decimal), "", false);
                                if (report.Dictionary.Variables["MangoolBes"] == null)
                                    report.Dictionary.Variables.Add("", "MangoolBes", "مانده بستانکاری از قبل", typeof(decimal), "", false);
                                if (report.Dictionary.Variables["SarfaslCode"] == null)
                                    report.Dictionary.Variables.Add("", "SarfaslCode", "کد حساب", typeof(string), "", false);
                                if (report.Dictionary.Variables["SarfaslName"] == null)
                                    report.Dictionary.Variables.Add("", "SarfaslName", "نام حساب", typeof(string), "", false);
                                if (report.Dictionary.Variables["MarkazHazineh"] == null)
                                    report.Dictionary.Variables.Add("", "MarkazHazineh", "مرکز هزینه", typeof(string), "", false);
                                if (report.Dictionary.Variables["SanadColType"] == null)
                                    report.Dictionary.Variables.Add("", "SanadColType", "مشخصه نوع ستون شماره سند", typeof(int), "", false);

                                report.Dictionary.Synchronize();

                                // Modal designer; the edits live in the report object until the
                                // question below is answered.
                                report.Design(true, this);

                                // Saving is asked after the designer closes; answering No discards
                                // the edits, and the grid is not reloaded.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    try
                                    {
                                        // This uses the same temp-file round trip as a new design,
                                        // with the grid's ReportName as the file name, and the
                                        // bytes replace those in the fetched row.
                                        string Path = Application.StartupPath + "\\Report\\" + Clm_ReportName;
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Path));
                                        report.Save(Path);
                                        foundRowReport.StiReportFileStream = File.ReadAllBytes(Path);
                                        File.Delete(Path);

                                        int result = 0;
                                        // Update reports through result; any non-zero value is
                                        // shown to the user as the file having been changed by
                                        // another user.
                                        m_StiUserReportDA.Update(foundRowReport, out result);
                                        if (result != 0)
                                        {
                                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است " +
                                                "\nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        XtraMessageBox.Show(ex.Message);
                                    }
                                    // Placed after the inner catch, so the grid reloads whether or
                                    // not the save succeeded.
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                }
                            }

                            catch (Exception ex)
                            {
                                // Failures while loading the bytes or running the designer end
                                // here with their message.
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                        break;
                    }
                case 2:
                    {
                        int focusedRowHandle = gridView1.FocusedRowHandle;
                        if (focusedRowHandle != int.MinValue && focusedRowHandle != -2147483646 && gridView1.IsDataRow(focusedRowHandle))
                        {
                            //ولیدیشن توسط کاربر دیگه
                            string Clm_ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string Clm_ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                            // First existence check, made before the user is asked to confirm.
                            var foundRowReport = m_StiUserReportDA.GetByReportName(Clm_ReportKey, Clm_ReportName);
                            if (foundRowReport == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            // Existence is checked again after confirmation, because another user
                            // may delete the same design while the question is open.
                            if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                            {
                                //ولیدیشن توسط کاربر دیگه
                                if (m_StiUserReportDA.GetByReportName(Clm_ReportKey, Clm_ReportName) == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }

                                // The design is removed by key and name, then the grid and lookup
                                // are rebuilt as after an insert.
                                m_StiUserReportDA.Delete(Clm_ReportKey, Clm_ReportName);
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

                                var defaultReportName = m_MyPcDefaultDA.GetStringByName((Dns.GetHostName()).Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                // The stored default is used only when it is not the design just
                                // deleted. With default "A.mrt" and "A.mrt" deleted, row 0 (the
                                // placeholder) is chosen, and EditValueChanged stores it as the
                                // new default.
                                if (defaultReportName != "" && SafeFarsiStr(defaultReportName) != SafeFarsiStr(Clm_ReportName))
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultReportName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                        break;
                    }
                case 3:
                    {
                        // The Report folder is created if missing so the file dialog can open in
                        // it; if creation fails, the message is shown and the dialog still opens.
                        string Path = Application.StartupPath + "\\Report";
                        if (!Directory.Exists(Path))
                        {
                            try
                            {
                                Directory.CreateDirectory(Path);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                            }
                        }

                        // A single existing .mrt file is chosen; RestoreDirectory puts the
                        // process's current directory back after the dialog closes.
                        xtraOpenFileDialog1.InitialDirectory = Path;
                        xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                        xtraOpenFileDialog1.FileName = "";
                        xtraOpenFileDialog1.CheckFileExists = true;
                        xtraOpenFileDialog1.ValidateNames = true;
                        xtraOpenFileDialog1.RestoreDirectory = true;
                        xtraOpenFileDialog1.Multiselect = false;
                        if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            // SafeFileName is the chosen name without its folders, and it becomes
                            // the stored ReportName.
                            if (xtraOpenFileDialog1.SafeFileName == null)
                            {
                                XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                                return;
                            }

                            // Names over 50 characters are refused; the form stays open.
                            if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                return;
                            }

                            StiUserReportDATA PcDefaultData = new StiUserReportDATA();

                            PcDefaultData.ReportKey = reportKey;
                            PcDefaultData.ReportName = xtraOpenFileDialog1.SafeFileName;
                            PcDefaultData.UserId = HomePageForm.CurrentUser_Data.UserId;
                            string shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            PcDefaultData.CreateDate = m_CommonDA.ShamsiToMiladi(shamsiDate);
                            PcDefaultData.CreateTime = m_CommonDA.CurrentTimeLong();
                            PcDefaultData.Description = this.Text;
                            string reportFilePath = xtraOpenFileDialog1.FileName;
                            // The chosen file is stored as-is; the designer is opened on it only
                            // after the insert succeeds, and edits made there are written
                            // back once it closes.
                            try
                            {
                                // If the file cannot be read, the import ends with the error
                                // message before anything is stored.
                                PcDefaultData.StiReportFileStream = File.ReadAllBytes(reportFilePath);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                                return;
                            }


                            // When the insert returns false, nothing more happens and the designer
                            // is not opened.
                            if (m_StiUserReportDA.Insert(PcDefaultData))
                            {
                                try
                                {
                                    StiDesigner.DontAskSaveReport = true;

                                    StiReport report = new StiReport();
                                    // The designer works on a report loaded from the chosen file
                                    // on disk; no data set or variables are registered for it
                                    // here.
                                    report.Load(xtraOpenFileDialog1.FileName);
                                    report.Design(true, this);
                                    // The just-inserted row is fetched by key and name, and its
                                    // bytes are replaced with SaveToByteArray of the report as it
                                    // was left in the designer.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, PcDefaultData.ReportName);
                                    importedData.StiReportFileStream = report.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);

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

                                    var defaultReportName = m_MyPcDefaultDA.GetStringByName((Dns.GetHostName()).Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                    if (defaultReportName != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultReportName);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }

                                }

                                catch (Exception ex)
                                {
                                    // Exceptions from loading, designing, updating or reloading
                                    // end here with their message.
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                        }
                        break;
                    }
                case 4:
                    {
                        // Template and working copy are named after reportKey; with key K1,
                        // StartupPath\ReportNULL\K1.mrt is copied to StartupPath\Report\K1.mrt.
                        string InputReportUserPath = Application.StartupPath + "\\ReportNULL\\" + this.reportKey + ".mrt";
                        string OutReportPath = Application.StartupPath + "\\Report\\" + this.reportKey + ".mrt";
                        string path = Application.StartupPath + "\\Report";

                        if (File.Exists(InputReportUserPath))
                        {
                            try
                            {

                                // When the Report folder has to be created here, the built-in
                                // Users group is given full control over it, inherited by its
                                // files and subfolders.
                                if (!System.IO.Directory.Exists(path))
                                {
                                    System.IO.Directory.CreateDirectory(path);

                                    SecurityIdentifier user;
                                    user = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                    DirectorySecurity dirSec = System.IO.Directory.GetAccessControl(path);
                                    FileSystemAccessRule usRule = new FileSystemAccessRule(user, FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow);
                                    dirSec.AddAccessRule(usRule);
                                    System.IO.Directory.SetAccessControl(path, dirSec);
                                }

                                // Overwrite is true, so an earlier working copy with the same name
                                // is replaced.
                                File.Copy(InputReportUserPath, OutReportPath, true);

                                // The name dialog comes after the copy; cancelling it ends this
                                // case.
                                using (RequsetStiReportFileNameForm objForm = new RequsetStiReportFileNameForm(this.reportKey))
                                if (objForm.ShowDialog() == DialogResult.OK)
                                {
                                    StiDesigner.DontAskSaveReport = true;

                                    StiReport report = new StiReport();
                                    // The working copy is loaded, not the template itself, then
                                    // assemblies, data set and variables are set up as for a new
                                    // design.
                                    report.Load(OutReportPath);
                                    report.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };


                                    MoienOfBank_DataSet MyDataSet = new MoienOfBank_DataSet();
                                    MyDataSet.DataSetName = "جدول اسناد";
                                    report.RegData(MyDataSet);

                                    // Unlike editing, variables are added without checking whether
                                    // the template already has them.
                                    report.Dictionary.Variables.Add("", "ProgramSharh", "توضیحات برنامه", typeof(bool), "true", false);
                                    report.Dictionary.Variables.Add("", "SharhBaTozihat", "شرح با توضیحات کل سند", typeof(bool), "true", false);
                                    report.Dictionary.Variables.Add("", "NoShowBedBes", "عدم نمایش جمع بد / بس اولیه و مانده نهایی", typeof(bool), "true", false);

                                    report.Dictionary.Variables.Add("", "MangoolBed", "مانده بدهکاری از قبل", typeof(decimal), "", false);
                                    report.Dictionary.Variables.Add("", "MangoolBes", "مانده بستانکاری از قبل", typeof(decimal), "", false);
                                    report.Dictionary.Variables.Add("", "SarfaslCode", "کد حساب", typeof(string), "", false);
                                    report.Dictionary.Variables.Add("", "SarfaslName", "نام حساب", typeof(string), "", false);
                                    report.Dictionary.Variables.Add("", "MarkazHazineh", "مرکز هزینه", typeof(string), "", false);
                                    report.Dictionary.Variables.Add("", "SanadColType", "مشخصه نوع ستون شماره سند", typeof(int), "", false);

                                    report.Dictionary.Synchronize();

                                    report.Design(true, this);


                                    // On Yes, the working copy is deleted and the design is saved
                                    // under the chosen name with the temp-file round trip; the
                                    // Report folder exists by now because of the step above.
                                    if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        File.Delete(OutReportPath);

                                        StiUserReportDATA PcDefaultData = new StiUserReportDATA();
                                        PcDefaultData.ReportKey = this.reportKey;
                                        PcDefaultData.ReportName = objForm.myReportFileName;
                                        PcDefaultData.UserId = HomePageForm.CurrentUser_Data.UserId;
                                        string shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        PcDefaultData.CreateDate = m_CommonDA.ShamsiToMiladi(shamsiDate);
                                        PcDefaultData.CreateTime = m_CommonDA.CurrentTimeLong();
                                        PcDefaultData.Description = this.Text;

                                        string Path = Application.StartupPath + "\\Report\\" + objForm.myReportFileName;
                                        report.Save(Path);
                                        PcDefaultData.StiReportFileStream = File.ReadAllBytes(Path);
                                        File.Delete(Path);

                                        // The grid and lookup are reloaded only after a successful
                                        // insert, in the same way as for a new design.
                                        if (m_StiUserReportDA.Insert(PcDefaultData))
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

                                            var defaultReportName = m_MyPcDefaultDA.GetStringByName((Dns.GetHostName()).Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                            if (defaultReportName != "")
                                            {
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultReportName);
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
                                // Covers the copy, the permission change, loading, designing,
                                // saving and inserting.
                                XtraMessageBox.Show(ex.Message);
                            }
                        }

                        else
                        {
                            // Without the template file, only this message is shown.
                            XtraMessageBox.Show(this, "کاربر گرامی :" +
                                                      "\n\n" +
                                                      "فایل پیش فرض در مسیر نرم افزار یافت نشد");

                            return;

                        }
                        break;
                    }
                case 5:
                    {
                        // Previews the grid as it is currently shown, not a report design.
                        gridView1.ShowRibbonPrintPreview();
                        break;
                    }

                case 6:
                    {

                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                                                      "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\n" +
                                                      "آیا از برگشت به پیش فرض مطمئن هستید ؟", "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                            DialogResult.Yes)
                        {
                            try
                            {
                                // File.Delete does nothing for a file that does not exist. The
                                // flag makes FormClosed skip saving, so the next opening starts
                                // with the default grid layout and window bounds.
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
        }

        /// <summary>
        /// Saves grid layout and window bounds for the next opening unless the reset button closed
        /// the form.
        /// </summary>
        private void MoienOfBank_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // RestoreBounds is used when the form is maximized or minimized, so the stored
                // size is the normal one; a maximized form stores the bounds it had before
                // maximizing.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // The values are written in X, Y, Height, Width order, matching the order in which
                // Load reads them back through ReadFromXML.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs each time the list opens. PopulateColumns rebuilds the columns from the current
        /// data source, which the buttons may have replaced, so the hiding and the caption are
        /// applied again, leaving ReportName as the only visible column.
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
        /// Stores the chosen name as this host's default for reportKey. It also fires when code
        /// sets EditValue in the constructor and after reloads, and Convert.ToString turns a null
        /// EditValue into an empty string.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString((Dns.GetHostName()).Trim().ToLower(), this.reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Releases the component container when disposing, then lets the base form release its own
        /// resources.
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
        /// Sets up controls that this class uses but does not declare, so they come from the base
        /// form. It wires the button, lookup, Load and FormClosed handlers, makes the grid
        /// read-only, and sets a Text that the constructor then replaces.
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
            this.groupControl_UserReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.groupControl_UserReport.Size = new System.Drawing.Size(1043, 457);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.gridControl1.Size = new System.Drawing.Size(1039, 410);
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
            this.gridView1.IndicatorWidth = 30;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.RowHeight = 24;
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 457);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1043, 66);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(408, 19);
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(711, 22);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            // 
            // MoienOfBank_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1043, 523);
            this.Name = "MoienOfBank_stiUserReportForm";
            this.Text = "MoienOfBank_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MoienOfBank_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.MoienOfBank_stiUserReportForm_Load);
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
