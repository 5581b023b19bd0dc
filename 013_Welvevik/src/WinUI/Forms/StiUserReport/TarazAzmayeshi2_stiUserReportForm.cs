/*
 * Lists and maintains user-designed report layouts for one report key, and lets the user pick
 * which layout this computer uses by default. Each layout is stored in the database as a byte
 * array through StiUserReportDA. The create, edit and default-template paths save the designer's
 * result to a file under the Report folder, read its bytes and delete the file before storing
 * them. After a change, the grid reloads asynchronously through RefreshGrid, and the lookup is
 * rebuilt with a placeholder row at index 0. The lookup's value is saved per lowercased host name,
 * and the grid layout and window bounds are saved per user to two XML files.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// ReadFromXML, CreateToXML, SafeFarsiStr and the grid, lookup, group control and file dialog
    /// used here are not declared in this class, so they come from
    /// MyBase_AdvancedStiUserReportForm.
    /// </summary>
    public class TarazAzmayeshi2_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Used only to build the creation date and time of a new record.
        /// </summary>
        readonly MODEL.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Reads, inserts, updates and deletes the stored designs; every call is scoped by a report
        /// key and, for single records, a report name.
        /// </summary>
        readonly MODEL.DA.StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Per-machine string settings, keyed by the lowercased host name and a setting name; holds
        /// the default design name for this report key.
        /// </summary>
        readonly MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Scopes every query and the default-setting name, and names the template file that button
        /// 4 copies from the ReportNULL folder.
        /// </summary>
        private readonly string reportKey;
        /// <summary>
        /// Set only by button 6 after it deletes the layout files, so FormClosed does not write
        /// them again before the form goes away.
        /// </summary>
        private bool _RestoreFormClick;

        /// <summary>
        /// Per-user grid layout file, saved on close and restored on every grid reload.
        /// </summary>
        private readonly string SavedGridViewLayoutFileName;
        /// <summary>
        /// Per-user window-bounds file, read in Load and written in FormClosed.
        /// </summary>
        private readonly string mListLayout;

        private System.ComponentModel.IContainer components = null;

        public TarazAzmayeshi2_stiUserReportForm(string ReportKey)
        {
            // The user id is appended so each user keeps separate files; for user id 7 the grid
            // file ends in "TarazAzmayeshi2_stiUserReportFormGridView7.xml" inside the layout
            // folder.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + nameof(TarazAzmayeshi2_stiUserReportForm) + "GridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\" + nameof(TarazAzmayeshi2_stiUserReportForm) + "Layout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

            // Must run before any control is touched below, and it also wires EditValueChanged, so
            // the EditValue assignments later in this constructor already reach that handler.
            InitializeComponent();

            m_CommonDA = new MODEL.DA.CommonDA();
            m_StiUserReportDA = new MODEL.DA.StiUserReportDA();
            m_MyPcDefaultDA = new MODEL.DA.MyPcDefaultDA();

            reportKey = ReportKey;
            Text = "طراحی گزارش توسط کاربر - تراز آزمایشی دو ستونی";
            // RefreshGrid returns to this constructor at its first await, so the code below runs
            // while the grid query is still in progress; the loading panel is hidden when
            // RefreshGrid resumes.
            gridView1.ShowLoadingPanel();
            RefreshGrid();


            // A second, synchronous query gives the lookup its own table, so the placeholder row
            // added below never shows up in the grid.
            DataSet UserReportData = new DataSet();
            UserReportData = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table the lookup stays unbound and no default is selected.
            if (UserReportData.Tables["stiUserReportDT"] == null) return;

            // Only ReportKey and ReportName are set; the other columns of the placeholder stay
            // DBNull. Inserting it at index 0 makes it the row that the Rows[0] fallback below
            // selects.
            DataRow DrReportDefault = UserReportData.Tables["stiUserReportDT"].NewRow();
            DrReportDefault["ReportKey"] = reportKey;
            DrReportDefault["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            UserReportData.Tables["stiUserReportDT"].Rows.InsertAt(DrReportDefault, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = UserReportData.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // With ReportName as the value member, EditValue is the name string, and that string
            // is what the change handler stores for this machine.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The host name is trimmed and lowercased, so the same computer finds its setting
            // regardless of how the name is cased.
            var DefaltReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty result means nothing is stored, and the placeholder name is selected
            // instead; either assignment raises EditValueChanged, which writes the selected name
            // back to the setting.
            if (DefaltReportName != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaltReportName);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(UserReportData.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());

        }



        /// <summary>
        /// The query runs on a thread-pool thread, and the code after the await resumes on the UI
        /// thread, which allows it to set the grid's properties directly.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = Text;

            // GetData touches no controls, so it can run off the UI thread.
            DataSet TableData = await System.Threading.Tasks.Task.Run(() => { return GetData(); });

            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (TableData.Tables["stiUserReportDT"] == null) return;
            // This is the unmodified query table, so the grid never contains the lookup's
            // placeholder row.
            gridControl1.DataSource = TableData.Tables["stiUserReportDT"];

            // Forces the columns to be created from the new data source; without it, the lookups
            // by column name below could find no column.
            gridControl1.ForceInitialize();
            // The key and the raw file bytes are hidden and cannot be brought back through column
            // customization or used in filters.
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

            // The saved layout is applied again after every reload, so the user's arrangement
            // survives inserts and deletes; if it fails, a message is shown and the layout set
            // above stays.
            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            catch (System.Exception Ex)
            {
                XtraMessageBox.Show(this, Ex.Message);
            }
        }

        /// <summary>
        /// Runs on a worker thread from RefreshGrid and only queries through the data-access
        /// object.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }


        /// <summary>
        /// Saved bounds are applied only when both height and width are positive, so a missing or
        /// empty file keeps the designer size. Negative positions are clamped: a saved (-8, -8,
        /// 600, 900) gives Left 0, Top 0, Height 600, Width 900.
        /// </summary>
        private void TarazAzmayeshi2_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int x = 0, y = 0, h = 0, w = 0;

            ReadFromXML(mListLayout, out x, out y, out h, out w);
            if (h > 0 && w > 0)
            {
                Left = x < 0 ? 0 : x;
                Top = y < 0 ? 0 : y;
                Height = h;
                Width = w;
            }

            // IndexOf returns 0 for a match at the very start, so only an occurrence after the
            // first character sets TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;

        }



        /// <summary>
        /// Dispatches on the integer Tag of the clicked button: 0 new, 1 edit, 2 delete, 3 import
        /// from file, 4 start from the default template, 5 print preview, 6 reset layout.
        /// Convert.ToInt32 turns a null Tag into 0, and any tag outside 0 to 6 does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            var buttonTag = Convert.ToInt32(e.Button.Properties.Tag);

            switch (buttonTag)
            {
                // The name comes from the dialog; Cancel leaves everything unchanged.
                case 0:
                    //new report
                    using (var frm = new RequsetStiReportFileNameForm(reportKey))
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The designer's own save prompt is suppressed, because saving is done by
                        // this handler after the designer closes; the flag is static, so it
                        // remains set for later designer sessions.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        var myReport = new Stimulsoft.Report.StiReport
                        {
                            ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" }
                        };
                        // The new, edit and default-template paths all register the same data set
                        // under the same name, so their designs bind to the same data source.
                        var MyData = new stiDataSet.TarazAzmayeshi2_DataSet { DataSetName = "جدول حسابهای تراز 2 ستونه" };
                        myReport.RegData(MyData);
                        // The report is compiled and rendered with the registered data before the
                        // designer opens.
                        myReport.Compile();
                        myReport.Render();

                        // Adds an empty string variable named Conditions to every new design.
                        myReport.Dictionary.Variables.Add("", "Conditions", "شرایط گزارش", typeof(string), "", false);

                        myReport.Dictionary.Synchronize();
                        // The designer is modal; execution continues here only after it closes,
                        // and the design is then saved without asking.
                        myReport.Design(true, this);

                        var StiReport = new MODEL.DATA.StiUserReportDATA();
                        StiReport.ReportKey = reportKey;
                        StiReport.ReportName = frm.myReportFileName;
                        StiReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // The current date is converted to Shamsi and back again, and the
                        // converted-back value is what is stored as CreateDate.
                        var dateToDay = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        StiReport.CreateDate = m_CommonDA.ShamsiToMiladi(dateToDay);
                        StiReport.CreateTime = m_CommonDA.CurrentTimeLong();
                        StiReport.Description = Text;
                        try
                        {
                            // The user's chosen name becomes the file name under the Report
                            // folder, and the folder is created if needed; the file exists only
                            // long enough for its bytes to be read.
                            string mSavePath = Application.StartupPath + "\\Report\\" + frm.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(mSavePath));
                            myReport.Save(mSavePath);
                            StiReport.StiReportFileStream = File.ReadAllBytes(mSavePath);
                            File.Delete(mSavePath);
                            // A false result skips the refresh, so the grid and lookup keep their
                            // previous contents.
                            if (m_StiUserReportDA.Insert(StiReport))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();


                                // The lookup is rebuilt with the same steps as in the constructor,
                                // so the new design becomes selectable and the placeholder stays
                                // at index 0.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet UserReportData = new DataSet();
                                UserReportData = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow DrReportDefault = UserReportData.Tables["stiUserReportDT"].NewRow();
                                DrReportDefault["ReportKey"] = reportKey;
                                DrReportDefault["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                UserReportData.Tables["stiUserReportDT"].Rows.InsertAt(DrReportDefault, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = UserReportData.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                var DefaltReportName =
                                    m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (DefaltReportName != "")
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaltReportName);
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(UserReportData.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                        catch (Exception exception)
                        {
                            XtraMessageBox.Show(exception.Message);
                        }
                    }
                    break;

                // A row must be focused and be a data row; the excluded handles and group rows are
                // skipped and the click does nothing.
                case 1:
                    //edit report
                    var focusedRowHandle = gridView1.FocusedRowHandle;
                    if (focusedRowHandle != Int32.MinValue && focusedRowHandle != -2147483646 && gridView1.IsDataRow(focusedRowHandle))
                    {
                        // Key and name are taken from the focused row's display text, and the
                        // record is then read again, so a design deleted by someone else since the
                        // last refresh returns null.
                        var reportKeyT = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        var reportNameT = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        var dr = m_StiUserReportDA.GetByReportName(reportKeyT, reportNameT);
                        if (dr == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        var myReport = new Stimulsoft.Report.StiReport();
                        try
                        {
                            // Loads the design from the stored bytes; the referenced assemblies
                            // set next replace whatever the stored design listed.
                            myReport.Load(dr.StiReportFileStream);
                            myReport.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            var MyData = new stiDataSet.TarazAzmayeshi2_DataSet { DataSetName = "جدول حسابهای تراز 2 ستونه" };
                            myReport.RegData(MyData);
                            // Conditions is added only when missing, so editing a design
                            // repeatedly never creates a duplicate variable.
                            if (myReport.Dictionary.Variables["Conditions"] == null)
                                myReport.Dictionary.Variables.Add("", "Conditions", "شرایط گزارش", typeof(string), "", false);
                            myReport.Dictionary.Synchronize();
                            myReport.Design(true, this);

                            // Answering No discards the designer's changes, because the database
                            // record has not been touched yet.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {

                                try
                                {
                                    // The temporary file reuses the design's existing name, so the
                                    // saved record keeps its name.
                                    string mSavePath = Application.StartupPath + "\\Report\\" + reportNameT;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(mSavePath));
                                    myReport.Save(mSavePath);
                                    dr.StiReportFileStream = File.ReadAllBytes(mSavePath);
                                    File.Delete(mSavePath);
                                    var flag = 0;
                                    // A nonzero flag shows a message telling the user that someone
                                    // else changed the file and asking them to reopen the form.
                                    // The grid is refreshed afterwards in every case.
                                    m_StiUserReportDA.Update(dr, out flag);
                                    if (flag != 0)
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");


                                }
                                catch (Exception exception)
                                {
                                    XtraMessageBox.Show(exception.Message);
                                }

                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }


                        }
                        catch (Exception exception)
                        {
                            XtraMessageBox.Show(exception.Message);
                        }


                    }

                    break;

                // The record is checked for existence twice, once before and once after the
                // confirmation, because another user can delete it while the dialog is open.
                case 2:
                    //delete rpt
                    var focusedRowHandle2 = gridView1.FocusedRowHandle;
                    if (focusedRowHandle2 != Int32.MinValue && focusedRowHandle2 != -2147483646 && gridView1.IsDataRow(focusedRowHandle2))
                    {
                        var reportKeyD = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        var reportNameD = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        var drt = m_StiUserReportDA.GetByReportName(reportKeyD, reportNameD);
                        if (drt == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            var drRecheck = m_StiUserReportDA.GetByReportName(reportKeyD, reportNameD);
                            if (drRecheck == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            // Delete is addressed by key and name, the same pair used for every
                            // lookup of a single record.
                            m_StiUserReportDA.Delete(reportKeyD, reportNameD);


                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet UserReportData = new DataSet();
                            UserReportData = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                            DataRow DrReportDefault = UserReportData.Tables["stiUserReportDT"].NewRow();
                            DrReportDefault["ReportKey"] = reportKey;
                            DrReportDefault["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            UserReportData.Tables["stiUserReportDT"].Rows.InsertAt(DrReportDefault, 0);

                            lookUpEdit_ActiveReport.Properties.DataSource = UserReportData.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            var DefaltReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // Keeps the machine's default unless it named the deleted design. With
                            // default "A", deleting "A" selects the placeholder and deleting "B"
                            // keeps "A"; the change handler then stores whichever was selected.
                            if (DefaltReportName != "" && SafeFarsiStr(DefaltReportName) != SafeFarsiStr(reportNameD))
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaltReportName);
                            else
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(UserReportData.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                        }
                    }
                    break;

                // The Report folder is created so it can serve as the dialog's starting folder; if
                // creation fails, only a message is shown and the dialog still opens.
                case 3:
                    //copy from file
                    var path = Application.StartupPath + "\\Report";
                    if (!Directory.Exists(path))
                    {
                        try
                        {
                            DirectoryInfo di = Directory.CreateDirectory(path);

                        }
                        catch (Exception Ex)
                        {
                            XtraMessageBox.Show(this, Ex.Message);
                        }
                    }

                    xtraOpenFileDialog1.InitialDirectory = path;
                    xtraOpenFileDialog1.Filter = @"Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    // RestoreDirectory puts back the process's current directory after the dialog
                    // closes, so relative paths elsewhere are not affected by where the user
                    // browsed.
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;
                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // SafeFileName is the name without its folder and becomes ReportName as
                        // is, so the ".mrt" extension is part of the stored name.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, @"نام فایل دریافت نشد ");
                            return;
                        }

                        // Names longer than 50 characters are refused; the form stays open. The
                        // limit appears to match the stored name column.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, @"طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }

                        var StiReport = new MODEL.DATA.StiUserReportDATA();
                        StiReport.ReportKey = reportKey;
                        StiReport.ReportName = xtraOpenFileDialog1.SafeFileName;
                        StiReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                        var dateToDay = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        StiReport.CreateDate = m_CommonDA.ShamsiToMiladi(dateToDay);
                        StiReport.CreateTime = m_CommonDA.CurrentTimeLong();
                        StiReport.Description = Text;
                        var sourc = xtraOpenFileDialog1.FileName;
                        // The selected file is stored unchanged in the database before the
                        // designer opens. Changes made in this designer session are written
                        // back once it closes.
                        try
                        {
                            // If the file cannot be read, the import stops before anything is
                            // inserted.
                            StiReport.StiReportFileStream = File.ReadAllBytes(sourc);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }

                        // A false insert ends the import with nothing further shown.
                        if (m_StiUserReportDA.Insert(StiReport))
                        {
                            try
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                var myReport = new Stimulsoft.Report.StiReport();
                                // The designer opens the file on disk rather than the stored
                                // bytes; the result is taken with SaveToByteArray, so no temporary
                                // file is needed on this path.
                                myReport.Load(xtraOpenFileDialog1.FileName);
                                myReport.Design(true, this);
                                // The record is read back by key and name, and its bytes are
                                // replaced so that Update receives the stored record rather than
                                // the one built above.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, StiReport.ReportName);
                                importedData.StiReportFileStream = myReport.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet UserReportData = new DataSet();
                                UserReportData = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow DrReportDefault = UserReportData.Tables["stiUserReportDT"].NewRow();
                                DrReportDefault["ReportKey"] = reportKey;
                                DrReportDefault["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                UserReportData.Tables["stiUserReportDT"].Rows.InsertAt(DrReportDefault, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = UserReportData.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                var DefaltReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (DefaltReportName != "")
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaltReportName);
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(UserReportData.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());

                            }
                            catch (Exception exception)
                            {
                                XtraMessageBox.Show(exception.Message);
                            }
                        }
                    }
                    break;

                // Starts a new design from the template ReportNULL\<reportKey>.mrt, which is
                // copied to Report\<reportKey>.mrt and opened from there, so the template itself
                // is never changed.
                case 4:
                    //default
                    var path7Null = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    var path7 = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    var path7Home = Application.StartupPath + "\\Report";

                    // Without the template, only a message is shown.
                    if (File.Exists(path7Null))
                    {
                        try
                        {
                            RequsetStiReportFileNameForm frmd7;
                            // Only when this path creates the Report folder, the built-in Users
                            // group is given full control, inherited by files and subfolders, so
                            // other Windows accounts on the machine can write there as well.
                            if (!Directory.Exists(path7Home))
                            {
                                Directory.CreateDirectory(path7Home);
                                var sid = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                DirectorySecurity dSecurity = Directory.GetAccessControl(path7Home);
                                dSecurity.AddAccessRule(new FileSystemAccessRule(sid, FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow));
                                Directory.SetAccessControl(path7Home, dSecurity);
                            }
                            // Overwrite is true, so a copy left by an earlier attempt is replaced
                            // by a fresh copy of the template.
                            File.Copy(path7Null, path7, true);

                            using (frmd7 = new RequsetStiReportFileNameForm(reportKey))
                            if (frmd7.ShowDialog() == DialogResult.OK)
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                var myReport = new Stimulsoft.Report.StiReport();
                                myReport.Load(path7);

                                myReport.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                var MyData = new stiDataSet.TarazAzmayeshi2_DataSet { DataSetName = "جدول حسابهای تراز 2 ستونه" };
                                myReport.RegData(MyData);
                                // Conditions is added without checking here, whereas the edit path
                                // checks first.
                                myReport.Dictionary.Variables.Add("", "Conditions", "شرایط گزارش", typeof(string), "", false);
                                myReport.Dictionary.Synchronize();
                                myReport.Design(true, this);
                                // On Yes, the copy is deleted and the design is saved under the
                                // chosen name and stored; on No, nothing is stored and the copy
                                // stays in the Report folder.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    File.Delete(path7);
                                    var StiReport = new MODEL.DATA.StiUserReportDATA();
                                    StiReport.ReportKey = reportKey;
                                    StiReport.ReportName = frmd7.myReportFileName;
                                    StiReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    var dateToDay = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    StiReport.CreateDate = m_CommonDA.ShamsiToMiladi(dateToDay);
                                    StiReport.CreateTime = m_CommonDA.CurrentTimeLong();
                                    StiReport.Description = Text;
                                    // No folder is created here, because the template copy already
                                    // succeeded into this same folder.
                                    string mSavePath = Application.StartupPath + "\\Report\\" + frmd7.myReportFileName;
                                    myReport.Save(mSavePath);
                                    StiReport.StiReportFileStream = File.ReadAllBytes(mSavePath);
                                    File.Delete(mSavePath);
                                    if (m_StiUserReportDA.Insert(StiReport))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet UserReportData = new DataSet();
                                        UserReportData = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow DrReportDefault = UserReportData.Tables["stiUserReportDT"].NewRow();
                                        DrReportDefault["ReportKey"] = reportKey;
                                        DrReportDefault["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        UserReportData.Tables["stiUserReportDT"].Rows.InsertAt(DrReportDefault, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = UserReportData.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        var DefaltReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (DefaltReportName != "")
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaltReportName);
                                        else
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(UserReportData.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }

                            }

                        }
                        catch (Exception exception)
                        {
                            XtraMessageBox.Show(exception.Message);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                    }

                    break;
                case 5:
                    // Previews the grid in its current state, including any filtering, grouping
                    // and column layout.
                    gridView1.ShowRibbonPrintPreview();
                    break;
                case 6:
                    // Deletes both layout files and closes the form, so the next opening uses the
                    // designer size and the default grid layout; File.Delete does not throw for a
                    // file that does not exist.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            // Must be set before Close, because FormClosed checks it to skip
                            // saving the current layout.
                            _RestoreFormClick = true;
                            Close();
                        }
                        catch (System.Exception Ex)
                        {
                            XtraMessageBox.Show(Ex.Message);
                        }
                    }
                    break;

            }






        }


        /// <summary>
        /// Writes the grid layout and the window bounds so that RefreshGrid and Load can restore
        /// them the next time the form opens.
        /// </summary>
        private void TarazAzmayeshi2_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // Location and size are saved; a minimized or maximized window saves its normal bounds.
                System.Drawing.Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                // The arguments go in the order X, Y, Height, Width, which is the same order in
                // which Load reads the out values of ReadFromXML.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);

            }
            catch (System.Exception Ex)
            {
                XtraMessageBox.Show(this, Ex.Message);
            }
        }




        /// <summary>
        /// The columns are generated again from the bound table each time the popup opens, and
        /// every column except ReportName is hidden; the bound table always carries the named
        /// columns because it comes from FindAllstiUserReport.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit lookup)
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
        /// Runs on every change of the value, including the changes made by code in the constructor
        /// and after an insert, delete or import, so the stored default always follows the
        /// selection, passed through SafeFarsiStr.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Releases the component container along with the form.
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
        /// Sets fonts, sizes and captions on controls declared in the base form, and wires the
        /// button, lookup, Load and FormClosed handlers; the constructor depends on this wiring
        /// running first.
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
            // TarazAzmayeshi2_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 554);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "TarazAzmayeshi2_stiUserReportForm";
            this.Text = "TarazAzmayeshi2_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TarazAzmayeshi2_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.TarazAzmayeshi2_stiUserReportForm_Load);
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
