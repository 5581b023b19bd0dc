/*
 * Lets the user create, edit, import, delete and restore Stimulsoft report designs stored in the
 * database under one report key, and pick which design this machine uses by default. The
 * constructor loads the stored designs into the grid in the background through RefreshGrid. It
 * also fills the active-design lookup with a placeholder row at the top and selects the name saved
 * for this host. CustomButtonClick dispatches the group's buttons by their Tag; after any change
 * to the stored designs it reloads the grid and rebuilds that lookup. The grid layout and the
 * window bounds are saved per user on close and read back on load, unless the user asked to return
 * to the defaults.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System.Security.AccessControl;
using System.Security.Permissions;
using System.Security.Principal;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Keys = System.Windows.Forms.Keys;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class HavalehQ_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Supplies the Miladi/Shamsi date conversions and the current time used to stamp
        /// CreateDate and CreateTime on new records.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Reads, inserts, updates and deletes the stored report records; a record is found by the
        /// pair of report key and report name.
        /// </summary>
        private StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Per-machine string settings, keyed by the lowercased, trimmed host name; it holds the
        /// active design name under reportKey + "_RepDefaultName".
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Report key passed to the constructor; every query, insert and default-file path in this
        /// form is scoped by it.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the return-to-defaults button, so that FormClosed does not write back the
        /// layout files that button just deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Per-user XML file holding the grid layout; it is restored in RefreshGrid and saved in
        /// FormClosed.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        /// <summary>
        /// Per-user XML file holding the window position and size, read in Load and written in
        /// FormClosed.
        /// </summary>
        string mListLayout;
        /// <summary>
        /// ReportKey decides which stored designs and which default file this form works with.
        /// </summary>
        public HavalehQ_stiUserReportForm(String ReportKey)
        {
            // Both layout paths end with the current user's id, so user 7 gets
            // "...\HavalehQ_stiUserReportFormGridView7.xml"; they are set before
            // InitializeComponent so every later handler can use them.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\HavalehQ_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\HavalehQ_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            Text = "طراحی گزارش توسط کاربر - رسید انبار فاکتور مصرفی";


            // RefreshGrid is async void and is not awaited, so the grid fills later on the UI
            // thread while the constructor goes on building the lookup from its own query.
            gridView1.ShowLoadingPanel();
            RefreshGrid();


            //نمایشگاه طرح جاری
            //****************** List تكرار
            var resultDS = new DataSet();
            // A second synchronous read of the same records, kept separate from the grid's table
            // so that the extra placeholder row appears only in the lookup.
            resultDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // If the read yields no table, the constructor stops here and the lookup is left with
            // no data source and no selection.
            if (resultDS.Tables["stiUserReportDT"] == null) return;
            // The placeholder row carries only ReportKey and ReportName, and InsertAt(0) puts it
            // first, so Rows[0] below is always this row.
            var row = resultDS.Tables["stiUserReportDT"].NewRow();
            row["ReportKey"] = reportKey;
            row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            resultDS.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = resultDS.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // ValueMember is ReportName, so EditValue holds a report name string; the saved
            // default and the fallback below are both names.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            //**** پیدا کردن طرح پیش فرض در سرور
            var getDefaultReportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty setting means this host never chose a design, so the placeholder row
            // (Rows[0]) is selected instead.
            if (getDefaultReportName != "")
            {
                // Assigning EditValue goes through the EditValueChanged handler wired in the
                // designer, which, when the value changes, writes this name back to the same
                // per-machine setting.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(getDefaultReportName);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(resultDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// Loads the stored designs for reportKey on a worker thread, binds them to the grid, sets
        /// up the columns and then applies the saved layout. Callers show the loading panel first;
        /// this method hides it once the read returns.
        /// </summary>
        private async void RefreshGrid()
        {
            // The grid caption shows the form title, which the constructor sets before the first
            // call.
            gridView1.ViewCaption = Text;
            // Only the database read runs on the thread pool; code after the await resumes on the
            // UI thread, where the grid can be touched.
            var result = await System.Threading.Tasks.Task.Run(() => GetData());
            gridView1.HideLoadingPanel();
            // A failed read has already shown its message and leaves no table.
            if (result.Tables["stiUserReportDT"] == null)
                return;
            gridControl1.DataSource = result.Tables["stiUserReportDT"];
            // ForceInitialize builds the grid columns from the new table at once, so the Columns
            // lookups below find them.
            gridControl1.ForceInitialize();

            // The key and the raw report bytes are hidden and kept out of the column chooser and
            // filter, so the user cannot bring them back.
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
            // The saved layout is applied after the captions and visibility are set, so anything
            // it stores overrides those settings; a damaged file only produces a message.
            try
            {
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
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
        /// Runs on the worker thread started by RefreshGrid and touches no controls.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }
        /// <summary>
        /// Restores the window bounds saved at the last close from the per-user file.
        /// </summary>
        private void HavalehQ_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int xL = 0, yT = 0, iHeight = 0, iWidth = 0;
            ReadFromXML(mListLayout, out xL, out yT, out iHeight, out iWidth);
            // A missing or empty layout leaves height or width at 0, and the designer size is
            // kept; negative coordinates are clamped, so a saved Left of -8 becomes 0.
            if (iHeight > 0 && iWidth > 0)
            {
                Left = xL < 0 ? 0 : xL;
                Top = yT < 0 ? 0 : yT;
                Height = iHeight;
                Width = iWidth;
            }
            // TopMost is turned on when "TopMost" occurs in the kit string at an index greater
            // than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }

        }

        /// <summary>
        /// Handles the buttons of the group box; the button's Tag is converted to an integer and
        /// picks the action in the switch below.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int index = Convert.ToInt32(e.Button.Properties.Tag);

            switch (index)
            {
                // Creates a new design: asks for a file name, opens an empty report bound to the
                // dataset in the designer, and stores the result as a new record.
                case 0:
                    using (RequsetStiReportFileNameForm frm = new RequsetStiReportFileNameForm(reportKey))
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // DontAskSaveReport is a static designer setting, so it applies to every
                        // designer opened afterwards, not just this one.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        //بارگذاری طرح جدید
                        StiReport report = new StiReport();
                        report.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                        //ارتباط طرح با جداول دلخواه
                        HavalehQ_DataSet ds = new HavalehQ_DataSet();
                        ds.DataSetName = "جداول رسید انبار فاکتور مصرفی";
                        // When the kit string does not contain "ProductSerial", the serial table
                        // is taken out of the dataset before registration, so the designer's
                        // dictionary does not list it.
                        if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
                        {
                            string tableName = "اطلاعات سریال کالا";
                            DataTableCollection tables = ds.Tables;
                            if (tables.Contains(tableName))
                            {
                                if (tables.CanRemove(tables[tableName]))
                                    tables.Remove(tableName);
                            }
                        }

                        // RegData must come before Synchronize so that the dictionary is built
                        // from the registered tables.
                        report.RegData(ds);

                        report.Compile();
                        report.Render(); //رفرش گزارش
                        report.Dictionary.Synchronize();
                        // The lines after this run once the designer returns, and they save
                        // whatever the report then holds.
                        report.Design(true, this);

                        StiUserReportDATA sti = new StiUserReportDATA();
                        sti.ReportKey = reportKey;
                        sti.ReportName = frm.myReportFileName;
                        sti.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // CreateDate is the current date passed through MiladiToShamsi and then
                        // ShamsiToMiladi in CommonDA.
                        var nowShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        sti.CreateDate = m_CommonDA.ShamsiToMiladi(nowShamsiDate);
                        sti.CreateTime = m_CommonDA.CurrentTimeLong();
                        sti.Description = Text;
                        try
                        {
                            // The report is saved to a file under Report only to get its bytes;
                            // the file is read back and deleted at once, and the bytes are stored
                            // in the record.
                            string filePath = Application.StartupPath + "\\Report\\" + frm.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filePath));
                            report.Save(filePath);
                            sti.StiReportFileStream = System.IO.File.ReadAllBytes(filePath);
                            System.IO.File.Delete(filePath);

                            // Only a successful insert refreshes the grid and rebuilds the lookup
                            // with its placeholder row, the same way the constructor does.
                            if (m_StiUserReportDA.Insert(sti))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                //نمایشگاه طرح جاری
                                //****************** List تكرار
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                var resultDS = new DataSet();
                                resultDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                var row = resultDS.Tables["stiUserReportDT"].NewRow();
                                row["ReportKey"] = reportKey;
                                row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                resultDS.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = resultDS.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                //**** پیدا کردن طرح پیش فرض در سرور
                                var getDefaultReportName =
                                    m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                        reportKey + "_RepDefaultName");
                                // The saved host default wins when it is set; otherwise the
                                // placeholder row at index 0 is selected.
                                if (getDefaultReportName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(getDefaultReportName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(resultDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }

                            }
                        }
                        catch (Exception exception)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(exception.Message);
                        }
                    }
                    break;
                // Edits the focused design: reloads its bytes from the database, opens them in the
                // designer and, if the user agrees, stores the changed bytes back.
                case 1: //تغییر طرح
                    int rId = gridView1.FocusedRowHandle;
                    // The focused handle must differ from int.MinValue and from the second
                    // constant, and it must be a data row; otherwise the button does nothing.
                    if (rId != int.MinValue && rId != unchecked((int)0x80000002) && gridView1.IsDataRow(rId))
                    {

                        // The key and the name are taken from the grid's display text, so they
                        // match what the user sees in the focused row.
                        string _ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string _ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        // The record is read again because another user may have deleted it after
                        // the grid was loaded; null means it is gone.
                        var result = m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName);
                        if (result == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            // Returning exits the whole handler; the grid has already been
                            // refreshed to drop the missing row.
                            return;
                        }
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        StiReport report = new StiReport();
                        try
                        {
                            // The stored bytes are loaded first, and the assemblies and data are
                            // set up afterwards; unlike case 0, there is no Compile or Render
                            // before design.
                            report.Load(result.StiReportFileStream);
                            report.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                            //ارتباط طرح با جداول دلخواه
                            HavalehQ_DataSet ds = new HavalehQ_DataSet();
                            ds.DataSetName = "جداول رسید انبار فاکتور مصرفی";

                            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
                            {
                                string tableName = "اطلاعات سریال کالا";
                                DataTableCollection tables = ds.Tables;
                                if (tables.Contains(tableName))
                                {
                                    if (tables.CanRemove(tables[tableName]))
                                        tables.Remove(tableName);
                                }
                            }
                            report.RegData(ds);

                            report.Dictionary.Synchronize();
                            report.Design(true, this);

                            // The save question comes after the designer closes; a No answer drops
                            // the edits and leaves the grid as it was, without a refresh.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file is named after the report name, so it
                                    // lands at Report\<name> and is deleted after its bytes are
                                    // read.
                                    string file = Application.StartupPath + "\\Report\\" + _ReportName;

                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
                                    report.Save(file);
                                    result.StiReportFileStream = System.IO.File.ReadAllBytes(file);
                                    System.IO.File.Delete(file);
                                    var editCount = 0;
                                    // A non-zero editCount from Update is treated as a conflict:
                                    // the message says another user changed the file.
                                    m_StiUserReportDA.Update(result, out editCount);
                                    if (editCount != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception exception)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(exception.Message);
                                }

                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }
                        catch (Exception exception)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(exception.Message);
                        }

                    }
                    break;
                // Deletes the focused design after confirmation, then refreshes the grid and
                // rebuilds the lookup.
                case 2: //حذف طرح
                    int rId1 = gridView1.FocusedRowHandle;
                    if (rId1 != int.MinValue && rId1 != unchecked((int)0x80000002) && gridView1.IsDataRow(rId1))
                    {
                        string _ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string _ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        // Existence is checked both before and after the confirmation dialog,
                        // since another user may delete the record while the question is open.
                        if (m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName) == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            if (m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ",
                                    "خطای شبکه ");

                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            // The delete runs only after the second check finds the record still
                            // present.
                            m_StiUserReportDA.Delete(_ReportKey, _ReportName);
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            //نمایشگاه طرح جاری
                            //****************** List تكرار
                            this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                            var resultDS = new DataSet();
                            resultDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            var row = resultDS.Tables["stiUserReportDT"].NewRow();
                            row["ReportKey"] = reportKey;
                            row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            resultDS.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
                            lookUpEdit_ActiveReport.Properties.DataSource = resultDS.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            //**** پیدا کردن طرح پیش فرض در سرور
                            var getDefaultReportName =
                                m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                    reportKey + "_RepDefaultName");
                            // If the saved default is the design just deleted, the placeholder is
                            // selected instead; for example, with default "A", deleting "A"
                            // selects Rows[0].
                            if (getDefaultReportName != "" && SafeFarsiStr(getDefaultReportName) != SafeFarsiStr(_ReportName))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(getDefaultReportName);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(resultDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                    }
                    break;
                // Imports an existing .mrt file: stores its bytes as a new record, opens it in the
                // designer, then replaces the stored bytes with the edited report.
                case 3: //افزودن طرح آماده
                    string directoryName = Application.StartupPath + "\\Report";

                    // A failure to create the Report folder only shows a message, and the open
                    // dialog is still shown with that folder as its start.
                    if (!System.IO.Directory.Exists(directoryName))
                    {
                        try
                        {
                            System.IO.Directory.CreateDirectory(directoryName);
                        }
                        catch (Exception exception)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, exception.Message);
                        }
                    }

                    // The dialog allows a single existing .mrt file; FileName is cleared so no
                    // earlier choice is preselected.
                    xtraOpenFileDialog1.InitialDirectory = directoryName;
                    xtraOpenFileDialog1.Filter = @"Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;

                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // SafeFileName is the name without its folder, and it becomes the stored
                        // ReportName, so the 50-character limit below applies to it.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }
                        // Names longer than 50 characters are refused before any insert; the form
                        // stays open, so the user can try another file.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }

                        StiUserReportDATA sti = new StiUserReportDATA();
                        sti.ReportKey = reportKey;
                        sti.ReportName = xtraOpenFileDialog1.SafeFileName;
                        sti.UserId = HomePageForm.CurrentUser_Data.UserId;
                        var nowShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        sti.CreateDate = m_CommonDA.ShamsiToMiladi(nowShamsiDate);
                        sti.CreateTime = m_CommonDA.CurrentTimeLong();
                        sti.Description = Text;
                        var filePath = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // If the file cannot be read, nothing is inserted and the handler
                            // ends.
                            sti.StiReportFileStream = System.IO.File.ReadAllBytes(filePath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }

                        // The file bytes are stored before the designer opens; changes made in
                        // this designer session are written back to the database once it closes.
                        if (m_StiUserReportDA.Insert(sti))
                        {
                            try
                            {

                                //********بارگذاری طرح موجود و طراحی مجدد آن
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                StiReport report = new StiReport();
                                // The designer works on the file the user picked; no dataset is
                                // registered in this case, and the file on disk is not written by
                                // this code.
                                report.Load(xtraOpenFileDialog1.FileName);
                                report.Design(true, this);
                                // The record is looked up again by reportKey and the imported name
                                // so that Update gets the stored record; the edited report goes in
                                // as a byte array.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, sti.ReportName);
                                importedData.StiReportFileStream = report.SaveToByteArray();
                                int importBusy;
                                // The busy count from Update is not checked here, unlike in the
                                // edit case.
                                m_StiUserReportDA.Update(importedData, out importBusy);

                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                //نمایشگاه طرح جاری
                                //****************** List تكرار
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                var resultDS = new DataSet();
                                resultDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                var row = resultDS.Tables["stiUserReportDT"].NewRow();
                                row["ReportKey"] = reportKey;
                                row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                resultDS.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = resultDS.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                //**** پیدا کردن طرح پیش فرض در سرور
                                var getDefaultReportName =
                                    m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                        reportKey + "_RepDefaultName");
                                if (getDefaultReportName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(getDefaultReportName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(resultDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }

                            }
                            catch (Exception exception)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(exception.Message);
                            }
                        }

                    }
                    break;
                // Restores the shipped default design: copies ReportNULL\<reportKey>.mrt into
                // Report, opens it in the designer and, if the user agrees, stores it under a new
                // name.
                case 4: //بازیابی طرح پیش فرض
                    var defaultReport = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    var defaultReportLocal = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    var defaultReportDir = Application.StartupPath + "\\Report";
                    // Without the shipped file, the user sees a message and the handler ends.
                    if (System.IO.File.Exists(defaultReport))
                    {
                        try
                        {
                            // The Report folder is created here only when it is missing, and only
                            // then does it get the extra access rule.
                            if (!System.IO.Directory.Exists(defaultReportDir))
                            {
                                System.IO.Directory.CreateDirectory(defaultReportDir);
                                // Get a DirectorySecurity object that represents the  
                                // current security settings.
                                var admin = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                DirectorySecurity dSecurity = System.IO.Directory.GetAccessControl(defaultReportDir);
                                // Add the FileSystemAccessRule to the security settings. 
                                FileSystemAccessRule fsa = new FileSystemAccessRule(admin,
                                    FileSystemRights.FullControl, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                                    PropagationFlags.None, AccessControlType.Allow);
                                dSecurity.AddAccessRule(fsa);
                                System.IO.Directory.SetAccessControl(defaultReportDir, dSecurity);
                            }

                            // The copy overwrites any earlier local copy of the default, so each
                            // restore starts from the shipped file.
                            System.IO.File.Copy(defaultReport, defaultReportLocal, true);

                            //************** طراحی مجدد گزارش پیش فرض
                            using (RequsetStiReportFileNameForm frm2 = new RequsetStiReportFileNameForm(reportKey))
                            if (frm2.ShowDialog() == DialogResult.OK)
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                //بارگذاری طرح جدید
                                StiReport report = new StiReport();

                                report.Load(defaultReportLocal);
                                report.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                //ارتباط طرح با جداول دلخواه
                                HavalehQ_DataSet ds = new HavalehQ_DataSet();
                                ds.DataSetName = "جداول رسید انبار فاکتور مصرفی";
                                if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
                                {
                                    string tableName = "اطلاعات سریال کالا";
                                    DataTableCollection tables = ds.Tables;
                                    if (tables.Contains(tableName))
                                    {
                                        if (tables.CanRemove(tables[tableName]))
                                            tables.Remove(tableName);
                                    }
                                }
                                report.RegData(ds);
                                report.Dictionary.Synchronize();
                                report.Design(true, this);

                                // A No answer also leaves the local copy in place; only Yes
                                // deletes it and stores the design.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    System.IO.File.Delete(defaultReportLocal);
                                    StiUserReportDATA sti = new StiUserReportDATA();
                                    sti.ReportKey = reportKey;
                                    sti.ReportName = frm2.myReportFileName;
                                    sti.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    var nowShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    sti.CreateDate = m_CommonDA.ShamsiToMiladi(nowShamsiDate);
                                    sti.CreateTime = m_CommonDA.CurrentTimeLong();
                                    sti.Description = Text;
                                    // Unlike case 0, this path does not create the folder for the
                                    // chosen name, and the single catch around the case handles
                                    // any failure.
                                    string filePath = Application.StartupPath + "\\Report\\" + frm2.myReportFileName;
                                    report.Save(filePath);
                                    sti.StiReportFileStream = System.IO.File.ReadAllBytes(filePath);
                                    System.IO.File.Delete(filePath);

                                    // Only a successful insert refreshes the grid and rebuilds the
                                    // lookup, with the same default-selection rule as the
                                    // constructor.
                                    if (m_StiUserReportDA.Insert(sti))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        //نمایشگاه طرح جاری
                                        //****************** List تكرار
                                        this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        var resultDS = new DataSet();
                                        resultDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        var row = resultDS.Tables["stiUserReportDT"].NewRow();
                                        row["ReportKey"] = reportKey;
                                        row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        resultDS.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = resultDS.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                        //**** پیدا کردن طرح پیش فرض در سرور
                                        var getDefaultReportName =
                                            m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                                reportKey + "_RepDefaultName");
                                        if (getDefaultReportName != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(getDefaultReportName);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(resultDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }

                                    }
                                }
                            }
                        }
                        catch (Exception exception)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(exception.Message);
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                    break;
                case 5: // پیش نمایش چاپ
                    // Shows a ribbon print preview of the grid as it is now displayed.
                    gridView1.ShowRibbonPrintPreview();
                    break;
                case 6: // برگشت به طرح پیشفرض
                    // Return to defaults: after confirmation, both per-user layout files are
                    // deleted and the form closes without saving new ones.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            System.IO.File.Delete(SavedGridViewLayoutFileName);
                            System.IO.File.Delete(mListLayout);
                            // The flag must be set before Close, because FormClosed checks it to
                            // skip writing the layout files again.
                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception exception)
                        {
                            XtraMessageBox.Show(exception.Message);
                        }
                    }
                    break;

            }
        }

        /// <summary>
        /// Saves the grid layout and window bounds for the next time the form opens, except after a
        /// return to defaults.
        /// </summary>
        private void HavalehQ_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When the window is maximized or minimized, RestoreBounds gives its normal-size
                // bounds, so those are saved instead of the full-screen size.
                System.Drawing.Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                // Values are written in the order X, Y, height, width, which matches the out
                // parameters that Load reads back.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs before every popup of the lookup; PopulateColumns rebuilds the columns from the
        /// data source, so the hiding and caption must be applied again each time.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookUpEdit != null)
            {
                // After the rebuild, every column except ReportName is hidden, so the list shows
                // report names only.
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

        /// <summary>
        /// Saves the chosen name under this host and reportKey + "_RepDefaultName"; that setting is
        /// what the constructor and the button cases read to select the active design.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
