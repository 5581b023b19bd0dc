/*
 * Lets a user keep several Stimulsoft designs of the hourly sales chart report under one report
 * key, stored as bytes in the database through StiUserReportDA. The grid lists the saved designs.
 * The group control's custom buttons, told apart by their Tag values 0 to 6, create, edit, delete
 * or import a design, start one from a bundled template, print the list, or reset the form. After
 * an insert or delete, both the grid and the bottom lookup are reloaded from the database.
 * Whenever the lookup's EditValue is set, by code or by the user, the name is written as this
 * machine's choice under reportKey + "_RepDefaultName". On close, the grid layout and window
 * bounds are saved to per-user XML files, and they are read back on open unless the reset button
 * removed them.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Net;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;

// ReSharper disable LocalizableElement
#pragma warning disable 168
#pragma warning disable 219

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Helpers used here without a prefix (SafeFarsiStr, ReadFromXML, CreateToXML) and the controls
    /// set up in InitializeComponent are not declared in this class, so they come from
    /// MyBase_AdvancedStiUserReportForm.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "<Pending>")]
    public class ChartOfHourly_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Used only for the date and time helpers that stamp each new record.
        /// </summary>
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Reads, inserts, updates and deletes the saved designs; every call in this form passes
        /// reportKey or a key read from the grid.
        /// </summary>
        private Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Per-machine settings store; here it holds only the name of the design chosen in the
        /// bottom lookup.
        /// </summary>
        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Report family this form works on; it filters the database reads, forms the per-machine
        /// setting name and names the template file in the template case.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the reset button, just before Close, so FormClosed skips rewriting the
        /// layout files that the button has just deleted.
        /// </summary>
        private bool _RestoreFormClick;//دکمه برگشت فرم به حالت پیش فرض کلیک شده است یا خیر
        /// <summary>
        /// Per-user XML file for the grid layout, written in FormClosed and read after every grid
        /// refresh.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        /// <summary>
        /// Per-user XML file for the window position and size, read in Load and written in
        /// FormClosed.
        /// </summary>
        private string mListLayout;
        /// <summary>
        /// Designer container; it stays null unless components are added to it, which is why
        /// Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds the form for one report key, starts the background grid load and fills the bottom
        /// lookup with the saved designs plus a default-design row at the top.
        /// </summary>
        public ChartOfHourly_stiUserReportForm(string ReportKey)
        {
            // The user id is part of the file name, so each user gets their own layout; for
            // example, user id 12 gives ChartOfHourly_stiUserReportFormGridView12.xml under
            // SplashForm.mySaveLayoutPath.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ChartOfHourly_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\ChartOfHourly_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            // InitializeComponent wires EditValueChanged, whose handler uses m_MyPcDefaultDA, so
            // the EditValue assignments further down must stay after the data-access objects are
            // created.
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;

            // This title also becomes the grid caption in RefreshGrid and the Description of every
            // new record, so changing it changes stored data.
            this.Text = "طراحی گزارش توسط کاربر - گزارش نموداری ساعتی فروش"; //نام فرم
            // The loading panel is shown by the caller; RefreshGrid hides it once its background
            // read returns.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void and is not awaited: it returns at its first await, so the
            // constructor carries on with its own synchronous read while the grid's read runs on a
            // pool thread.
            RefreshGrid();

            //پرکردن نوار پایین فرم
            DataSet ds = new DataSet();
            // This is a separate read of the same rows for the lookup, so the placeholder row
            // added below never reaches the grid's table.
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table the constructor stops here, leaving the lookup without data or a
            // selection.
            if (ds.Tables["stiUserReportDT"] == null) return;
            // The placeholder row goes in at index 0 with only ReportKey and ReportName filled,
            // standing for the default design; its other columns keep their DataColumn defaults.
            DataRow row = ds.Tables["stiUserReportDT"].NewRow();
            row["ReportKey"] = reportKey;
            row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
            // DisplayMember and ValueMember are both ReportName, so EditValue is the name string
            // itself: the value stored per machine and compared when a design is deleted.
            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            //خواندن مقدار پیش فرض از جدول نمودار تنظیمات فنی
            string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // The setting is looked up by the trimmed, lower-cased host name and reportKey +
            // "_RepDefaultName"; an empty result falls back to the placeholder in row 0.
            if (RepDefaultName != "")
            {
                // Assigning EditValue raises EditValueChanged, which writes the value back to the
                // same per-machine setting.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
            }
            else
            {
                // Row 0 is the placeholder inserted above, so this fallback selects the default
                // design.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
            //پایان// پرکردن نوار پایین فرم
        }
        /// <summary>
        /// Reloads the grid from the database without blocking the UI, hides the internal columns,
        /// sets Persian captions and then applies the saved user layout. Each caller shows the
        /// loading panel first.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            // Task.Run moves the database read off the UI thread. The await resumes on the UI
            // thread through the WinForms synchronization context, so the control updates after it
            // run on the thread that owns the controls.
            DataSet AllData = await System.Threading.Tasks.Task.Run(() => GetData()); //استفاده از ثرد جدا برای پر کردن دیتا ست
            // The panel is hidden before the null check, so it is removed even when no table comes
            // back.
            gridView1.HideLoadingPanel();

            // A failed read has already shown its message and leaves no table.
            if (AllData.Tables["stiUserReportDT"] == null)
                return;
            //پر کردن گرید
            gridControl1.DataSource = AllData.Tables["stiUserReportDT"];
            // ForceInitialize creates the columns from the new DataSource at once; the lookups by
            // field name below need those columns to exist.
            gridControl1.ForceInitialize();

            //مخفی کردن برخی ستون ها برای نمایش در گرید
            gridView1.Columns["ReportKey"].Visible = false;
            // Besides being hidden, ReportKey and the raw design bytes in StiReportFileStream have
            // show/hide and filtering turned off, so the user cannot bring them back through
            // column customization or filter on them.
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // The default captions are set on every refresh, before the saved layout is applied.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";
            //پایان//مخفی کردن برخی ستون ها برای نمایش در گرید
            //پایان//پر کردن گرید

            //خواندن layout از فایل
            try
            {
                // The layout is restored after the columns and captions are set, so the user's
                // saved column settings take precedence. It is reapplied on every refresh because
                // the file is only rewritten at close. A missing file leaves the defaults, and a
                // failed restore only shows the error.
                if (File.Exists(SavedGridViewLayoutFileName))
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Runs on a pool thread through Task.Run; it touches only the data-access object and
        /// reportKey, never a control.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }
        /// <summary>
        /// Restores the saved window bounds and applies the TopMost setting when the form first
        /// shows.
        /// </summary>
        private void ChartOfHourly_stiUserReportForm_Load(object sender, EventArgs e)
        {
            // These locals share names with form properties and hide them, which is why the
            // assignments below use this. to reach the form's own values.
            int Left = 0, Top = 0, Height = 0, Width = 0;

            // A zero Height or Width is taken as meaning no saved bounds, and the size from
            // InitializeComponent is kept.
            ReadFromXML(mListLayout, out Left, out Top, out Height, out Width);
            if (Height > 0 && Width > 0)
            {
                // Negative positions are clamped to 0; for example, a saved Left of -15 puts the
                // form at the left edge of the screen. The size is used as saved.
                this.Left = Left < 0 ? 0 : Left;
                this.Top = Top < 0 ? 0 : Top;
                this.Height = Height;
                this.Width = Width;
            }

            // The form stays above other windows when an ordinal, case-sensitive search finds
            // "TopMost" in SplashForm._Kit at an index above 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
        /// <summary>
        /// Single handler for every custom button of the group control; the button's Tag picks the
        /// action. Convert.ToInt32 turns a null Tag into 0 and throws for text that is not a
        /// number.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int ItemSelectedTag = Convert.ToInt32(e.Button.Properties.Tag);

            switch (ItemSelectedTag)
            {
                // Create: asks for a name, opens the designer on a new empty report with the
                // sample schema, and stores the result without asking for confirmation.
                case 0:
                    {
                        // The using block disposes the name dialog; on any result other than OK
                        // nothing happens.
                        using (RequsetStiReportFileNameForm f = new RequsetStiReportFileNameForm(reportKey))
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // DontAskSaveReport is static on StiDesigner, so it stays set for
                            // every designer this process opens. It stops the designer offering
                            // its own save, because this code stores the design after Design
                            // returns.
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            Stimulsoft.Report.StiReport mainReport = new Stimulsoft.Report.StiReport();

                            //مشخص کردن اسمبلی های مورد نیاز گزارش
                            mainReport.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                            //ایجاد دیتاست SampleData
                            stiDataSet.ChartForoosh_DataSet myDataSet = new stiDataSet.ChartForoosh_DataSet();
                            // The data set object is new and never filled, so the designer gets
                            // only its schema. The data set and its table share one name, and the
                            // FaslName column gets a Persian caption for display in the designer.
                            myDataSet.DataSetName = "اطلاعات فاکتور";
                            myDataSet.Tables["اطلاعات فاکتور"].Columns["FaslName"].Caption = "ساعت";

                            //ثبت دیتاست در گزارش
                            mainReport.RegData(myDataSet);

                            //کامپایل گزارش و نمایش آن
                            mainReport.Compile();
                            // Compile uses the ReferencedAssemblies list set above, so that list
                            // must be assigned before this call.
                            mainReport.Render();

                            //افزودن متغیر در محیط طراحی گزارش
                            mainReport.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                            // The myCondition variable is a string with an empty default.
                            // Synchronize brings the dictionary in line with the registered data
                            // and the new variable before the designer opens.
                            mainReport.Dictionary.Synchronize();

                            //باز کردن محیط طراحی
                            mainReport.Design(true, this);

                            // The record is built only after the modal Design call returns, so it
                            // holds the design as the user left it.
                            StiUserReportDATA oneStiUserReport = new StiUserReportDATA();
                            oneStiUserReport.ReportKey = reportKey;
                            oneStiUserReport.ReportName = f.myReportFileName;
                            oneStiUserReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                            // CreateDate is not DateTime.Now directly: the date is converted to a
                            // Shamsi string and back, so it holds whatever that round trip
                            // returns.
                            string strShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            oneStiUserReport.CreateDate = m_CommonDA.ShamsiToMiladi(strShamsiDate);
                            oneStiUserReport.CreateTime = m_CommonDA.CurrentTimeLong();
                            oneStiUserReport.Description = this.Text;
                            try
                            {
                                // The design is saved to a working file under the Report folder,
                                // read into bytes and deleted. Only the bytes go to the database.
                                // A missing Report folder is created first.
                                string NewFileName = Application.StartupPath + "\\Report\\" + f.myReportFileName;
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(NewFileName));
                                mainReport.Save(NewFileName);
                                oneStiUserReport.StiReportFileStream = File.ReadAllBytes(NewFileName);
                                File.Delete(NewFileName);

                                // Only a successful insert refreshes the grid and lookup; a false
                                // result leaves them as they were and shows nothing.
                                if (m_StiUserReportDA.Insert(oneStiUserReport))
                                {
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    //پرکردن نوار پایین فرم
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet ds = new DataSet();
                                    ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow row = ds.Tables["stiUserReportDT"].NewRow();
                                    row["ReportKey"] = reportKey;
                                    row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    ds.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    //خواندن مقدار پیش فرض از جدول نمودار تنظیمات فنی
                                    string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (RepDefaultName != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                    //پایان// پرکردن نوار پایین فرم
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception from the file round trip or the insert is shown,
                                // and neither the grid nor the lookup is refreshed.
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
                // Edit: loads the focused design from the database, opens it in the designer and,
                // after confirmation, writes the edited bytes back to the same row.
                case 1:
                    {
                        int RowHandle;
                        RowHandle = gridView1.FocusedRowHandle;
                        // Only a real data row is acted on; an invalid handle (no focus), the
                        // auto-filter row and group rows are ignored without a message.
                        if (RowHandle != GridControl.InvalidRowHandle && RowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(RowHandle))
                        {
                            // Key and name are read as display text and used as the two-part
                            // identity that GetByReportName and Delete also take.
                            string tmpReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string tmpReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                            StiUserReportDATA oneStiUserReport = m_StiUserReportDA.GetByReportName(tmpReportKey, tmpReportName);
                            // A null result means the row no longer exists in the database; the
                            // message blames another user, and the grid is reloaded to match.
                            if (oneStiUserReport == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            Stimulsoft.Report.StiReport mainReport = new Stimulsoft.Report.StiReport();
                            try
                            {
                                // The design is loaded from the stored bytes first, so the
                                // assemblies and sample data set next replace whatever the stored
                                // design carried.
                                mainReport.Load(oneStiUserReport.StiReportFileStream);

                                //مشخص کردن اسمبلی های مورد نیاز گزارش
                                mainReport.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                //ایجاد دیتاست SampleData
                                stiDataSet.ChartForoosh_DataSet myDataSet = new stiDataSet.ChartForoosh_DataSet();
                                myDataSet.DataSetName = "اطلاعات فاکتور";
                                myDataSet.Tables["اطلاعات فاکتور"].Columns["FaslName"].Caption = "ساعت";

                                //ثبت دیتاست در گزارش
                                mainReport.RegData(myDataSet);

                                //افزودن متغیر در محیط طراحی گزارش
                                if (mainReport.Dictionary.Variables["myCondition"] == null)
                                    mainReport.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                                mainReport.Dictionary.Synchronize();

                                //باز کردن محیط طراحی
                                mainReport.Design(true, this);

                                // Unlike create, the edited design is stored only when the user
                                // answers Yes; No discards the designer's changes.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    try
                                    {
                                        // The work file is named after the row's ReportName and
                                        // goes through the same save, read and delete round trip
                                        // as create.
                                        string NewFileName = Application.StartupPath + "\\Report\\" + tmpReportName;
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(NewFileName));
                                        mainReport.Save(NewFileName);
                                        oneStiUserReport.StiReportFileStream = File.ReadAllBytes(NewFileName);
                                        File.Delete(NewFileName);
                                        int RetRow;
                                        // A non-zero RetRow is treated as a change made by another
                                        // user and is only reported; the update is not retried.
                                        m_StiUserReportDA.Update(oneStiUserReport, out RetRow);
                                        if (RetRow != 0)
                                        {
                                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        XtraMessageBox.Show(ex.Message);
                                    }
                                    // The grid is refreshed after every save attempt, successful
                                    // or not; the lookup is left alone because names do not change
                                    // here.
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                }
                            }
                            catch (Exception ex)
                            {
                                // The outer catch covers loading and designer errors; nothing is
                                // stored in that case.
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
                // Delete: removes the focused design after confirmation, then reloads the grid and
                // lookup.
                case 2:
                    {
                        int RowHandle;
                        RowHandle = gridView1.FocusedRowHandle;
                        if (RowHandle != GridControl.InvalidRowHandle && RowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(RowHandle))
                        {
                            string tmpReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string tmpReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                            // Existence is checked before the confirmation and again after it,
                            // because another user can delete the row while the question is open.
                            if (m_StiUserReportDA.GetByReportName(tmpReportKey, tmpReportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                if (m_StiUserReportDA.GetByReportName(tmpReportKey, tmpReportName) == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }
                                // The row is removed by the same key and name pair used in the
                                // checks above.
                                m_StiUserReportDA.Delete(tmpReportKey, tmpReportName);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                //پرکردن نوار پایین فرم
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet ds = new DataSet();
                                ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow row = ds.Tables["stiUserReportDT"].NewRow();
                                row["ReportKey"] = reportKey;
                                row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                ds.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                //خواندن مقدار پیش فرض از جدول نمودار تنظیمات فنی
                                string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                // If the stored choice is the design just deleted, the lookup
                                // falls back to the placeholder in row 0. For example, with
                                // "A.mrt" stored and "A.mrt" deleted, the default is selected, and
                                // EditValueChanged then stores it. Both names pass through
                                // SafeFarsiStr so they are compared in the same form.
                                if (RepDefaultName != "" && SafeFarsiStr(RepDefaultName) != SafeFarsiStr(tmpReportName))
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                                //پایان// پرکردن نوار پایین فرم
                            }
                        }
                    }
                    break;
                // Import: copies an .mrt file from disk into the database, opens it in the
                // designer, and stores the designed bytes over the imported ones.
                case 3:
                    {
                        // The Report folder is created if it is missing so the dialog can start
                        // there; a failure is shown, but the dialog still opens.
                        string x = Application.StartupPath + "\\Report";
                        if (!Directory.Exists(x))
                        {
                            try
                            {
                                Directory.CreateDirectory(x);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                            }
                        }
                        xtraOpenFileDialog1.InitialDirectory = x;
                        // The dialog accepts only one existing .mrt file, and RestoreDirectory
                        // puts the process's current directory back after the dialog closes.
                        xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                        xtraOpenFileDialog1.FileName = "";
                        xtraOpenFileDialog1.CheckFileExists = true;
                        xtraOpenFileDialog1.ValidateNames = true;
                        xtraOpenFileDialog1.RestoreDirectory = true;
                        xtraOpenFileDialog1.Multiselect = false;
                        if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            // A null SafeFileName stops the import with a message.
                            if (xtraOpenFileDialog1.SafeFileName == null)
                            {
                                XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                                return;
                            }
                            // Names longer than 50 characters are refused, and nothing is imported;
                            // the form stays open.
                            if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                return;
                            }
                            StiUserReportDATA oneStiUserReport = new StiUserReportDATA();
                            oneStiUserReport.ReportKey = reportKey;
                            // The stored name is the file name with its extension, for example
                            // "Hourly.mrt", so the 50-character limit above applies to that full
                            // name.
                            oneStiUserReport.ReportName = xtraOpenFileDialog1.SafeFileName;
                            oneStiUserReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                            string strShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            oneStiUserReport.CreateDate = m_CommonDA.ShamsiToMiladi(strShamsiDate);
                            oneStiUserReport.CreateTime = m_CommonDA.CurrentTimeLong();
                            oneStiUserReport.Description = this.Text;
                            string a = xtraOpenFileDialog1.FileName;
                            try
                            {
                                // The bytes are read before anything is inserted; if the read
                                // fails, the method returns and no row is created.
                                oneStiUserReport.StiReportFileStream = File.ReadAllBytes(a);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                                return;
                            }

                            // The row is first inserted with the file's original bytes. After the
                            // designer closes, it is read back and its bytes are replaced with the
                            // designed report, so the stored design includes the user's edits.
                            if (m_StiUserReportDA.Insert(oneStiUserReport))
                            {
                                try
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

                                    Stimulsoft.Report.StiReport mainReport = new Stimulsoft.Report.StiReport();

                                    // The designer loads from the original path on disk, not from
                                    // the stored bytes, and no sample data or myCondition variable
                                    // is registered for imported designs.
                                    mainReport.Load(xtraOpenFileDialog1.FileName);

                                    mainReport.Design(true, this);
                                    // The record is read back by reportKey and the imported name
                                    // to get the stored row that the update needs.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, oneStiUserReport.ReportName);
                                    importedData.StiReportFileStream = mainReport.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);

                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    //پرکردن نوار پایین فرم
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet ds = new DataSet();
                                    ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow row = ds.Tables["stiUserReportDT"].NewRow();
                                    row["ReportKey"] = reportKey;
                                    row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    ds.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    //خواندن مقدار پیش فرض از جدول نمودار تنظیمات فنی
                                    string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (RepDefaultName != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                    //پایان// پرکردن نوار پایین فرم
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                        }
                    }
                    break;
                // Template: copies the bundled blank design for this report key, lets the user
                // name and design it, and inserts it after confirmation.
                case 4:
                    {
                        // For reportKey R1, the template ReportNULL\R1.mrt is copied to
                        // Report\R1.mrt under the application folder, overwriting any earlier
                        // copy.
                        string a = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                        string NewFileName = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                        string x = Application.StartupPath + "\\Report";
                        {
                            // If the template is missing, only a message is shown.
                            if (File.Exists(a))
                            {
                                try
                                {
                                    if (!Directory.Exists(x))
                                    {
                                        // When the Report folder is created here, the built-in
                                        // Users group gets full control, inherited by the files
                                        // and subfolders in it, so other Windows accounts on the
                                        // machine can write work files there.
                                        Directory.CreateDirectory(x);
                                        var everyone = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                        var di = Directory.GetAccessControl(x);
                                        var rule = new FileSystemAccessRule(everyone, FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow);
                                        di.AddAccessRule(rule);
                                        Directory.SetAccessControl(x, di);
                                    }
                                    File.Copy(a, NewFileName, true);

                                    using (RequsetStiReportFileNameForm f = new RequsetStiReportFileNameForm(reportKey))
                                    if (f.ShowDialog() == DialogResult.OK)
                                    {
                                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                        Stimulsoft.Report.StiReport mainReport = new Stimulsoft.Report.StiReport();
                                        // The design is loaded from the copy, and the assemblies,
                                        // sample schema and myCondition variable are set up as in
                                        // create.
                                        mainReport.Load(NewFileName);

                                        //مشخص کردن اسمبلی های مورد نیاز گزارش
                                        mainReport.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                        //ایجاد دیتاست SampleData
                                        stiDataSet.ChartForoosh_DataSet myDataSet = new stiDataSet.ChartForoosh_DataSet();
                                        myDataSet.DataSetName = "اطلاعات فاکتور";
                                        myDataSet.Tables["اطلاعات فاکتور"].Columns["FaslName"].Caption = "ساعت";

                                        //ثبت دیتاست در گزارش
                                        mainReport.RegData(myDataSet);

                                        //افزودن متغیر در محیط طراحی گزارش
                                        mainReport.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                                        mainReport.Dictionary.Synchronize();

                                        //باز کردن محیط طراحی
                                        mainReport.Design(true, this);

                                        // Only a Yes stores the design; the copy of the template
                                        // is deleted only on that path.
                                        if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                        {
                                            File.Delete(NewFileName);
                                            StiUserReportDATA oneStiUserReport = new StiUserReportDATA();
                                            oneStiUserReport.ReportKey = reportKey;
                                            oneStiUserReport.ReportName = f.myReportFileName;
                                            oneStiUserReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                                            string strShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            oneStiUserReport.CreateDate = m_CommonDA.ShamsiToMiladi(strShamsiDate);
                                            oneStiUserReport.CreateTime = m_CommonDA.CurrentTimeLong();
                                            oneStiUserReport.Description = this.Text;
                                            // No folder check is needed here, because the template
                                            // copy into Report has already succeeded.
                                            string NewFileName2 = Application.StartupPath + "\\Report\\" + f.myReportFileName;
                                            mainReport.Save(NewFileName2);
                                            oneStiUserReport.StiReportFileStream = File.ReadAllBytes(NewFileName2);
                                            File.Delete(NewFileName2);
                                            // Only a successful insert refreshes the grid and
                                            // rebuilds the lookup, as in create.
                                            if (m_StiUserReportDA.Insert(oneStiUserReport))
                                            {
                                                gridView1.ShowLoadingPanel();
                                                RefreshGrid();

                                                //پرکردن نوار پایین فرم
                                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                                DataSet ds = new DataSet();
                                                ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                                DataRow row = ds.Tables["stiUserReportDT"].NewRow();
                                                row["ReportKey"] = reportKey;
                                                row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                                ds.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
                                                lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                                //خواندن مقدار پیش فرض از جدول نمودار تنظیمات فنی
                                                string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                                if (RepDefaultName != "")
                                                {
                                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                                }
                                                else
                                                {
                                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                                }
                                                //پایان// پرکردن نوار پایین فرم
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Failures from folder creation, the access rule, the copy,
                                    // the designer or the insert are shown here.
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                            }
                        }
                    }
                    break;
                case 5:
                    {
                        // Opens a ribbon print preview of the grid as currently shown, including
                        // its filters and column layout.
                        gridView1.ShowRibbonPrintPreview();
                    }
                    break;
                case 6:
                    // Reset: after confirmation, deletes both per-user layout files and closes the
                    // form, so the next opening uses the built-in layout and size.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // File.Delete does not throw for a missing file as long as its folder
                            // exists, so resetting twice in a row still works.
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            // The flag must be set before Close, because FormClosed runs during
                            // Close and would otherwise write the files again.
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
        /// Saves the grid layout and window bounds for the next opening, except after a reset.
        /// </summary>
        private void ChartOfHourly_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;
            try
            {
                //ذخیره تغییرات گرید در فایل
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);

                //ذخیره وضعیت فرم در فایل
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                // Save failures are only shown; the form closes anyway.
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Rebuilds the lookup's columns from its current DataSource each time the list opens,
        /// because the table is replaced after each insert or delete; then every column except
        /// ReportName is hidden.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit lookup = sender as LookUpEdit;
            if (lookup != null)
            {
                lookup.Properties.PopulateColumns();
                lookup.Properties.Columns["ReportKey"].Visible = false;
                lookup.Properties.Columns["StiReportFileStream"].Visible = false;
                lookup.Properties.Columns["CreateDate"].Visible = false;
                lookup.Properties.Columns["CreateTime"].Visible = false;
                lookup.Properties.Columns["Description"].Visible = false;
                lookup.Properties.Columns["UserName"].Visible = false;
                lookup.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }
        /// <summary>
        /// Stores the selected name for this machine and report key, whether the user or code
        /// changed it; the constructor and the reload paths read that value back as the default.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Disposes the designer container when present, then lets the base form dispose its own
        /// controls.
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
        /// Sets fonts, sizes and positions on the controls and wires the form, button, lookup and
        /// lifecycle events. BeginInit/EndInit and Suspend/ResumeLayout bracket the changes so the
        /// controls lay out once at the end.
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(933, 473);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            this.gridControl1.Size = new System.Drawing.Size(929, 426);
            // 
            // gridView1
            // 
            this.gridView1.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 473);
            this.panelControl_Bottom.Size = new System.Drawing.Size(933, 81);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(397, 23);
            this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(750, 27);
            // 
            // ChartOfHourly_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 554);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "ChartOfHourly_stiUserReportForm";
            this.Text = "ChartOfHourly_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ChartOfHourly_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.ChartOfHourly_stiUserReportForm_Load);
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
