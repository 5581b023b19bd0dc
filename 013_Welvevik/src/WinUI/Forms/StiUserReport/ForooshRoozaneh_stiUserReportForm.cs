/*
 * Lets a user keep several Stimulsoft report designs for one report key in storage, list them in a
 * grid and choose which design is active on this machine. Buttons on the group control create a
 * design, edit or delete the focused one, import an .mrt file, start again from a template in the
 * ReportNULL folder, preview the grid for printing or reset the saved layouts. Each save goes
 * through a temporary file under the Report folder, and its bytes are stored through
 * StiUserReportDA. After a change the grid is reloaded off the UI thread by RefreshGrid, and the
 * active-report lookup is rebuilt with a placeholder row at index 0. Whenever the lookup's choice
 * changes it is written per host name through MyPcDefaultDA, and that stored value is read back to
 * preselect it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Form for one report key, fixed at construction; every list, insert and default-setting
    /// lookup here is scoped by reportKey.
    /// </summary>
    public class ForooshRoozaneh_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Supplies the date and time conversions used to stamp CreateDate and CreateTime on new
        /// rows.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Reads and writes the stored designs: listing by key, fetching by key and name, insert,
        /// update and delete.
        /// </summary>
        private StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Stores per-machine strings keyed by host name; used here only for the reportKey +
        /// "_RepDefaultName" setting.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        private bool _RestoreFormClick=false;
        /// <summary>
        /// Key passed to the constructor; it never changes and is written on each row this form
        /// inserts.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Per-user path of the grid layout XML. For mySaveLayoutPath "C:\L" and UserId 7 it is
        /// "C:\L\ForooshRoozaneh_stiUserReportFormGridView7.xml". RefreshGrid restores from it and
        /// button 6 deletes it.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        /// <summary>
        /// Per-user path of the window position and size file, read in the Load handler and deleted
        /// by button 6; it is built like the grid path, with "Layout" in place of "GridView".
        /// </summary>
        private string mListLayout;
        private IContainer components;

        public ForooshRoozaneh_stiUserReportForm(string ReportKey)
        {
            // Both layout paths need HomePageForm.CurrentUser_Data to be set before this form is
            // created.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath +
                                          "\\ForooshRoozaneh_stiUserReportFormGridView" +
                                          HomePageForm.CurrentUser_Data.UserId +
                                          ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\ForooshRoozaneh_stiUserReportFormLayout" +
                          HomePageForm.CurrentUser_Data.UserId + ".xml";
            // InitializeComponent must run before any control is touched below. It also attaches
            // EditValueChanged, so the EditValue assignments at the end of the constructor already
            // write the setting back.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            // Text is set before RefreshGrid because RefreshGrid copies it into the grid caption
            // before its first await.
            Text = "طراحی گزارش توسط کاربر - گزارش فروش روزانه";

            // Every refresh in this form shows the loading panel first, and RefreshGrid hides it
            // once the data has arrived.
            gridView1.ShowLoadingPanel();
            // Not awaited: the constructor goes on filling the lookup while the grid's own read
            // runs on the thread pool, so the list is read twice, once for each control.
            RefreshGrid();
            DataSet DS = new DataSet();
            // This synchronous read feeds only the lookup.
            DS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // When the read yields no table the constructor stops here, leaving the lookup with no
            // data source and no value.
            if (DS.Tables["stiUserReportDT"] == null) return;
            // A placeholder row carrying only ReportKey and the fixed name is inserted at index 0,
            // so the lookup always offers the default design first. The grid never shows this row
            // because its table comes from a separate read.
            var newRow = DS.Tables["stiUserReportDT"].NewRow();
            newRow["ReportKey"] = reportKey;
            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            DS.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
            // DisplayMember and ValueMember are both ReportName, so EditValue is the name string
            // itself, which is what the default setting stores and compares.
            lookUpEdit_ActiveReport.Properties.DataSource = DS.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The setting name is reportKey + "_RepDefaultName", scoped by the trimmed,
            // lower-cased host name, so each machine keeps its own choice. For key "R1" on host "
            // PC-01" the lookup is ("pc-01", "R1_RepDefaultName").
            string ad = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                reportKey + "_RepDefaultName");
            // An empty stored value falls back to row 0, which is the placeholder just inserted.
            if (!ad.Equals(""))
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ad);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue =
                    SafeFarsiStr(DS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        // تازه کردن گرید
        private async void RefreshGrid()
        {
            // Because this is async void, callers cannot await it, and code after a call runs
            // before the grid is filled. Everything before the await runs on the UI thread. After
            // Task.Run, the WinForms synchronization context brings the continuation back to the
            // UI thread, which is why controls can be touched below.
            gridView1.ViewCaption = Text;
            // GetData touches no controls, so it is the only part moved to the thread pool.
            var DS = await Task.Run(() => GetData());
            // The panel is hidden before the table check so that it also goes away when the read
            // fails.
            gridView1.HideLoadingPanel();
            // A failed read has already shown its message and leaves no table.
            if (DS.Tables["stiUserReportDT"] == null)
                return;
            gridControl1.DataSource = DS.Tables["stiUserReportDT"];
            // ForceInitialize makes the grid build its columns from the new data source now, so
            // the Columns lookups below find them.
            gridControl1.ForceInitialize();
            // ReportKey and StiReportFileStream are hidden, and are also kept out of the column
            // chooser and the filter, so the user cannot bring them back.
            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // Captions are assigned before the saved layout is restored below.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";
            try
            {
                // The saved layout is applied after the defaults above, so whatever it holds wins.
                // A missing file keeps the defaults, and a failing restore only shows a message.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception vException)
            {
                XtraMessageBox.Show(this, vException.Message);
            }
        }

        /// <summary>
        /// Runs on the thread pool from RefreshGrid. It uses only reportKey and the data-access
        /// object, and returns whatever that read gives.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        // نویسندگی گزارش جدید
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // The button's Tag chooses the action: 0 new, 1 edit, 2 delete, 3 import, 4 from
            // template, 5 print preview, 6 reset layouts. Any other value does nothing.
            var btnId = Convert.ToInt32(e.Button.Properties.Tag);
            switch (btnId)
            {
                    // گزارش جدید
                case 0:
                    // The using statement covers only the if that follows, so the name dialog is
                    // disposed after the whole create-and-store sequence.
                    using (var myRequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                    if (myRequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                    {
                        // This is a static designer setting, so it stays in effect for any later
                        // designer in the process; saving is done by this code after the designer
                        // closes.
                        StiDesigner.DontAskSaveReport = true;
                        var stiReport = new StiReport();
                        // Assemblies the report script is compiled against; the edit and template
                        // flows set the same list.
                        stiReport.ReferencedAssemblies = new[]
                        {
                            "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll",
                            "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll",
                            "EllaLin.dll"
                        };
                        // A fresh typed dataset is registered under a fixed name so that the
                        // designer's dictionary shows its tables.
                        ForooshRoozaneh_DataSet myimsi = new ForooshRoozaneh_DataSet();
                        myimsi.DataSetName = "جدول اطلاعات فاکتور";
                        // When _Kit has no "ProductFanniCode" marker, that column is removed from
                        // the item table so the designer does not offer it. The same check repeats
                        // in the edit and template flows.
                        if (SplashForm._Kit.IndexOf("ProductFanniCode", StringComparison.Ordinal) < 0)
                        {
                            myimsi.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                        }
                        stiReport.RegData(myimsi);
                        // A new report is compiled and rendered once before Synchronize; the edit
                        // and template flows skip these two steps.
                        stiReport.Compile();
                        stiReport.Render();
                        stiReport.Dictionary.Synchronize();
                        // Opens the designer modally, owned by this form. The code below runs only
                        // after the user closes it, and a new design is stored without asking.
                        stiReport.Design(true, this);

                        StiUserReportDATA myStiUserReportDATA = new StiUserReportDATA();
                        myStiUserReportDATA.ReportKey = reportKey;
                        myStiUserReportDATA.ReportName = myRequsetStiReportFileNameForm.myReportFileName;
                        myStiUserReportDATA.UserId = (int)HomePageForm.CurrentUser_Data.UserId;
                        // CreateDate is the current date passed through CommonDA's Shamsi
                        // conversion and back; CreateTime comes from CommonDA.CurrentTimeLong.
                        var mShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        myStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(mShamsiDate);
                        myStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        myStiUserReportDATA.Description = Text;
                        try
                        {
                            // The report is saved to a temporary file named after the user's
                            // choice under the Report folder, read back as bytes and then removed,
                            // so storage holds exactly the bytes that Save writes. CreateDirectory
                            // also creates any subfolder the name contains.
                            var mFileName = Application.StartupPath + "\\Report\\" +
                                            myRequsetStiReportFileNameForm.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(mFileName));
                            stiReport.Save(mFileName);
                            myStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(mFileName);
                            // Delete the file if it exists.
                            File.Delete(mFileName);
                            // The grid and lookup are refreshed only when Insert returns true; a
                            // false result leaves both as they were and shows no message.
                            if (m_StiUserReportDA.Insert(myStiUserReportDATA))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                // پایین پر کردن گزارشی که قبلا انتخاب شده است
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                // The data source is cleared first, then a new read rebuilds the
                                // lookup with the placeholder at index 0, as in the constructor;
                                // the same block follows each later change that adds or removes a
                                // name.
                                var mDS = new DataSet();
                                mDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                var mnewRow = mDS.Tables["stiUserReportDT"].NewRow();
                                mnewRow["ReportKey"] = reportKey;
                                mnewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                mDS.Tables["stiUserReportDT"].Rows.InsertAt(mnewRow, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = mDS.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                // Reselects this machine's stored choice, or the placeholder when
                                // none is stored; the newly created design is not selected
                                // automatically.
                                var mReportDefaultName = m_MyPcDefaultDA.GetStringByName(
                                    Dns.GetHostName().Trim().ToLower(),
                                    reportKey + "_RepDefaultName");
                                if (!mReportDefaultName.Equals(""))
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mReportDefaultName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue =
                                        SafeFarsiStr(mDS.Tables["stiUserReportDT"].Rows[0]["ReportName"]
                                            .ToString());
                                }
                            }
                        }
                        catch (Exception vException)
                        {
                            XtraMessageBox.Show(vException.Message);
                        }
                    }

                    break;
                // ویرایش گزارش
                case 1:
                    // A row is acted on only when the focused handle is neither Int32.MinValue nor
                    // the other fixed special handle, and IsDataRow confirms a data row; otherwise
                    // the button does nothing.
                    var mselectedRowHandle = gridView1.FocusedRowHandle;
                    if (mselectedRowHandle != Int32.MinValue && mselectedRowHandle != -2147483646 &&
                        gridView1.IsDataRow(mselectedRowHandle))
                    {
                        // Key and name come from the focused row's display text, including the
                        // hidden ReportKey column, and together they identify the stored design.
                        var mReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle,
                            gridView1.Columns["ReportKey"]));
                        var myReportName = Convert.ToString(gridView1.GetRowCellDisplayText(
                            gridView1.FocusedRowHandle,
                            gridView1.Columns["ReportName"]));
                        // The design is read again from storage. Null means the row has vanished
                        // since the grid was filled, so the grid is reloaded and the click ends.
                        var mStiUserReportDATA = m_StiUserReportDA.GetByReportName(mReportKey, myReportName);
                        if (mStiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        StiDesigner.DontAskSaveReport = true;
                        var stiReport = new StiReport();
                        try
                        {
                            // The stored bytes are loaded first and the assemblies are assigned
                            // afterwards, so this list replaces the one the loaded design carried.
                            stiReport.Load(mStiUserReportDATA.StiReportFileStream);
                            stiReport.ReferencedAssemblies = new[]
                            {
                                "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll",
                                "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll",
                                "Stimulsoft.Report.Dll", "EllaLin.dll"
                            };
                            ForooshRoozaneh_DataSet myimsi = new ForooshRoozaneh_DataSet();
                            myimsi.DataSetName = "جدول اطلاعات فاکتور";
                            if (SplashForm._Kit.IndexOf("ProductFanniCode", StringComparison.Ordinal) < 0)
                            {
                                myimsi.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                            }

                            // Dictionary.Synchronize aligns the loaded dictionary with the newly
                            // registered dataset before the designer opens modally.
                            stiReport.RegData(myimsi);
                            stiReport.Dictionary.Synchronize();
                            stiReport.Design(true, this);
                            // After the designer closes the user is asked whether to save.
                            // Answering No discards the edits, since nothing has been written yet.
                            if (XtraMessageBox.Show(this, @"آیا فایل طراحی ویرایش شده ذخیره گردد ؟", @" ",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // This is the same temporary-file round trip as for a new
                                    // design, under the row's existing name, so ReportName is
                                    // unchanged.
                                    var mFileName = Application.StartupPath + "\\Report\\" + myReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(mFileName));
                                    stiReport.Save(mFileName);
                                    mStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(mFileName);
                                    // Delete the file if it exists.
                                    File.Delete(mFileName);
                                    // Update fills mCount; any non-zero value shows a message to
                                    // the user, while the zero path gives no message.
                                    int mCount = 0;
                                    m_StiUserReportDA.Update(mStiUserReportDATA, out mCount);
                                    if (mCount != 0)
                                    {
                                        XtraMessageBox.Show(this,
                                            "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید",
                                            "خطای شبکه ");
                                    }
                                }
                                catch (Exception vException)
                                {
                                    XtraMessageBox.Show(vException.Message);
                                }

                                // The grid is reloaded after a Yes even if saving threw. The
                                // lookup is not rebuilt here because no names changed.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }
                        catch (Exception vException)
                        {
                            XtraMessageBox.Show(vException.Message);
                        }
                    }

                    break;
                // حذف گزارش
                case 2:
                    // Same focused-row checks as for the edit button.
                    var selectedRowHandle = gridView1.FocusedRowHandle;
                    if (selectedRowHandle != Int32.MinValue && selectedRowHandle != -2147483646 &&
                        gridView1.IsDataRow(selectedRowHandle))
                    {
                        var mReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle,
                            gridView1.Columns["ReportKey"]));
                        var myReportName = Convert.ToString(gridView1.GetRowCellDisplayText(
                            gridView1.FocusedRowHandle,
                            gridView1.Columns["ReportName"]));
                        // First existence check, made before the user is asked.
                        var mStiUserReportDATA = m_StiUserReportDA.GetByReportName(mReportKey, myReportName);
                        if (mStiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        // The confirmation is modal, so existence is checked again afterwards in
                        // case the design was removed while the question was open.
                        if (XtraMessageBox.Show(this, @"آیا از حذف مطمئن هستید ؟", @" ", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            if (m_StiUserReportDA.GetByReportName(mReportKey, myReportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            // The result of Delete is not examined; the grid and lookup are
                            // reloaded either way.
                            m_StiUserReportDA.Delete(mReportKey, myReportName);
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            // پایین پر کردن گزارشی که قبلا انتخاب شده است
                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            var mDS = new DataSet();
                            mDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            var mnewRow = mDS.Tables["stiUserReportDT"].NewRow();
                            mnewRow["ReportKey"] = reportKey;
                            mnewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            mDS.Tables["stiUserReportDT"].Rows.InsertAt(mnewRow, 0);
                            lookUpEdit_ActiveReport.Properties.DataSource = mDS.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                            var mReportDefaultName = m_MyPcDefaultDA.GetStringByName(
                                Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // If the stored default names the design just deleted, both compared
                            // after SafeFarsiStr, the placeholder at index 0 is chosen instead,
                            // and EditValueChanged then stores that choice. Example: default
                            // "A.mrt" with "A.mrt" deleted selects the placeholder.
                            if (!mReportDefaultName.Equals("") && SafeFarsiStr(mReportDefaultName) != SafeFarsiStr(myReportName))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mReportDefaultName);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue =
                                    SafeFarsiStr(mDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                    }

                    break;
                case 3: // بارگذاری گزارش از روی دیسک
                    // The import dialog opens in the Report folder under the program folder. If
                    // creating that folder fails, the message is shown and the dialog still opens.
                    var mPatch = Application.StartupPath + "\\Report";
                    if (!Directory.Exists(mPatch))
                    {
                        try
                        {
                            Directory.CreateDirectory(mPatch);
                        }
                        catch (Exception vException)
                        {
                            XtraMessageBox.Show(this, vException.Message);
                        }
                    }

                    xtraOpenFileDialog1.InitialDirectory = mPatch;
                    // Only a single existing .mrt file can be chosen, and RestoreDirectory puts
                    // the working directory back after the dialog.
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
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

                        // Names longer than 50 characters are refused, and nothing is imported; the
                        // form stays open.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }

                        StiUserReportDATA myStiUserReportDATA = new StiUserReportDATA();
                        myStiUserReportDATA.ReportKey = reportKey;
                        // The stored name is the file name with its extension and no folder:
                        // "C:\x\Sales.mrt" gives "Sales.mrt", which is 9 characters and within the
                        // limit above.
                        myStiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                        myStiUserReportDATA.UserId = (int)HomePageForm.CurrentUser_Data.UserId;
                        var mShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        myStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(mShamsiDate);
                        myStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        myStiUserReportDATA.Description = Text;
                        // The imported file is stored exactly as read from disk, before the
                        // designer opens. Anything changed in the designer afterwards is
                        // written back once it closes.
                        try
                        {
                            myStiUserReportDATA.StiReportFileStream =
                                File.ReadAllBytes(xtraOpenFileDialog1.FileName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        // Insert must succeed before the designer opens; a false result ends the
                        // import with no message.
                        if (m_StiUserReportDA.Insert(myStiUserReportDATA))
                        {
                            try
                            {
                                StiDesigner.DontAskSaveReport = true;
                                var stiReport = new StiReport();
                                // The designer loads the chosen file from disk, not the stored
                                // bytes, and this flow registers no dataset or assembly list,
                                // unlike the others.
                                stiReport.Load(xtraOpenFileDialog1.FileName);
                                stiReport.Design(true, this);
                                // The row is fetched again by key and name so that Update works on
                                // the stored copy, whose bytes are replaced with the report as it
                                // stands after the designer.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, myStiUserReportDATA.ReportName);
                                importedData.StiReportFileStream = stiReport.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                // پایین پر کردن گزارشی که قبلا انتخاب شده است
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                var mDS = new DataSet();
                                mDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                var mnewRow = mDS.Tables["stiUserReportDT"].NewRow();
                                mnewRow["ReportKey"] = reportKey;
                                mnewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                mDS.Tables["stiUserReportDT"].Rows.InsertAt(mnewRow, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = mDS.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                var mReportDefaultName = m_MyPcDefaultDA.GetStringByName(
                                    Dns.GetHostName().Trim().ToLower(),
                                    reportKey + "_RepDefaultName");
                                if (!mReportDefaultName.Equals(""))
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mReportDefaultName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue =
                                        SafeFarsiStr(mDS.Tables["stiUserReportDT"].Rows[0]["ReportName"]
                                            .ToString());
                                }
                            }
                            catch (Exception vException)
                            {
                                XtraMessageBox.Show(vException.Message);
                            }
                        }
                    }

                    break;
                case 4: // بارگذاری مجدد فایل پیش فرض
                    // The template path is ReportNULL\{reportKey}.mrt under the program folder and
                    // the working copy is Report\{reportKey}.mrt; for key "R1" these are
                    // "ReportNULL\R1.mrt" and "Report\R1.mrt".
                    var mFileName4 = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    var mFileName234 = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    var mPatch1 = Application.StartupPath + "\\Report";
                    // Without the template the user sees a message and the click ends.
                    if (File.Exists(mFileName4))
                    {
                        try
                        {
                            // A Report folder created here gets an Allow FullControl rule for the
                            // built-in Users group, inherited by subfolders and files; an existing
                            // folder keeps its current rights.
                            if (!Directory.Exists(mPatch1))
                            {
                                Directory.CreateDirectory(mPatch1);
                                var mSecurity = Directory.GetAccessControl(mPatch1);
                                var account = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                var rule = new System.Security.AccessControl.FileSystemAccessRule(account,
                                    System.Security.AccessControl.FileSystemRights.FullControl,
                                    System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit,
                                    System.Security.AccessControl.PropagationFlags.None,
                                    System.Security.AccessControl.AccessControlType.Allow);
                                mSecurity.AddAccessRule(rule);
                                Directory.SetAccessControl(mPatch1, mSecurity);
                            }

                            // The template overwrites any existing working copy. The copy is made
                            // before the name is asked for, so cancelling the name dialog leaves
                            // the copy in place.
                            File.Copy(mFileName4, mFileName234, true);
                            using (var myRequsetStiReportFileNameForm4 =
                                new RequsetStiReportFileNameForm(reportKey))
                            if (myRequsetStiReportFileNameForm4.ShowDialog() == DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                var stiReport = new StiReport();
                                // The designer works on the copy, so the template in ReportNULL is
                                // never changed.
                                stiReport.Load(mFileName234);
                                stiReport.ReferencedAssemblies = new[]
                                {
                                    "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll",
                                    "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll",
                                    "Stimulsoft.Report.Dll", "EllaLin.dll"
                                };
                                ForooshRoozaneh_DataSet myimsi = new ForooshRoozaneh_DataSet();
                                myimsi.DataSetName = "جدول اطلاعات فاکتور";
                                if (SplashForm._Kit.IndexOf("ProductFanniCode", StringComparison.Ordinal) < 0)
                                {
                                    myimsi.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                                }

                                stiReport.RegData(myimsi);
                                stiReport.Dictionary.Synchronize();
                                stiReport.Design(true, this);
                                // Only a Yes stores the design: the working copy is deleted first,
                                // then the design is saved under the chosen name and stored like a
                                // new design.
                                if (XtraMessageBox.Show(this, @"آیا فایل طراحی شده ذخیره گردد ؟",
                                        @" ",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    File.Delete(mFileName234);
                                    StiUserReportDATA myStiUserReportDATA =
                                        new StiUserReportDATA();
                                    myStiUserReportDATA.ReportKey = reportKey;
                                    myStiUserReportDATA.ReportName =
                                        myRequsetStiReportFileNameForm4.myReportFileName;
                                    myStiUserReportDATA.UserId = (int)HomePageForm.CurrentUser_Data
                                        .UserId;
                                    var mShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    myStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(mShamsiDate);
                                    myStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    myStiUserReportDATA.Description = Text;
                                    var mFileName = Application.StartupPath + "\\Report\\" +
                                                    myRequsetStiReportFileNameForm4.myReportFileName;
                                    // No CreateDirectory call is needed because the Report folder
                                    // already exists, since the copy into it succeeded above.
                                    stiReport.Save(mFileName);

                                    myStiUserReportDATA.StiReportFileStream =
                                        File.ReadAllBytes(mFileName);
                                    // Delete the file if it exists.
                                    File.Delete(mFileName);
                                    if (m_StiUserReportDA.Insert(myStiUserReportDATA))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        // پایین پر کردن گزارشی که قبلا انتخاب شده است
                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        var mDS = new DataSet();
                                        mDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        var mnewRow = mDS.Tables["stiUserReportDT"].NewRow();
                                        mnewRow["ReportKey"] = reportKey;
                                        mnewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        mDS.Tables["stiUserReportDT"].Rows.InsertAt(mnewRow, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource =
                                            mDS.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        var mReportDefaultName = m_MyPcDefaultDA.GetStringByName(
                                            Dns.GetHostName().Trim().ToLower(),
                                            reportKey + "_RepDefaultName");
                                        if (!mReportDefaultName.Equals(""))
                                        {
                                            lookUpEdit_ActiveReport.EditValue =
                                                SafeFarsiStr(mReportDefaultName);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue =
                                                SafeFarsiStr(mDS.Tables["stiUserReportDT"].Rows[0][
                                                    "ReportName"].ToString());
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception vException)
                        {
                            XtraMessageBox.Show(vException.Message);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this,
                            "کاربر گرامی :" + "\n\n" + "فایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }

                    break;
                case 5: // پیش نمایش چاپ
                    // Shows the print preview of the grid as it is currently displayed.
                    gridView1.ShowRibbonPrintPreview();
                    break;
                case 6: // برگشت به پیش فرض
                    // After confirmation both layout files are deleted and the form closes.
                    // File.Delete does not throw for a missing file, so this also works when no
                    // layout was ever saved, and the grid uses its defaults the next time it
                    // loads.
                    if (XtraMessageBox.Show(this, @"کاربر گرامی : " + "\n\n" +
                                                  "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد" + " . " +
                                                  "\n\n" + "آیا از برگشت به پیش فرض مطمئن هستید ؟", @"",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            _RestoreFormClick = true;
                            Close();
                        }
                        catch (Exception vException)
                        {
                            XtraMessageBox.Show(vException.Message);
                        }
                    }

                    break;
            }
        }

        private void ForooshRoozaneh_stiUserReportForm_Load(object sender, EventArgs e)
        {
            // ReadFromXML fills the position and size from mListLayout. They are applied only when
            // height and width are both positive, so zeros leave the 957 by 484 client size from
            // InitializeComponent. A negative Left or Top is clamped, so Left -8 becomes 0.
            int myLeft = 0;
            int myTop = 0;
            int myHeight = 0;
            int myWidth = 0;
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);
            if (myHeight > 0 && myWidth > 0)
            {
                Left = myLeft < 0 ? 0 : myLeft;
                Top = myTop < 0 ? 0 : myTop;
                Height = myHeight;
                Width = myWidth;
            }

            // The form is kept on top only when _Kit holds "TopMost" at an index above zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Columns are rebuilt from the current data source each time the list opens, since the
            // lookup's table is replaced after every change; all columns except ReportName are
            // then hidden.
            var lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["ReportKey"].Visible = false;
                lookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                lookUpEdit.Properties.Columns["CreateDate"].Visible = false;
                lookUpEdit.Properties.Columns["CreateTime"].Visible = false;
                lookUpEdit.Properties.Columns["Description"].Visible = false;
                lookUpEdit.Properties.Columns["UserName"].Visible = false;
                lookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Every change of the selection, including changes made in code, is saved for this
            // host name under reportKey + "_RepDefaultName". A null EditValue converts to an empty
            // string, which the readers above treat as no stored choice.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(),
                reportKey + "_RepDefaultName",
                SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when disposing, then lets the base form release
            // its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets fonts, sizes and positions and wires the button, lookup and Load handlers. The
        /// BeginInit and SuspendLayout pairs defer initialization and layout until all settings are
        /// applied.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)groupControl_UserReport).BeginInit();
            groupControl_UserReport.SuspendLayout();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)panelControl_Bottom).BeginInit();
            panelControl_Bottom.SuspendLayout();
            ((ISupportInitialize)lookUpEdit_ActiveReport.Properties).BeginInit();
            SuspendLayout();
            // 
            // groupControl_UserReport
            // 
            groupControl_UserReport.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupControl_UserReport.Appearance.Options.UseFont = true;
            groupControl_UserReport.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupControl_UserReport.AppearanceCaption.Options.UseFont = true;
            groupControl_UserReport.Size = new Size(957, 435);
            groupControl_UserReport.CustomButtonClick += groupControl_UserReport_CustomButtonClick;
            // 
            // gridControl1
            // 
            gridControl1.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            gridControl1.Size = new Size(953, 388);
            // 
            // gridView1
            // 
            gridView1.Appearance.FocusedRow.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gridView1.Appearance.FocusedRow.Options.UseFont = true;
            gridView1.Appearance.FooterPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gridView1.Appearance.FooterPanel.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            gridView1.Appearance.Row.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.Appearance.ViewCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gridView1.Appearance.ViewCaption.Options.UseFont = true;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsView.RowAutoHeight = true;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupedColumns = true;
            gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowPreviewRowLines = DefaultBoolean.True;
            gridView1.OptionsView.ShowViewCaption = true;
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Location = new Point(0, 435);
            panelControl_Bottom.Size = new Size(957, 49);
            // 
            // lookUpEdit_ActiveReport
            // 
            lookUpEdit_ActiveReport.Location = new Point(548, 8);
            lookUpEdit_ActiveReport.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            lookUpEdit_ActiveReport.QueryPopUp += lookUpEdit_ActiveReport_QueryPopUp;
            lookUpEdit_ActiveReport.EditValueChanged += lookUpEdit_ActiveReport_EditValueChanged;
            // 
            // labelControl_ActiveReport
            // 
            labelControl_ActiveReport.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl_ActiveReport.Appearance.Options.UseFont = true;
            labelControl_ActiveReport.Location = new Point(827, 12);
            // 
            // ForooshRoozaneh_stiUserReportForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(957, 484);
            Name = "ForooshRoozaneh_stiUserReportForm";
            Text = "ForooshRoozaneh_stiUserReportForm";
            Load += ForooshRoozaneh_stiUserReportForm_Load;
            ((ISupportInitialize)groupControl_UserReport).EndInit();
            groupControl_UserReport.ResumeLayout(false);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)panelControl_Bottom).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            panelControl_Bottom.PerformLayout();
            ((ISupportInitialize)lookUpEdit_ActiveReport.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
