/*
 * Stores several Stimulsoft report layouts for one report key in the database, shows them in a
 * read-only grid, and offers them in a lookup whose selection is saved per machine. The group
 * box's custom buttons are told apart by their integer Tag. They create a layout from a blank
 * report, edit or delete the focused one, import an .mrt file, start from the shipped copy under
 * ReportNULL, print the grid, or reset the form's saved layout. Each path that stores a layout
 * gets its bytes from a file, either a temporary file under the application's Report folder or the
 * file the user chose, puts them in a StiUserReportDATA and passes it to StiUserReportDA. After a
 * change, the grid reloads in the background through RefreshGrid and the lookup is rebuilt with a
 * placeholder row at the top. Grid layout and window bounds are read from per-user XML files at
 * load and written back on close, unless the reset button has deleted them and set
 * _RestoreFormClick.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using System.Net;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class HavalehK_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Supplies the date conversions and the time value used to stamp every new
        /// StiUserReportDATA record.
        /// </summary>
        CommonDA m_CommonDA;
        /// <summary>
        /// Every read and write of stored layouts goes through this object, and rows are addressed
        /// by the pair of report key and report name.
        /// </summary>
        StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Holds the per-machine setting that remembers which layout name the lookup last showed.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set once in the constructor. Every query, insert, delete and setting name in this form
        /// is scoped to this key.
        /// </summary>
        string reportKey;
        /// <summary>
        /// Set to true only by button 6, right before Close, so FormClosed skips rewriting the two
        /// layout files that were just deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Per-user grid layout file. For UserId 7 the name ends in
        /// HavalehK_stiUserReportFormGridView7.xml inside SplashForm.mySaveLayoutPath.
        /// HomePageForm.CurrentUser_Data must be set before the form is constructed, because field
        /// initializers run first.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "HavalehK_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Per-user file for the window position and size. It is read in Load and written in
        /// FormClosed in the order X, Y, Height, Width.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\" + "HavalehK_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Builds the DA objects, starts the background grid load, then synchronously fills the
        /// lookup and selects the machine's remembered layout.
        /// </summary>
        public HavalehK_stiUserReportForm(string ReportKey)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            reportKey = ReportKey;

            // Text must be set before RefreshGrid, which copies it into the grid caption. It is
            // also stored as the Description of new records.
            Text = "طراحی گزارش توسط کاربر - رسید انبار فاکتور خرید";

            // The panel is hidden inside RefreshGrid once its data arrives.
            gridView1.ShowLoadingPanel();
            // RefreshGrid returns at its first await, so the rest of the constructor runs on the
            // UI thread while the grid data is still loading.
            RefreshGrid();

            DataSet ds = new DataSet();
            // A second read, separate from the grid's DataSet, so the placeholder row added below
            // appears only in the lookup and not in the grid.
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // Without the table the constructor stops here, which leaves the lookup unbound and
            // nothing selected.
            if (ds.Tables["stiUserReportDT"] == null) return;
            // Placeholder row with only ReportKey and ReportName filled. Inserting it at position
            // 0 makes it the first entry and the fallback chosen further down.
            DataRow newRow = ds.Tables["stiUserReportDT"].NewRow();
            newRow["ReportKey"] = reportKey;
            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
            // ValueMember is ReportName, so EditValue holds a name rather than a key, and that
            // name is what the machine setting stores.
            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // The setting is keyed by the trimmed, lower-cased host name plus reportKey and a
            // suffix. For reportKey "R1" on host "PC-01" that is machine "pc-01", setting
            // "R1_RepDefaultName".
            string repdefaultname = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty string means no layout has been remembered for this machine yet.
            if (repdefaultname != "")
            {
                // Assigning EditValue raises EditValueChanged, which writes the same name back
                // into the machine setting.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(repdefaultname);
            }
            else
            {
                // Rows[0] is the placeholder inserted above, so a machine without a saved choice
                // starts on it.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// Loads the stored layouts for reportKey off the UI thread and binds them to the grid. It
        /// then hides internal columns, sets captions and applies the user's saved grid layout.
        /// Callers show the loading panel first and do not await it.
        /// </summary>
        private async void RefreshGrid()
        {
            // Copies the form title into the grid's view caption, which the designer enables with
            // ShowViewCaption.
            gridView1.ViewCaption = Text;

            // Task.Run moves the database read to the thread pool. The await resumes on the
            // WinForms UI thread, so the control calls below stay on that thread.
            var ds = await System.Threading.Tasks.Task.Run(() => GetData());
            // Hidden before the table check, so a failed read does not leave the panel spinning.
            gridView1.HideLoadingPanel();

            // A failed read has already shown its message and leaves no table.
            if (ds.Tables["stiUserReportDT"] == null)
                return;
            gridControl1.DataSource = ds.Tables["stiUserReportDT"];
            // ForceInitialize builds the columns from the new DataSource now, so the
            // Columns["..."] lookups below find them.
            gridControl1.ForceInitialize();
            // The key and the raw layout bytes are hidden and also removed from the column chooser
            // and filter, so the user cannot bring them back.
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
            // The saved layout is applied after the captions and visibility above, so a user's
            // stored arrangement overrides these defaults. A broken file only produces a message,
            // and the grid keeps its defaults.
            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(this, exc.Message);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread from RefreshGrid and touches only reportKey and the DA
        /// object.
        /// </summary>
        DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// Restores the window bounds saved by FormClosed and applies the TopMost option.
        /// </summary>
        private void HavalehK_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int listLeft = 0;
            int listTop = 0;
            int listHeight = 0;
            int listWidth = 0;

            // ReadFromXML fills the four outs from mListLayout in the same order that CreateToXML
            // writes them.
            ReadFromXML(mListLayout, out listLeft, out listTop, out listHeight, out listWidth);
            // Both height and width must be positive before anything is applied, so a missing or
            // reset file keeps the designer size. Saved values -8, -8, 600, 1000 give Left 0, Top
            // 0, Height 600, Width 1000.
            if (listHeight > 0 && listWidth > 0)
            {
                Left = (listLeft < 0) ? 0 : listLeft;
                Top = (listTop < 0) ? 0 : listTop;
                Height = listHeight;
                Width = listWidth;
            }

            // TopMost is turned on when SplashForm._Kit contains "TopMost" at a position above
            // zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Dispatches on the clicked button's Tag. Tags 0 to 6 each run one action, and any other
        /// value returns.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Convert.ToInt32 returns 0 for a null Tag, so a button without a Tag runs the case 0
            // branch.
            int buttonTag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (buttonTag)
            {
                case 0: //تبدیل به گزارش جدید
                    // The using applies to the if statement that follows, so the name dialog is
                    // disposed after the whole block. Cancelling the dialog does nothing else.
                    using (RequsetStiReportFileNameForm requsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                    if (requsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                    {
                        // DontAskSaveReport is a static designer setting. With it, closing the
                        // designer does not prompt to save, and storing the result is handled here
                        // after Design returns.
                        StiDesigner.DontAskSaveReport = true;
                        StiReport report = new StiReport();
                        // These assemblies are made available to the report's script at compile
                        // time. A layout whose script calls into EllaLin needs that entry.
                        report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                        // The typed dataset is registered as the report's data source, and
                        // DataSetName is the name under which its tables appear in the designer
                        // dictionary.
                        var ds = new HavalehK_DataSet();
                        ds.DataSetName = "جداول رسید انبار فاکتور خرید";
                        // When _Kit does not contain "ProductSerial", the table named by sstr is
                        // taken out before registration, so the designer does not offer it.
                        if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
                        {
                            const string sstr = "اطلاعات سریال کالا";
                            DataTableCollection _Tables = ds.Tables;
                            // Contains and CanRemove are checked first because Remove throws when
                            // the table is missing or cannot be removed.
                            if (_Tables.Contains(sstr) && _Tables.CanRemove(_Tables[sstr]))
                            {
                                _Tables.Remove(sstr);
                            }
                        }

                        // The blank report is registered with data, compiled and rendered before
                        // Synchronize, which adds the registered tables and columns to the
                        // report's dictionary.
                        report.RegData(ds);
                        report.Compile();
                        report.Render();
                        report.Dictionary.Synchronize();

                        // Opens the designer modally with this form as owner. Execution continues
                        // only after it closes, and the report object then holds the user's edits.
                        report.Design(true, this);

                        StiUserReportDATA newStiUserReportDATA = new StiUserReportDATA();
                        newStiUserReportDATA.ReportKey = reportKey;
                        newStiUserReportDATA.ReportName = requsetStiReportFileNameForm.myReportFileName;
                        newStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // The current date goes through CommonDA's MiladiToShamsi and then
                        // ShamsiToMiladi before it is stored as CreateDate.
                        string myCurrentDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        newStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(myCurrentDate);
                        newStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        newStiUserReportDATA.Description = Text;

                        try
                        {
                            // Temporary file under StartupPath\Report named after the name entered
                            // in the dialog. Directory.CreateDirectory does nothing when the
                            // folder already exists.
                            string tempNewUserReportFileName = Application.StartupPath + "\\" + "Report" + "\\" + requsetStiReportFileNameForm.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tempNewUserReportFileName));
                            // The report is saved to disk, read back as bytes and the file is
                            // deleted, so only the database row keeps the layout.
                            report.Save(tempNewUserReportFileName);
                            newStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tempNewUserReportFileName);
                            File.Delete(tempNewUserReportFileName);

                            // When Insert returns false, nothing is refreshed and no message is
                            // shown.
                            if (m_StiUserReportDA.Insert(newStiUserReportDATA))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                // Detaches the old table before rebinding. The rebuild repeats the
                                // constructor's steps on a fresh read, so the new layout appears
                                // in the list.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet ds1 = new DataSet();
                                ds1 = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow newRow = ds1.Tables["stiUserReportDT"].NewRow();
                                newRow["ReportKey"] = reportKey;
                                newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                ds1.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = ds1.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string repdefaultname = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (repdefaultname != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(repdefaultname);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds1.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            // A failure in saving, reading, deleting the file or inserting shows
                            // its message, and the grid and lookup are left as they were.
                            XtraMessageBox.Show(exc.Message);
                        }
                    }
                    break;

                case 1: //مشاهده گزارش
                    // Only a real data row is used. The checks exclude the invalid handle
                    // (Int32.MinValue), the auto-filter row and group rows.
                    int selectedRowHandle = gridView1.FocusedRowHandle;
                    if (selectedRowHandle != Int32.MinValue && selectedRowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(selectedRowHandle) == true)
                    {
                        // The ReportKey column is hidden but its cell text can still be read
                        // through the row handle.
                        var tempReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        var tempReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        // Reads the record again from the database, so editing starts from the
                        // currently stored bytes. Null means another user removed the row after
                        // the grid was loaded.
                        var myStiUserReportDATA = m_StiUserReportDA.GetByReportName(tempReportKey, tempReportName);
                        if (myStiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                        }
                        else
                        {
                            // The designer save prompt is off here as well, and the question below
                            // decides whether the edits are stored.
                            StiDesigner.DontAskSaveReport = true;
                            StiReport report = new StiReport();

                            try
                            {
                                // Loads the layout from the stored bytes. The assembly list set
                                // next replaces whatever list the layout carried.
                                report.Load(myStiUserReportDATA.StiReportFileStream);
                                report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                var ds = new HavalehK_DataSet();
                                ds.DataSetName = "جداول رسید انبار فاکتور خرید";
                                if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
                                {
                                    const string sstr = "اطلاعات سریال کالا";
                                    DataTableCollection _Tables = ds.Tables;
                                    if (_Tables.Contains(sstr) && _Tables.CanRemove(_Tables[sstr]))
                                    {
                                        _Tables.Remove(sstr);
                                    }
                                }

                                // Fresh data is registered and the dictionary is synchronized,
                                // without the Compile and Render steps used for a blank report.
                                report.RegData(ds);
                                report.Dictionary.Synchronize();

                                report.Design(true, this);

                                // Answering No drops the designer's edits, and the grid is not
                                // reloaded.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    try
                                    {
                                        // Same round trip as a new report: save to a temporary
                                        // file named after the row, read the bytes and delete the
                                        // file.
                                        string tempUserReportFileName = Application.StartupPath + "\\" + "Report" + "\\" + tempReportName;
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tempUserReportFileName));
                                        report.Save(tempUserReportFileName);
                                        myStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tempUserReportFileName);
                                        File.Delete(tempUserReportFileName);

                                        int rowAffected = 0;
                                        // Update reports a count through its out parameter. When
                                        // that count is nonzero, a warning tells the user to close
                                        // and reopen the form.
                                        m_StiUserReportDA.Update(myStiUserReportDATA, out rowAffected);
                                        if (rowAffected != 0)
                                        {
                                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        }
                                    }
                                    catch (Exception exc)
                                    {
                                        XtraMessageBox.Show(exc.Message);
                                    }
                                    // The grid is reloaded after a Yes answer even when the inner
                                    // save threw.
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                }
                            }
                            catch (Exception exc)
                            {
                                // Covers loading the stored bytes, data registration and the
                                // designer session.
                                XtraMessageBox.Show(exc.Message);
                            }
                        }
                    }
                    break;

                case 2: //حذف گزارش
                    int selectedRowHandle1 = gridView1.FocusedRowHandle;
                    // Uses the same focused-row checks as button 1, so group rows and the filter
                    // row are never deleted.
                    if (selectedRowHandle1 != Int32.MinValue && selectedRowHandle1 != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(selectedRowHandle1) == true)
                    {
                        var tempReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        var tempReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        // First check, so a row already gone is reported before the user is asked
                        // to confirm.
                        var myStiUserReportDATA = m_StiUserReportDA.GetByReportName(tempReportKey, tempReportName);
                        if (myStiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                        }
                        else
                        {
                            // The confirmation dialog waits for the user, so the record is read
                            // again afterwards in case another user deleted it meanwhile.
                            if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                myStiUserReportDATA = m_StiUserReportDA.GetByReportName(tempReportKey, tempReportName);
                                if (myStiUserReportDATA == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                }
                                else
                                {
                                    // Deletes by key and name, then reloads both the grid and the
                                    // lookup.
                                    m_StiUserReportDA.Delete(tempReportKey, tempReportName);
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet ds1 = new DataSet();
                                    ds1 = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow newRow = ds1.Tables["stiUserReportDT"].NewRow();
                                    newRow["ReportKey"] = reportKey;
                                    newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    ds1.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = ds1.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    string repdefaultname = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    // If the remembered layout is the one just deleted, the
                                    // selection falls back to the placeholder row. SafeFarsiStr is
                                    // applied to both names so they are compared in the same form.
                                    // The EditValueChanged handler then stores the new choice.
                                    if (repdefaultname != "" && SafeFarsiStr(repdefaultname) != SafeFarsiStr(tempReportName))
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(repdefaultname);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds1.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                            }
                        }
                    }
                    break;

                case 3: //باز کردن فایل
                    // A failure to create the folder is only reported, and the file dialog still
                    // opens with that folder as its starting directory.
                    string tempUserReportDirectory = Application.StartupPath + "\\" + "Report";
                    if (Directory.Exists(tempUserReportDirectory) == false)
                    {
                        try
                        {
                            Directory.CreateDirectory(tempUserReportDirectory);
                        }
                        catch (Exception exc)
                        {
                            XtraMessageBox.Show(this, exc.Message);
                        }
                    }
                    xtraOpenFileDialog1.InitialDirectory = tempUserReportDirectory;
                    // Limits the choice to a single existing .mrt file. RestoreDirectory puts the
                    // process's current directory back after the dialog closes.
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;
                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // The check on the file name comes before any database work, so an early
                        // return leaves nothing stored.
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
                        // The stored ReportName is the file name without its folder, extension
                        // included.
                        StiUserReportDATA newStiUserReportDATA = new StiUserReportDATA();
                        newStiUserReportDATA.ReportKey = reportKey;
                        newStiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                        newStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string myCurrentDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        newStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(myCurrentDate);
                        newStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        newStiUserReportDATA.Description = this.Text;
                        string tempNewUserReportFileName = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // A read failure returns before Insert, so no row is created.
                            newStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tempNewUserReportFileName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        // The stored bytes are the file as chosen. The designer session opened
                        // below writes its changes back to the database once it closes.
                        if (m_StiUserReportDA.Insert(newStiUserReportDATA))
                        {
                            // Covers the designer session, the write-back and the lookup rebuild.
                            // An exception shows its message, and the inserted row stays in place.
                            try
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport report = new StiReport();
                                // Loads from the chosen disk file without registering
                                // HavalehK_DataSet or setting referenced assemblies, so the
                                // designer works with what the file itself carries.
                                report.Load(xtraOpenFileDialog1.FileName);

                                report.Design(true, this);
                                // Finds the row just inserted by reportKey and the imported file
                                // name, so SaveToByteArray can replace its bytes with the designer
                                // result.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, newStiUserReportDATA.ReportName);
                                importedData.StiReportFileStream = report.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);

                                // Reloads the grid and rebuilds the lookup the same way as after a
                                // new report.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet ds1 = new DataSet();
                                ds1 = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow newRow = ds1.Tables["stiUserReportDT"].NewRow();
                                newRow["ReportKey"] = reportKey;
                                newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                ds1.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = ds1.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string repdefaultname = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (repdefaultname != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(repdefaultname);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds1.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception exc)
                            {
                                XtraMessageBox.Show(exc.Message);
                            }
                        }
                    }
                    break;

                case 4: //برگشت به پیش فرض
                    // The shipped layout for this key is copied over the working copy. For
                    // reportKey "R1" that is StartupPath\ReportNULL\R1.mrt copied to
                    // StartupPath\Report\R1.mrt.
                    string report1 = Application.StartupPath + "\\" + "ReportNULL\\" + reportKey + ".mrt";
                    string targetFile = Application.StartupPath + "\\" + "Report\\" + reportKey + ".mrt";
                    string userReport = Application.StartupPath + "\\" + "Report";
                    if (File.Exists(report1))
                    {
                        try
                        {
                            // Only when the Report folder is created here, the built-in Users
                            // group gets full control that files and subfolders inherit. An
                            // existing folder keeps its permissions.
                            if (!Directory.Exists(userReport))
                            {
                                Directory.CreateDirectory(userReport);
                                var sid = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                var sc = Directory.GetAccessControl(userReport);
                                var ack = new FileSystemAccessRule(sid, FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow);
                                sc.AddAccessRule(ack);
                                Directory.SetAccessControl(userReport, sc);
                            }
                            // The true argument overwrites any copy left from an earlier run.
                            File.Copy(report1, targetFile, true);

                            // Cancelling the name dialog ends the action and leaves the copied
                            // file in the Report folder.
                            using (RequsetStiReportFileNameForm requsetStiReportFileNameForm1 = new RequsetStiReportFileNameForm(reportKey))
                            if (requsetStiReportFileNameForm1.ShowDialog() == DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport report = new StiReport();
                                // The designer opens on the copied shipped layout. The assembly
                                // list and data registration then follow the same steps as editing
                                // a stored layout.
                                report.Load(targetFile);
                                report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll", };

                                var ds = new HavalehK_DataSet();
                                ds.DataSetName = "جداول رسید انبار فاکتور خرید";
                                if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
                                {
                                    const string sstr = "اطلاعات سریال کالا";
                                    DataTableCollection _Tables = ds.Tables;
                                    if (_Tables.Contains(sstr) && _Tables.CanRemove(_Tables[sstr]))
                                    {
                                        _Tables.Remove(sstr);
                                    }
                                }

                                report.RegData(ds);
                                report.Dictionary.Synchronize();

                                report.Design(true, this);

                                // Answering No stores nothing, and the copied file stays in place.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // Deletes the copy before the report is saved again under the
                                    // name entered in the dialog.
                                    File.Delete(targetFile);

                                    StiUserReportDATA newStiUserReportDATA = new StiUserReportDATA();
                                    newStiUserReportDATA.ReportKey = reportKey;
                                    newStiUserReportDATA.ReportName = requsetStiReportFileNameForm1.myReportFileName;
                                    newStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string myCurrentDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    newStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(myCurrentDate);
                                    newStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    newStiUserReportDATA.Description = this.Text;

                                    // Temporary file for the byte round trip. The Report folder
                                    // already exists at this point because the copy above went
                                    // into it.
                                    string tempNewUserReportFileName = Application.StartupPath + "\\" + "Report" + "\\" + requsetStiReportFileNameForm1.myReportFileName;
                                    report.Save(tempNewUserReportFileName);
                                    newStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tempNewUserReportFileName);
                                    File.Delete(tempNewUserReportFileName);

                                    // On a successful insert, the grid and lookup are rebuilt as
                                    // for a new report.
                                    if (m_StiUserReportDA.Insert(newStiUserReportDATA))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet ds1 = new DataSet();
                                        ds1 = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow newRow = ds1.Tables["stiUserReportDT"].NewRow();
                                        newRow["ReportKey"] = reportKey;
                                        newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        ds1.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = ds1.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        string repdefaultname = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (repdefaultname != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(repdefaultname);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds1.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            // Covers the copy, the permission change, the designer and the save.
                            // Any of them failing shows its message.
                            XtraMessageBox.Show(exc.Message);
                        }
                    }
                    else
                    {
                        // Without the shipped file nothing is copied and no dialog opens.
                        XtraMessageBox.Show(this, "کاربر گرامی :" + "\n\n" + "فایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                    break;

                case 5: //Print
                    // Opens DevExpress's ribbon print preview of the grid as it is currently
                    // arranged.
                    gridView1.ShowRibbonPrintPreview();
                    break;

                case 6: //برگشت به وضعیت پیش فرض فرم
                    if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " + "\n\n" +
                                                 "آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                        DialogResult.Yes)
                    {
                        try
                        {
                            // File.Delete raises no error for a missing file. Both saved layouts
                            // are removed, and the flag is set before Close so FormClosed does not
                            // write them back. The next open starts with the designer layout.
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            _RestoreFormClick = true;
                            Close();
                        }
                        catch (Exception exc)
                        {
                            XtraMessageBox.Show(exc.Message);
                        }
                    }
                    break;

                default:
                    return;
            }
        }

        /// <summary>
        /// Saves the grid layout and window bounds for the next open, skipping both after a reset.
        /// A save failure only shows a message and does not stop the form from closing.
        /// </summary>
        private void HavalehK_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!_RestoreFormClick)
            {
                try
                {
                    //Save grid layout
                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);

                    //Save Form Location
                    System.Drawing.Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                    // When the window is maximized or minimized, RestoreBounds supplies its normal
                    // rectangle, so the next Load gets a usable size and position. The values go
                    // in the order that ReadFromXML reads back.
                    CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
                }
                catch (Exception exc)
                {
                    XtraMessageBox.Show(this, exc.Message);
                }
            }
        }   

        /// <summary>
        /// Runs before each drop-down. PopulateColumns rebuilds the columns from the current
        /// DataSource, so a rebuilt table is picked up, and every column except ReportName is then
        /// hidden.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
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
        /// Saves the shown layout name as this machine's remembered choice for reportKey. It runs
        /// on user picks and also whenever code assigns EditValue in the constructor or after a
        /// change.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }



    }
}
