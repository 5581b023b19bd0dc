/*
 * Lets a user keep several Stimulsoft report designs under one report key in a database table,
 * edit them in the designer, and choose which one is active on this machine. The constructor loads
 * the designs into both a read-only grid and a lookup; the lookup gets an extra placeholder row
 * first, and its choice is saved per host name. Each create, import, edit, delete or reset in the
 * group's custom buttons writes design bytes through StiUserReportDA, then reloads the grid and
 * rebuilds the lookup the same way. The grid layout and window bounds are stored in per-user XML
 * files. They are restored on load and saved on close, unless the reset button deleted them first.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraNavBar;


namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class MizaneKoleSood_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        #region Private Field Members

        /// <summary>
        /// Data-access helpers created once in the constructor and kept for the form's lifetime.
        /// This one supplies the date conversions and the time value stamped on new design records.
        /// </summary>
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Does every read and write of stored designs. The designs are found by report key, or by
        /// report key plus report name.
        /// </summary>
        private Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Per-machine settings store. The active design is kept under the lowercased host name and
        /// the key reportKey + "_RepDefaultName".
        /// </summary>
        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Set once in the constructor and never reassigned. Every query, insert and per-machine
        /// key uses this value, so one form instance only ever shows the designs of one report key.
        /// </summary>
        private string reportKey;

        #endregion

        #region "Property"

        /// <summary>
        /// Set only by the reset button, just before Close, so that FormClosed does not write back
        /// the layout files that were just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;
        /// <summary>
        /// Field initializers run before the constructor body, so SplashForm.mySaveLayoutPath and
        /// HomePageForm.CurrentUser_Data must already be set when the form is created. For UserId 7
        /// this gives &lt;layout path&gt;\MizaneKoleSood_stiUserReportFormGridView7.xml.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "MizaneKoleSood_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Holds the window position and size written by CreateToXML on close and read by
        /// ReadFromXML on load. The file is per user, like the grid layout file.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\" + "MizaneKoleSood_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        #endregion

        /// <summary>
        /// ReportKey is the key shared by every design shown here. The grid query starts in the
        /// background before the lookup is filled synchronously below.
        /// </summary>
        public MizaneKoleSood_stiUserReportForm(string ReportKey)
        {
            // Must run first, because every control touched below is created by the designer code.
            InitializeComponent();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            m_MyPcDefaultDA = new MODEL.DA.MyPcDefaultDA();

            reportKey = ReportKey;

            this.Text = "طراحی گزارش توسط کاربر - میزان کل سود";
            // The loading panel stays up until RefreshGrid's background query returns and hides
            // it. Every later call to RefreshGrid is paired with this call in the same way.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void, so it returns at its first await. The constructor then
            // goes on to load the lookup while the grid query is still running.
            RefreshGrid();

            DataSet ds = new DataSet();
            // This is a second, separate query for the lookup. Its rows are not shared with the
            // grid, so the placeholder inserted below never shows up in the grid.
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // A missing table leaves the lookup without a data source and without a selection.
            if (ds.Tables["stiUserReportDT"] == null) return;

            // The placeholder row sets only ReportKey and ReportName and carries no design bytes.
            // InsertAt(dr, 0) places it first, so Rows[0] always means the placeholder.
            DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);


            // ValueMember is ReportName, so EditValue holds a report name and not a key. Two
            // designs with the same name would therefore be the same value to the lookup.
            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // Host names are trimmed and lowercased, so "PC-01 " and "pc-01" read the same stored
            // entry. An empty result means no design has been chosen on this machine yet.
            string result = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (result != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(result);
            }
            else
            {
                // Rows[0] is the placeholder inserted above, so a machine with no saved choice
                // starts on the placeholder.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        #region Private Methods

        /// <summary>
        /// Queries on a worker thread and returns to the UI thread after the await, where it binds
        /// the result and configures the columns. Callers show the loading panel first; this method
        /// hides it once the data arrives.
        /// </summary>
        private async void RefreshGrid()
        {

            this.gridView1.ViewCaption = this.Text;
            // Only GetData runs off the UI thread. Every control access below happens after the
            // await, back on the form's thread.
            DataSet data = await Task.Run(() => GetData());
            gridView1.HideLoadingPanel();

            // A failed query has shown its message and left no table; the grid stays empty.
            if (data.Tables["stiUserReportDT"] == null) return;
            this.gridControl1.DataSource = data.Tables["stiUserReportDT"];
            // ForceInitialize makes the view create its columns from the new table right away, so
            // the Columns["..."] lookups below find them.
            this.gridControl1.ForceInitialize();
            // The key and the raw design bytes are hidden, and the user cannot show or filter them
            // through the column menus.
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
            // The saved layout is applied after the defaults above, so the user's stored column
            // arrangement is applied on top of them. A layout file that cannot be read only
            // produces a message box.
            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex) { XtraMessageBox.Show(this, ex.Message); }



        }

        /// <summary>
        /// Runs on a thread-pool thread inside Task.Run. It must not touch any control, only the
        /// data-access object.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        #endregion

        /// <summary>
        /// Restores the window bounds saved at the last close and decides whether the form stays on
        /// top.
        /// </summary>
        private void MizaneKoleSood_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int wLeft = 0;
            int wTop = 0;
            int wHeight = 0;
            int wWidth = 0;

            // The out values arrive in the order left, top, height, width, which matches the order
            // FormClosed passes to CreateToXML.
            ReadFromXML(mListLayout, out wLeft, out wTop, out wHeight, out wWidth);

            // Zero or negative sizes, for example when no layout file exists, leave the designer
            // size of 1052 by 516 in place.
            if (wHeight > 0 && wWidth > 0)
            {
                // Negative coordinates are clamped, so a saved left of -8 opens the window at 0. A
                // positive offset is kept as saved.
                this.Left = wLeft < 0 ? 0 : wLeft;
                this.Top = wTop < 0 ? 0 : wTop;
                this.Height = wHeight;
                this.Width = wWidth;
            }

            // The form is made TopMost only when "TopMost" is found in SplashForm._Kit at an index
            // greater than zero. A result of -1 (not found) leaves it as it is.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Handles every custom button of the group control. The button's Tag, converted to an int,
        /// selects the action, and a Tag outside 0 to 6 does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int wTag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (wTag)
            {
                case 0:  // ایجاد گزارش جدید
                    // Asks for the new design's name. The dialog is disposed when the block ends,
                    // and Cancel skips the whole creation.
                    using (RequsetStiReportFileNameForm RequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                    if (RequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                    {
                        // This static flag is set before every designer session on this form.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport myStiReport = new Stimulsoft.Report.StiReport();
                        // Compile and Render run on the empty report before the variables are
                        // added. The nine variables are then added without checking for existing
                        // ones, because a new report has none.
                        myStiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        myStiReport.Compile();
                        myStiReport.Render();
                        myStiReport.Dictionary.Variables.Add("", "EndDate", "تاریخ پایان", typeof(String), "", false);
                        myStiReport.Dictionary.Variables.Add("", "FirstDate", "تاریخ شروع", typeof(String), "", false);
                        myStiReport.Dictionary.Variables.Add("", "Daramad", "درآمد", typeof(Decimal), "", false);
                        myStiReport.Dictionary.Variables.Add("", "KoleKharid", "کل خرید", typeof(Decimal), "", false);
                        myStiReport.Dictionary.Variables.Add("", "KoleForosh", "کل فروش", typeof(Decimal), "", false);
                        myStiReport.Dictionary.Variables.Add("", "FirstDoreh", "موجودی اول دوره", typeof(Decimal), "", false);
                        myStiReport.Dictionary.Variables.Add("", "FirstDorehEnd", "موجودی فعلی", typeof(Decimal), "", false);
                        myStiReport.Dictionary.Variables.Add("", "SoodType", "نوع سود", typeof(String), "", false);
                        myStiReport.Dictionary.Variables.Add("", "Hazineh", "هزینه", typeof(Decimal), "", false);
                        // Synchronize brings the report dictionary up to date after the variables
                        // are added and before the designer opens.
                        myStiReport.Dictionary.Synchronize();
                        // Code after this line runs only once the designer returns. Whatever the
                        // user built there is what gets saved next.
                        myStiReport.Design(true, this);
                        Welvevik.MODEL.DATA.StiUserReportDATA myStiUserReportDATA = new Welvevik.MODEL.DATA.StiUserReportDATA();
                        myStiUserReportDATA.ReportKey = reportKey;
                        myStiUserReportDATA.ReportName = RequsetStiReportFileNameForm.myReportFileName;
                        myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // CreateDate is today's date converted to the Shamsi form and back through
                        // m_CommonDA. CreateTime comes from CurrentTimeLong.
                        string wToday = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        myStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(wToday);
                        myStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        myStiUserReportDATA.Description = this.Text;
                        try
                        {
                            // The Report folder under the startup path is used only as a scratch
                            // location to turn the report into bytes. The file is deleted as soon
                            // as it has been read.
                            string mypath = System.Windows.Forms.Application.StartupPath + "\\" + "Report" + "\\" + RequsetStiReportFileNameForm.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + "\\" + "Report");
                            myStiReport.Save(mypath);

                            myStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(mypath);

                            System.IO.File.Delete(mypath);
                            // Insert returns false without throwing when it does not store the
                            // record. In that case the grid and lookup are left as they were.
                            if (m_StiUserReportDA.Insert(myStiUserReportDATA))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                // Clearing the data source before rebinding makes the lookup take
                                // the freshly queried table. The placeholder row and the selection
                                // rule are the same as in the constructor.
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

                                string result = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (result != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(result);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }



                            }


                        }
                        catch (Exception ex)
                        {
                            // Any failure while saving, reading, deleting or inserting ends here.
                            // Nothing before the failure is rolled back.
                            XtraMessageBox.Show(ex.Message);
                        }



                    }
                    break;
                case 1:  // ویرایش گزارش
                    // Only a focused data row can be edited. The first two comparisons reject two
                    // particular negative handles, and IsDataRow rejects group rows and any other
                    // handle that is not a data row.
                    int SelectedRow1 = gridView1.FocusedRowHandle;
                    if ((SelectedRow1 != System.Int32.MinValue) && (!(SelectedRow1 == -2147483646)) && (gridView1.IsDataRow(SelectedRow1)))
                    {
                        // The key and name are read from the grid's display text and then looked
                        // up again in the database. The record used is the current stored one, not
                        // the grid's copy.
                        string ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        Welvevik.MODEL.DATA.StiUserReportDATA mydata = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                        // A null result means the row no longer exists in storage. The grid is
                        // refreshed so that the row disappears.
                        if (mydata == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport myStiReport = new Stimulsoft.Report.StiReport();
                        try
                        {
                            // Design bytes saved before some of the variables existed get only the
                            // missing ones added. Variables that are already present keep their
                            // stored definitions.
                            myStiReport.Load(mydata.StiReportFileStream);
                            // Variables missing after loading are added, so designs saved
                            // without them still get the full set.
                            myStiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            if (myStiReport.Dictionary.Variables["EndDate"] == null)
                                myStiReport.Dictionary.Variables.Add("", "EndDate", "تاریخ پایان", typeof(String), "", false);
                            if (myStiReport.Dictionary.Variables["FirstDate"] == null)
                                myStiReport.Dictionary.Variables.Add("", "FirstDate", "تاریخ شروع", typeof(String), "", false);
                            if (myStiReport.Dictionary.Variables["Daramad"] == null)
                                myStiReport.Dictionary.Variables.Add("", "Daramad", "درآمد", typeof(Decimal), "", false);
                            if (myStiReport.Dictionary.Variables["KoleKharid"] == null)
                                myStiReport.Dictionary.Variables.Add("", "KoleKharid", "کل خرید", typeof(Decimal), "", false);
                            if (myStiReport.Dictionary.Variables["KoleForosh"] == null)
                                myStiReport.Dictionary.Variables.Add("", "KoleForosh", "کل فروش", typeof(Decimal), "", false);
                            if (myStiReport.Dictionary.Variables["FirstDoreh"] == null)
                                myStiReport.Dictionary.Variables.Add("", "FirstDoreh", "موجودی اول دوره", typeof(Decimal), "", false);
                            if (myStiReport.Dictionary.Variables["FirstDorehEnd"] == null)
                                myStiReport.Dictionary.Variables.Add("", "FirstDorehEnd", "موجودی فعلی", typeof(Decimal), "", false);
                            if (myStiReport.Dictionary.Variables["SoodType"] == null)
                                myStiReport.Dictionary.Variables.Add("", "SoodType", "نوع سود", typeof(String), "", false);
                            if (myStiReport.Dictionary.Variables["Hazineh"] == null)
                                myStiReport.Dictionary.Variables.Add("", "Hazineh", "هزینه", typeof(Decimal), "", false);
                            myStiReport.Dictionary.Synchronize();
                            // The designer's own save prompt is turned off by the flag above. The
                            // question box that follows is the only point where the edited design
                            // is kept or thrown away.
                            myStiReport.Design(true, this);

                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file uses the stored report name. It is
                                    // deleted right after its bytes replace
                                    // mydata.StiReportFileStream.
                                    string mypath = System.Windows.Forms.Application.StartupPath + "\\" + "Report" + "\\" + ReportName;
                                    System.IO.Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + "\\" + "Report");
                                    myStiReport.Save(mypath);

                                    mydata.StiReportFileStream = System.IO.File.ReadAllBytes(mypath);

                                    System.IO.File.Delete(mypath);
                                    int SaveResult = 0;
                                    // A nonzero SaveResult is treated as a conflict with a change
                                    // made by someone else. The message asks the user to reopen
                                    // the form, and nothing else is retried.
                                    m_StiUserReportDA.Update(mydata, out SaveResult);
                                    if (SaveResult != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }

                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }

                                // The grid refreshes after a Yes whether or not the update
                                // succeeded. The lookup is not rebuilt here, because names do not
                                // change when a design is edited.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }

                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        };
                    };
                    break;
                case 2: // حذف گزارش
                    int SelectedRow2 = gridView1.FocusedRowHandle;
                    // Same focused-row test as the edit button. Nothing happens unless a data row
                    // is selected.
                    if ((SelectedRow2 != System.Int32.MinValue) && (!(SelectedRow2 == -2147483646)) && (gridView1.IsDataRow(SelectedRow2)))
                    {
                        string ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        Welvevik.MODEL.DATA.StiUserReportDATA mydata = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                        if (mydata == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        // The record is fetched again after confirmation, because another user
                        // could delete it while the question box is open.
                        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            Welvevik.MODEL.DATA.StiUserReportDATA mydata1 = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                            if (mydata1 == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            // The result of Delete is not checked. The grid and lookup are
                            // reloaded afterwards in every case.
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

                            // The stored choice is reused only if it names a design other than the
                            // one just deleted. Otherwise the lookup falls back to the placeholder
                            // at Rows[0]. For example, with stored "A" and deleted "A", the
                            // placeholder is selected.
                            string result = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            if (result != "")
                            {
                                if (SafeFarsiStr(result) != SafeFarsiStr(ReportName))
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(result);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }


                    }
                    break;
                case 3: // اضافه کردن گزارش
                    // Imports a .mrt file chosen from disk. The Report folder is only the dialog's
                    // starting directory, and a failure to create it is reported without stopping
                    // the import.
                    string path = System.Windows.Forms.Application.StartupPath + "\\" + "Report";
                    if (!System.IO.Directory.Exists(path))
                    {
                        try
                        {
                            System.IO.Directory.CreateDirectory(path);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }
                    xtraOpenFileDialog1.InitialDirectory = path;
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;
                    // Filter, single selection and CheckFileExists limit the result to one
                    // existing .mrt file before the checks below.
                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }


                        // Names longer than 50 characters are refused and only the import stops.
                        // The limit applies to the file name as chosen, extension included.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }

                        Welvevik.MODEL.DATA.StiUserReportDATA myStiUserReportDATA = new Welvevik.MODEL.DATA.StiUserReportDATA();
                        myStiUserReportDATA.ReportKey = reportKey;
                        // SafeFileName has no folder part, so the stored name is the file name
                        // with its extension. Importing the same file twice yields the same
                        // ReportName.
                        myStiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                        myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string wToday = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        myStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(wToday);
                        myStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        myStiUserReportDATA.Description = this.Text;
                        string mypath = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // A file that cannot be read stops the import before anything is
                            // inserted.
                            myStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(mypath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        // The designer opens only after the insert succeeds. Changes made in it
                        // replace the stored bytes once it closes.
                        if (m_StiUserReportDA.Insert(myStiUserReportDATA))
                        {


                            try
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport myStiReport = new Stimulsoft.Report.StiReport();
                                // The designer loads the original file on disk, not the bytes just
                                // inserted. The two hold the same content at this point.
                                myStiReport.Load(xtraOpenFileDialog1.FileName);

                                myStiReport.Design(true, this);
                                // The record is fetched again by the name just inserted. Its
                                // stored bytes are replaced with whatever the report holds after
                                // the designer closes.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, myStiUserReportDATA.ReportName);
                                importedData.StiReportFileStream = myStiReport.SaveToByteArray();
                                int importBusy;
                                // The busy flag returned by Update is not checked on this path.
                                // The grid and lookup are reloaded regardless.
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

                                string result = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (result != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(result);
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
                case 4: // برگشت به پیش فرض
                    // The template comes from ReportNULL\<reportKey>.mrt next to the executable
                    // and is copied over Report\<reportKey>.mrt, replacing any existing copy.
                    string DefaultmypathFile = System.Windows.Forms.Application.StartupPath + "\\" + "ReportNULL" + "\\" + reportKey + ".mrt";
                    string mypathFile = System.Windows.Forms.Application.StartupPath + "\\" + "Report" + "\\" + reportKey + ".mrt";
                    string mypathRoot = System.Windows.Forms.Application.StartupPath + "\\" + "Report";
                    if (System.IO.File.Exists(DefaultmypathFile))
                    {
                        try
                        {
                            // Only a folder created here gets the extra rule. It grants the
                            // built-in Users group full control, inherited by subfolders and
                            // files, and an existing folder keeps its current permissions.
                            if (!System.IO.Directory.Exists(mypathRoot))
                            {
                                System.IO.Directory.CreateDirectory(mypathRoot);
                                SecurityIdentifier everyone = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                DirectorySecurity ds = System.IO.Directory.GetAccessControl(mypathRoot);
                                FileSystemAccessRule fsa = new FileSystemAccessRule(everyone,
                                                              FileSystemRights.FullControl, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                                                              PropagationFlags.None,
                                                              AccessControlType.Allow);
                                ds.AddAccessRule(fsa);
                                System.IO.Directory.SetAccessControl(mypathRoot, ds);
                            }

                            System.IO.File.Copy(DefaultmypathFile, mypathFile, true);
                            // The name dialog opens after the copy. Cancel skips the designer, and
                            // the copied file is then left in the Report folder.
                            using (RequsetStiReportFileNameForm RequsetStiReportFileNameForm1 = new RequsetStiReportFileNameForm(reportKey))
                            if (RequsetStiReportFileNameForm1.ShowDialog() == DialogResult.OK)
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport myStiReport = new Stimulsoft.Report.StiReport();
                                // The variables are added without checking for existing ones,
                                // unlike the edit path, so the copied template supplies everything
                                // else.
                                myStiReport.Load(mypathFile);
                                myStiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                myStiReport.Dictionary.Variables.Add("", "EndDate", "تاریخ پایان", typeof(String), "", false);
                                myStiReport.Dictionary.Variables.Add("", "FirstDate", "تاریخ شروع", typeof(String), "", false);
                                myStiReport.Dictionary.Variables.Add("", "Daramad", "درآمد", typeof(Decimal), "", false);
                                myStiReport.Dictionary.Variables.Add("", "KoleKharid", "کل خرید", typeof(Decimal), "", false);
                                myStiReport.Dictionary.Variables.Add("", "KoleForosh", "کل فروش", typeof(Decimal), "", false);
                                myStiReport.Dictionary.Variables.Add("", "FirstDoreh", "موجودی اول دوره", typeof(Decimal), "", false);
                                myStiReport.Dictionary.Variables.Add("", "FirstDorehEnd", "موجودی فعلی", typeof(Decimal), "", false);
                                myStiReport.Dictionary.Variables.Add("", "SoodType", "نوع سود", typeof(String), "", false);
                                myStiReport.Dictionary.Variables.Add("", "Hazineh", "هزینه", typeof(Decimal), "", false);
                                myStiReport.Dictionary.Synchronize();
                                myStiReport.Design(true, this);
                                // The copied template is deleted only when the user chooses Yes.
                                // The design is then saved under the chosen name, read back as
                                // bytes and inserted as a new record.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    System.IO.File.Delete(mypathFile);
                                    Welvevik.MODEL.DATA.StiUserReportDATA myStiUserReportDATA = new Welvevik.MODEL.DATA.StiUserReportDATA();
                                    myStiUserReportDATA.ReportKey = reportKey;
                                    myStiUserReportDATA.ReportName = RequsetStiReportFileNameForm1.myReportFileName;
                                    myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string wToday = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    myStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(wToday);
                                    myStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    myStiUserReportDATA.Description = this.Text;
                                    string mypath = System.Windows.Forms.Application.StartupPath + "\\" + "Report" + "\\" + RequsetStiReportFileNameForm1.myReportFileName;

                                    myStiReport.Save(mypath);

                                    myStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(mypath);

                                    System.IO.File.Delete(mypath);
                                    if (m_StiUserReportDA.Insert(myStiUserReportDATA))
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

                                        string result = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (result != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(result);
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
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        // Without the template file nothing is copied or opened, and the handler
                        // returns after the message.
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    };
                    break;
                case 5:
                    // Opens a ribbon print preview of the grid as it is shown, with the current
                    // columns, filters and footer.
                    this.gridView1.ShowRibbonPrintPreview();
                    break;
                case 6: // بازنشانی به حالت اول

                    // Reset deletes both layout files and closes the form. File.Delete does not
                    // throw for a missing file, so the button also works when nothing was saved.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            // Must be set before Close, because Close raises FormClosed, which
                            // would otherwise write the current layout straight back into the
                            // files just deleted.
                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
                    }
                    break;
            }
        }

        /// <summary>
        /// Saves the grid layout and window bounds for the next load, unless the form is closing
        /// because of a reset.
        /// </summary>
        private void MizaneKoleSood_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {

                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);

                // While the window is minimized or maximized, RestoreBounds holds its normal-size
                // bounds, so the next load reopens it at a usable size.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // The arguments follow the left, top, height, width order that the Load handler
                // expects from ReadFromXML.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex) { XtraMessageBox.Show(this, ex.Message); }
        }

        /// <summary>
        /// Rebuilds the drop-down columns from the bound table each time it opens, then leaves only
        /// the report name visible.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                // PopulateColumns creates one column per field of the current data source. The
                // hide calls below therefore expect every one of these field names to exist in the
                // table.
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
        /// Stores the selected report name for this machine under the same host-name key that the
        /// constructor and the list reloads read back. The key is reportKey + "_RepDefaultName".
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared selection becomes an empty string through Convert.ToString before it
            // reaches SafeFarsiStr and UpdateString.
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
