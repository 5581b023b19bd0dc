/*
 * Lists the Stimulsoft report layouts stored in the database for one report key, and lets the user
 * add, edit, delete, import and regenerate them in the Stimulsoft designer or choose which one is
 * active on this machine. The constructor fills the grid in the background through RefreshGrid and
 * separately fills the active-report lookup with the stored rows plus a default-design row at
 * index 0, then selects the choice saved for this host. Each toolbar button is dispatched by its
 * Tag in groupControl_UserReport_CustomButtonClick. Designer results pass through a file under the
 * Report folder into the byte array of a StiUserReportDATA record. Grid layout and window bounds
 * go to per-user XML files on close and are read back on load, unless Back to Default deleted them
 * and closed the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public class kholaseFY_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Created once in the constructor; supplies the MiladiToShamsi, ShamsiToMiladi and
        /// CurrentTimeLong values stamped on every new record.
        /// </summary>
        private readonly CommonDA m_CommonDA;
        /// <summary>
        /// Reads, inserts, updates and deletes the stored report records; each call is scoped by a
        /// report key and, for single records, a report name.
        /// </summary>
        private readonly StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Holds per-host string settings; here only the setting named reportKey +
        /// "_RepDefaultName", which keeps the active report name for this machine.
        /// </summary>
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Scopes every query and insert on this form, forms the per-host setting name, and in
        /// Remake Default Report names the template file, so key K maps to ReportNULL\K.mrt.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by Back to Default just before Close, so FormClosed skips saving and the layout
        /// files it deleted are not written again.
        /// </summary>
        private bool _RestoreFormClick;

        /// <summary>
        /// One grid layout file per user: for user id 7 the name ends in
        /// kholaseFY_stiUserReportFormGridView7.xml. RefreshGrid restores it, FormClosed saves it
        /// and Back to Default deletes it.
        /// </summary>
        private readonly string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\kholaseFY_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Window bounds file per user, read by ReadFromXML in Load and written by CreateToXML in
        /// FormClosed.
        /// </summary>
        private readonly string mListLayout = SplashForm.mySaveLayoutPath + "\\kholaseFY_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds the data-access objects and stores the key before anything queries, then starts
        /// the grid load and fills the lookup.
        /// </summary>
        public kholaseFY_stiUserReportForm(String ReportKey)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            reportKey = ReportKey;

            Text = "طراحی گزارش توسط کاربر - گزارش خلاصه فروش و برگشت از فروش";

            // The loading panel stays up until RefreshGrid has its data and calls
            // HideLoadingPanel.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void, so it returns at its first await and the constructor goes
            // on to fill the lookup while the grid query runs on a worker thread.
            RefreshGrid();

            DataSet MyDS = new DataSet();
            // The lookup gets its own query and table, so the placeholder row inserted below
            // appears only in the lookup, never in the grid.
            MyDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table the constructor stops here and the lookup is left with no data source
            // and no value.
            if (MyDS.Tables["stiUserReportDT"] == null) return;
            // The placeholder row sets only ReportKey and ReportName; it exists in this DataTable
            // alone and is never inserted into the database.
            DataRow NewRow = MyDS.Tables["stiUserReportDT"].NewRow();
            NewRow["ReportKey"] = reportKey;
            NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            // Inserting at index 0 makes the placeholder the first entry, which is the fallback
            // selection when no name is stored for this host.
            MyDS.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = MyDS.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // ValueMember is ReportName, so EditValue is the report name string, and that string
            // is what EditValueChanged stores for this host.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // The setting is looked up by trimmed, lower-cased host name, so host "PC-01" with key
            // K reads setting K_RepDefaultName for "pc-01".
            String RepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty setting selects row 0, the placeholder; otherwise the stored name is
            // selected even if no row has that name.
            if (RepDefaultName != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(Convert.ToString(MyDS.Tables["stiUserReportDT"].Rows[0]["ReportName"]));
        }
        /// <summary>
        /// Binds the grid to a fresh query result, hides the two internal columns, sets Persian
        /// captions and then applies any saved layout.
        /// </summary>
        private async void RefreshGrid()
        {
            this.gridView1.ViewCaption = this.Text;
            // The query runs on the thread pool; after the await the method resumes on the UI
            // thread, so the control calls below stay on the thread that owns them.
            DataSet ds = await System.Threading.Tasks.Task.Run(() => { return GetData(); });
            // Hidden before the null check so the panel is removed on failure as well.
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (ds.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = ds.Tables["stiUserReportDT"];
            // Forces the grid to build its columns from the table now, so the lookups by column
            // name below find them.
            gridControl1.ForceInitialize();
            // ReportKey and StiReportFileStream are hidden, removed from the column chooser and
            // excluded from filtering; the second holds the raw saved report bytes.
            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // Column names ReportName, CreateDate, CreateTime, Description and UserName must exist
            // in the stiUserReportDT table, or the indexer yields null and setting Caption throws.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";

            try
            {
                // The saved layout is applied last, so any column settings it stores replace those
                // made above.
                if (File.Exists(SavedGridViewLayoutFileName))
                    this.gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            catch (Exception ExceptionMessage)
            {
                // A layout file that cannot be read only produces a message; the grid remains
                // bound with the default columns.
                XtraMessageBox.Show(this, ExceptionMessage.Message);
            }
        }
        /// <summary>
        /// Runs on a worker thread from RefreshGrid, so it must not touch any control.
        /// </summary>
        private DataSet GetData()
        {
            DataSet ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            return ds;
        }

        /// <summary>
        /// Restores the saved window position and size, then makes the form topmost when
        /// SplashForm._Kit asks for it.
        /// </summary>
        private void kholaseFY_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int myLeft = 0;
            int myTop = 0;
            int myHeight = 0;
            int myWidth = 0;
            // The four values start at zero, so anything ReadFromXML leaves unset keeps the size
            // test below false.
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);
            // Bounds are applied only when both height and width are positive; otherwise the
            // designer size 1048 by 560 stays. A saved Left of -20 becomes 0, and the same for
            // Top.
            if (myHeight > 0 && myWidth > 0)
            {
                Left = myLeft < 0 ? 0 : myLeft;
                Top = myTop < 0 ? 0 : myTop;
                Height = myHeight;
                Width = myWidth;

            }

            // Ordinal, case-sensitive search; because the test is greater than zero, "TopMost"
            // found at the very start of _Kit does not count.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Each custom button carries an integer Tag from 0 to 6 that picks an action; any other
        /// value matches no case and does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int ButtonTag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (ButtonTag)
            {
                case 0: //Add
                    {
                        // A new layout is created only after the name dialog returns OK; its
                        // myReportFileName becomes the record's ReportName and the temporary file
                        // name.
                        using (RequsetStiReportFileNameForm fm = new RequsetStiReportFileNameForm(reportKey))
                        if (fm.ShowDialog() == DialogResult.OK)
                        {
                            // Static designer setting; with it on, closing the designer does not
                            // raise the designer's own save prompt, and that holds for every later
                            // designer session too.
                            StiDesigner.DontAskSaveReport = true;

                            StiReport report1 = new StiReport();
                            // Assemblies the report script may reference when compiled.
                            // EllaLin.dll has to be found beside the application.
                            report1.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                            // The typed dataset is registered under the DataSetName set here, so
                            // the designer's dictionary lists its tables under that name.
                            KholaseFY_DataSet MyDS = new KholaseFY_DataSet();
                            MyDS.DataSetName = "جدول اطلاعات";
                            report1.RegData(MyDS);
                            // The empty report is compiled and rendered with the registered data
                            // before the myCondition variable is added and the dictionary
                            // synchronized for the designer.
                            report1.Compile();
                            report1.Render();

                            // Adds a string variable myCondition with an empty default and no
                            // category name; Edit adds it only when the loaded report lacks it.
                            report1.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                            report1.Dictionary.Synchronize();

                            // Modal designer owned by this form; the code after it runs once the
                            // designer closes, and here the result is stored without a save
                            // prompt, unlike Edit and Remake.
                            report1.Design(true, this);

                            StiUserReportDATA MyStiUserReport = new StiUserReportDATA();
                            MyStiUserReport.ReportKey = reportKey;
                            MyStiUserReport.ReportName = fm.myReportFileName;
                            MyStiUserReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                            // The current moment goes through MiladiToShamsi and straight back
                            // through ShamsiToMiladi to give CreateDate; CreateTime comes from
                            // CurrentTimeLong.
                            String Today = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                            MyStiUserReport.CreateDate = m_CommonDA.ShamsiToMiladi(Today);
                            MyStiUserReport.CreateTime = m_CommonDA.CurrentTimeLong();
                            // Description holds the form title set in the constructor.
                            MyStiUserReport.Description = Text;
                            try
                            {
                                // The designer's result passes through a temporary file in the
                                // Report folder: it is saved there, read into bytes for the
                                // database, and then deleted. A missing folder is created
                                // first.
                                string ReportFileName = Application.StartupPath + @"\Report\" + fm.myReportFileName;

                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(ReportFileName));
                                report1.Save(ReportFileName);
                                MyStiUserReport.StiReportFileStream = File.ReadAllBytes(ReportFileName);
                                File.Delete(ReportFileName);
                                // Grid and lookup are refreshed only when Insert returns true; on
                                // false the form shows the old list.
                                if (m_StiUserReportDA.Insert(MyStiUserReport) == true)
                                {
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    // The lookup is rebuilt the same way as in the constructor:
                                    // data source cleared, fresh query, placeholder at index 0,
                                    // then the stored name or row 0 selected.
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet MyDS2 = new DataSet();
                                    MyDS2 = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow NewRow = MyDS2.Tables["stiUserReportDT"].NewRow();
                                    NewRow["ReportKey"] = reportKey;
                                    NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    MyDS2.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = MyDS2.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    String RepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (RepDefaultName != "")
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(Convert.ToString(MyDS2.Tables["stiUserReportDT"].Rows[0]["ReportName"]));
                                }
                            }
                            catch (Exception ExceptionMessage)
                            {
                                XtraMessageBox.Show(ExceptionMessage.Message);
                            }
                        }
                        break;
                    }
                // Opens the focused stored layout in the designer and, on confirmation, writes the
                // edited bytes back with a concurrency check.
                case 1:  //Edit
                    {
                        int rowHandle = gridView1.FocusedRowHandle;
                        // Only a real data row passes: not the invalid handle, not the auto-filter
                        // row, and IsDataRow also rejects group rows.
                        if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
                        {
                            // Key and name come from the display text of the focused row,
                            // including the hidden ReportKey column; together they identify the
                            // record.
                            string ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                            // The record is read fresh rather than taken from the grid; null means
                            // it is gone, so the grid is reloaded and the handler returns.
                            StiUserReportDATA MyStiUserReport = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                            if (MyStiUserReport == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            StiDesigner.DontAskSaveReport = true;

                            StiReport myReport = new StiReport();
                            try
                            {
                                // Loads the layout from the stored bytes, not from any file on
                                // disk.
                                myReport.Load(MyStiUserReport.StiReportFileStream);

                                // Set after Load, so this list replaces whatever references the
                                // stored layout carried.
                                myReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                KholaseFY_DataSet MyDS = new KholaseFY_DataSet();
                                MyDS.DataSetName = "جدول اطلاعات";
                                myReport.RegData(MyDS);

                                // The check keeps a second myCondition from being added to a
                                // layout that already has one from an earlier save.
                                if (myReport.Dictionary.Variables["myCondition"] == null)
                                    myReport.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                                myReport.Dictionary.Synchronize();

                                myReport.Design(true, this);
                                // Asked after the designer closes; on No the record in the
                                // database is left as it was.
                                DialogResult MyAnswer = XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                if (MyAnswer == DialogResult.Yes)
                                {
                                    try
                                    {
                                        // The temporary file uses the stored report name, and the
                                        // folder is created if missing before saving.
                                        string ReportFileName = Application.StartupPath + @"\Report\" + ReportName;
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(ReportFileName));
                                        myReport.Save(ReportFileName);
                                        MyStiUserReport.StiReportFileStream = File.ReadAllBytes(ReportFileName);
                                        File.Delete(ReportFileName);
                                        int UpdateConcurrencyViolationCount;
                                        // The out count reports how many rows failed the
                                        // concurrency check; nonzero means another user changed
                                        // the record after it was read at the top of this case.
                                        m_StiUserReportDA.Update(MyStiUserReport, out UpdateConcurrencyViolationCount);
                                        if (UpdateConcurrencyViolationCount != 0)
                                        {
                                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", @"خطای شبکه ");
                                        }
                                    }
                                    catch (Exception ExceptionMessage)
                                    {
                                        XtraMessageBox.Show(ExceptionMessage.Message);
                                    }
                                    // The grid reloads after a Yes whether the save worked or not;
                                    // the lookup is not rebuilt here because an edit does not
                                    // change any name.
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                }

                            }
                            catch (Exception ExceptionMessage)
                            {
                                XtraMessageBox.Show(ExceptionMessage.Message);
                            }
                        }



                        break;
                    }
                // Deletes the focused stored layout after a confirmation, then rebuilds the lookup
                // so the deleted name is no longer offered.
                case 2:  //Delete
                    {
                        int rowHandle = gridView1.FocusedRowHandle;
                        if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
                        {
                            string ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                            StiUserReportDATA MyStiUserReport = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                            if (MyStiUserReport == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            // The record was checked once before asking; the question can stay
                            // open while another user deletes the same record.
                            DialogResult MyAnswer = XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", @" ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            if (MyAnswer == DialogResult.Yes)
                            {
                                // Read again after the answer to catch a deletion made while the
                                // confirmation dialog was open.
                                MyStiUserReport = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                                if (MyStiUserReport == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }
                                m_StiUserReportDA.Delete(ReportKey, ReportName);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet MyDS = new DataSet();
                                MyDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow NewRow = MyDS.Tables["stiUserReportDT"].NewRow();
                                NewRow["ReportKey"] = reportKey;
                                NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                MyDS.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = MyDS.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                String RepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                // If the stored choice is the report just deleted, the selection
                                // falls back to the placeholder. Both names go through
                                // SafeFarsiStr before comparing, so setting "A.mrt" and deleted
                                // "A.mrt" select row 0.
                                if (RepDefaultName != "" && SafeFarsiStr(RepDefaultName) != SafeFarsiStr(ReportName))
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(Convert.ToString(MyDS.Tables["stiUserReportDT"].Rows[0]["ReportName"]));
                            }
                        }

                        break;
                    }
                // Imports an existing .mrt file as a new record, opens it in the designer and
                // stores the designer's result over the imported bytes.
                case 3: //Add File From FileDialog
                    {
                        string ReportPath = Application.StartupPath + @"\Report";
                        // A failure creating the Report folder only shows a message; the open
                        // dialog still appears.
                        if (!Directory.Exists(ReportPath))
                        {
                            try
                            {
                                Directory.CreateDirectory(ReportPath);
                            }
                            catch (Exception ExceptionMessage)
                            {
                                XtraMessageBox.Show(this, ExceptionMessage.Message);
                            }
                        }
                        // Only .mrt files, one at a time, and the file must exist;
                        // RestoreDirectory puts the process's current directory back after the
                        // dialog closes.
                        xtraOpenFileDialog1.InitialDirectory = ReportPath;
                        xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                        xtraOpenFileDialog1.FileName = "";
                        xtraOpenFileDialog1.CheckFileExists = true;
                        xtraOpenFileDialog1.ValidateNames = true;
                        xtraOpenFileDialog1.RestoreDirectory = true;
                        xtraOpenFileDialog1.Multiselect = false;
                        if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            // SafeFileName is the file name without its folder, and that name
                            // becomes ReportName, so importing two files with the same name from
                            // different folders gives the same ReportName.
                            if (xtraOpenFileDialog1.SafeFileName == null)
                            {
                                XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                                return;
                            }

                            // Names longer than 50 characters are rejected before any insert; the
                            // form stays open.
                            if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                return;
                            }

                            StiUserReportDATA MyStiUserReport = new StiUserReportDATA();
                            MyStiUserReport.ReportKey = reportKey;
                            MyStiUserReport.ReportName = xtraOpenFileDialog1.SafeFileName;
                            MyStiUserReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                            string Today = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                            MyStiUserReport.CreateDate = m_CommonDA.ShamsiToMiladi(Today);
                            MyStiUserReport.CreateTime = m_CommonDA.CurrentTimeLong();
                            MyStiUserReport.Description = Text;
                            // The full path is kept separately because SafeFileName alone cannot
                            // be opened.
                            string fileFullName = xtraOpenFileDialog1.FileName;
                            try
                            {
                                // An unreadable file stops the import here, before any record is
                                // inserted.
                                MyStiUserReport.StiReportFileStream = File.ReadAllBytes(fileFullName);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                                return;
                            }
                            // The record first holds the file's original bytes; the designer then
                            // opens the file from disk and the row is read back and updated with
                            // SaveToByteArray.
                            if (m_StiUserReportDA.Insert(MyStiUserReport) == true)
                            {
                                try
                                {
                                    StiDesigner.DontAskSaveReport = true;

                                    StiReport UserReport = new StiReport();
                                    UserReport.Load(xtraOpenFileDialog1.FileName);
                                    UserReport.Design(true, this);
                                    // The row is found again by this form's reportKey and the
                                    // imported name, the same pair just inserted.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, MyStiUserReport.ReportName);
                                    importedData.StiReportFileStream = UserReport.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);

                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet MyDS = new DataSet();
                                    MyDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow NewRow = MyDS.Tables["stiUserReportDT"].NewRow();
                                    NewRow["ReportKey"] = reportKey;
                                    NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    MyDS.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = MyDS.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    String RepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (RepDefaultName != "")
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(Convert.ToString(MyDS.Tables["stiUserReportDT"].Rows[0]["ReportName"]));
                                }
                                catch (Exception ExceptionMessage)
                                {
                                    XtraMessageBox.Show(ExceptionMessage.Message);
                                }
                            }
                        }
                        break;
                    }
                // Copies the template ReportNULL\<reportKey>.mrt into the Report folder, lets the
                // user redesign it and stores the result as a new record under a chosen name.
                case 4:  //Remake Default Report
                    {
                        string destinationFile = Application.StartupPath + @"\ReportNULL\" + reportKey + ".mrt";
                        string myPathFileName = Application.StartupPath + @"\Report\" + reportKey + ".mrt";
                        string ReportPath = Application.StartupPath + @"\Report";

                        // Without the template the user is told and nothing is created.
                        if (File.Exists(destinationFile))
                        {
                            try
                            {
                                if (!Directory.Exists(ReportPath))
                                {
                                    // When this case creates the Report folder, the built-in Users
                                    // group gets full control inherited by subfolders and files,
                                    // so other Windows accounts on the machine can write there.
                                    Directory.CreateDirectory(ReportPath);

                                    System.Security.Principal.SecurityIdentifier securityIdentifier = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                    System.Security.AccessControl.DirectorySecurity directorySecurity = System.IO.Directory.GetAccessControl(ReportPath);
                                    System.Security.AccessControl.FileSystemAccessRule fileSystemAccessRule = new System.Security.AccessControl.FileSystemAccessRule(securityIdentifier, System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit, System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
                                    directorySecurity.AddAccessRule(fileSystemAccessRule);
                                    System.IO.Directory.SetAccessControl(ReportPath, directorySecurity);
                                }

                                // Overwrite is on, so an earlier copy with the same name is
                                // replaced by the template.
                                File.Copy(destinationFile, myPathFileName, true);

                                // The name is asked after copying; if the dialog is cancelled the
                                // copy stays in the Report folder.
                                using (RequsetStiReportFileNameForm fm = new RequsetStiReportFileNameForm(reportKey))
                                if (fm.ShowDialog() == DialogResult.OK)
                                {
                                    StiDesigner.DontAskSaveReport = true;

                                    StiReport UserReport = new StiReport();
                                    // The designer works on the copy, so the template in
                                    // ReportNULL is never changed.
                                    UserReport.Load(myPathFileName);

                                    UserReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                    KholaseFY_DataSet MyDS = new KholaseFY_DataSet();
                                    MyDS.DataSetName = "جدول اطلاعات";
                                    UserReport.RegData(MyDS);

                                    // Added without the existence check used in Edit, unlike that
                                    // case.
                                    UserReport.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                                    UserReport.Dictionary.Synchronize();

                                    UserReport.Design(true, this);
                                    DialogResult MyAnswer = XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", @" ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                    // On No nothing is stored and the copy of the template is left
                                    // in the Report folder.
                                    if (MyAnswer == DialogResult.Yes)
                                    {
                                        // The copy is deleted before saving under the chosen name;
                                        // if that name equals reportKey + ".mrt" the same path is
                                        // written again by the Save below.
                                        File.Delete(myPathFileName);
                                        StiUserReportDATA MyStiUserReport = new StiUserReportDATA();
                                        MyStiUserReport.ReportKey = reportKey;
                                        MyStiUserReport.ReportName = fm.myReportFileName;
                                        MyStiUserReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                                        String Today = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                        MyStiUserReport.CreateDate = m_CommonDA.ShamsiToMiladi(Today);
                                        MyStiUserReport.CreateTime = m_CommonDA.CurrentTimeLong();
                                        MyStiUserReport.Description = Text;
                                        // No folder creation here, because the copy above already
                                        // needed the Report folder to exist.
                                        string ReportFileName = Application.StartupPath + @"\Report\" + fm.myReportFileName;
                                        UserReport.Save(ReportFileName);
                                        MyStiUserReport.StiReportFileStream = File.ReadAllBytes(ReportFileName);
                                        File.Delete(ReportFileName);
                                        // Same refresh and lookup rebuild as in Add, done only
                                        // when Insert returns true.
                                        if (m_StiUserReportDA.Insert(MyStiUserReport) == true)
                                        {
                                            gridView1.ShowLoadingPanel();
                                            RefreshGrid();
                                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                                            DataSet MyDS2 = new DataSet();
                                            MyDS2 = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                            DataRow NewRow = MyDS2.Tables["stiUserReportDT"].NewRow();
                                            NewRow["ReportKey"] = reportKey;
                                            NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                            MyDS2.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);
                                            lookUpEdit_ActiveReport.Properties.DataSource = MyDS2.Tables["stiUserReportDT"];
                                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                            String RepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                            if (RepDefaultName != "")
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                            else
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(Convert.ToString(MyDS2.Tables["stiUserReportDT"].Rows[0]["ReportName"]));
                                        }
                                    }
                                }
                            }
                            catch (Exception ExceptionMessage)
                            {
                                XtraMessageBox.Show(ExceptionMessage.Message);
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                            return;
                        }
                        break;
                    }
                case 5: //Print
                    {
                        // Opens the grid's ribbon print preview of the rows as currently shown.
                        gridView1.ShowRibbonPrintPreview();
                        break;
                    }
                case 6: //Back to Default
                    {
                        // Resets the grid layout and window bounds to their defaults by deleting
                        // both layout files and closing the form.
                        DialogResult MyAnswer = XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", @"", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (MyAnswer == DialogResult.Yes)
                        {
                            try
                            {
                                // File.Delete does not fail for a file that is not there, so this
                                // works before any layout has ever been saved.
                                File.Delete(SavedGridViewLayoutFileName);
                                File.Delete(mListLayout);
                                // The flag must be set before Close, because Close raises
                                // FormClosed, which checks it.
                                _RestoreFormClick = true;
                                Close();
                            }
                            catch (Exception ExceptionMessage)
                            {
                                XtraMessageBox.Show(ExceptionMessage.Message);
                            }
                        }
                        break;
                    }
            }
        }
        /// <summary>
        /// Saves the grid layout and window bounds for the next Load and RefreshGrid, unless Back
        /// to Default requested the reset.
        /// </summary>
        private void kholaseFY_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;
            try
            {
                this.gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When the form is maximized or minimized, RestoreBounds gives its normal-state
                // rectangle, so Load never restores a maximized or minimized size as the normal
                // one.
                Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                // Arguments are passed as X, Y, Height, Width, the same order ReadFromXML fills
                // its left, top, height and width outputs in Load.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ExceptionMessage)
            {
                XtraMessageBox.Show(this, ExceptionMessage.Message);
            }
        }

        /// <summary>
        /// Runs each time the dropdown is about to open; PopulateColumns rebuilds the columns from
        /// the current data source, so the hiding and caption below are applied again every time.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                // After a rebuild, every column except ReportName is hidden, so the placeholder
                // row with its empty fields shows only its name.
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["ReportKey"].Visible = false;
                lookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                lookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
                lookUpEdit.Properties.Columns["CreateDate"].Visible = false;
                lookUpEdit.Properties.Columns["CreateTime"].Visible = false;
                lookUpEdit.Properties.Columns["Description"].Visible = false;
                lookUpEdit.Properties.Columns["UserName"].Visible = false;
            }
        }

        /// <summary>
        /// Every change of selection is stored for this host, including the ones the code makes
        /// after loading, adding, importing or deleting; an empty value is converted to a string
        /// before storing.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Disposes the components container, then lets the base form release its own resources.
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
        /// Applies fonts, sizes and a read-only, non-editable grid, and connects the button,
        /// lookup, Load and FormClosed handlers that drive this form; it runs first in the
        /// constructor, before any data is loaded.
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(1048, 494);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.gridControl1.Size = new System.Drawing.Size(1044, 447);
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
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 494);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1048, 66);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(413, 19);
            this.lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Size = new System.Drawing.Size(272, 20);
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(716, 22);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            // 
            // kholaseFY_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1048, 560);
            this.Name = "kholaseFY_stiUserReportForm";
            this.Text = "kholaseFY_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.kholaseFY_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.kholaseFY_stiUserReportForm_Load);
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
