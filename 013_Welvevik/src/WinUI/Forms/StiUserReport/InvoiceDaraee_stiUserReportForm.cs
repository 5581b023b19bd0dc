/*
 * Keeps the report designs saved for one report key in the database and lets the user create,
 * edit, delete, import or derive them from a shipped default file. Each design is edited in the
 * Stimulsoft designer bound to an InvoiceDaraee_DataSet, saved to a temporary .mrt file and stored
 * as bytes through StiUserReportDA. The grid is filled on a background task, while the
 * active-design lookup is filled synchronously with an extra first row. After each change both are
 * rebuilt and the lookup's selection is restored from a per-machine setting in MyPcDefaultDA. Grid
 * layout and window bounds are saved to per-user XML files on close and read back on load, unless
 * the restore button has just deleted them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading.Tasks;
using Ios = System.IO;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using K = Welvevik.MODEL.DA;
using D = Welvevik.MODEL.DATA;
using W = Welvevik.WinUI;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class InvoiceDaraee_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        private K.CommonDA m_CommonDA = null;
        private K.StiUserReportDA m_StiUserReportDA = null;
        private K.MyPcDefaultDA m_MyPcDefaultDA = null;

        private string reportKey;
        private bool _RestoreFormClick = false;
        /// <summary>
        /// Per-user grid layout file; for a UserId of 7 the name ends in
        /// "InvoiceDaraee_stiUserReportFormGridView7.xml" under the splash form's layout folder.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceDaraee_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Per-user window bounds file, written by CreateToXML on close and read by ReadFromXML on
        /// load, both from the base form.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceDaraee_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// ReportKey scopes every query, insert and per-machine setting on this form to one report
        /// type.
        /// </summary>
        public InvoiceDaraee_stiUserReportForm(string ReportKey)
        {
            InitializeComponent();
            m_CommonDA = new K.CommonDA();
            m_StiUserReportDA = new K.StiUserReportDA();
            m_MyPcDefaultDA = new K.MyPcDefaultDA();

            reportKey = ReportKey;

            this.Text = "طراحی گزارش توسط کاربر - فاکتور فروش رسمی دارایی";

            // The loading panel is hidden again by RefreshGrid once its background query finishes.
            gridView1.ShowLoadingPanel();
            RefreshGrid();

            // This second, synchronous query feeds the lookup and is separate from the grid's
            // table, so the extra row added below never appears in the grid.
            DataSet dsRep = new DataSet();
            dsRep = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // When the query returns no table the lookup is left without a data source.
            if (dsRep.Tables["stiUserReportDT"] == null) return;

            // The extra first row sets only ReportKey and a fixed name, with no file bytes, so it
            // stands for the built-in design; the same row is added each time the lookup is
            // rebuilt.
            System.Data.DataRow row = dsRep.Tables["stiUserReportDT"].NewRow();
            row["ReportKey"] = reportKey;
            row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            dsRep.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);


            lookUpEdit_ActiveReport.Properties.DataSource = dsRep.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // ValueMember is the name column, so EditValue holds a report name string rather than
            // a key.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The active design is stored per computer: the key is the trimmed, lowercased host
            // name plus reportKey + "_RepDefaultName"; an empty string means nothing was stored.
            string mystr = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

            // With no stored name, the extra row at index 0 is selected.
            if (mystr != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mystr);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsRep.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());

        }

        /// <summary>
        /// Runs the query on a thread-pool task and resumes on the UI thread, so the grid and
        /// loading panel are touched only after the await; callers show the loading panel first.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = Text;
            DataSet dsRep = await Task.Run(() => GetData());
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (dsRep.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = dsRep.Tables["stiUserReportDT"];
            // ForceInitialize creates the columns from the new table so the column lookups below
            // can find them.
            gridControl1.ForceInitialize();

            // The key and file-bytes columns are hidden and also removed from the column chooser
            // and filter so they cannot be brought back.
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

            // The saved layout is applied last, after captions and visibility are set; a missing
            // file leaves the defaults, and a read error is only shown as a message.
            try
            {
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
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
        /// Called from RefreshGrid inside Task.Run, so it runs off the UI thread.
        /// </summary>
        private System.Data.DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// Restores the size and position saved on the previous close.
        /// </summary>
        private void InvoiceDaraee_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int MyTop = 0, MyLeft = 0, MyHeight = 0, MyWidth = 0;

            ReadFromXML(mListLayout, out MyTop, out MyLeft, out MyHeight, out MyWidth);

            // Bounds are applied only when a positive height and width were read, so a missing or
            // empty layout file keeps the designer size of 1071 by 494.
            if (MyHeight > 0 && MyWidth > 0)
            {
                // Negative coordinates are clamped to 0; a stored Left of -8 becomes 0.
                Left = MyLeft < 0 ? 0 : MyLeft;
                Top = MyTop < 0 ? 0 : MyTop;
                Height = MyHeight;
                Width = MyWidth;
            }


            // TopMost is set only when "TopMost" occurs in _Kit at an index above 0, so a match at
            // the very start of the string does not count.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        /// <summary>
        /// Dispatches the group control's custom buttons by the integer in each button's Tag; tags
        /// 0 to 6 are handled and any other value does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {

            // Convert.ToInt32 throws if a button's Tag is missing or not numeric.
            int ButtonNo = Convert.ToInt32(e.Button.Properties.Tag);

            switch (ButtonNo)
            {
                case 0://Add_StiReportFileName

                    // The using statement covers only the following if block, so the name dialog
                    // is disposed after the designer session and save finish.
                    using (RequsetStiReportFileNameForm f = new RequsetStiReportFileNameForm(reportKey))

                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // Suppresses the designer's own save prompt; this case saves the design
                        // without asking once the designer closes.
                        StiDesigner.DontAskSaveReport = true;

                        StiReport stiReport = new StiReport();

                        // Assemblies the report's generated code is compiled against; the same
                        // list is set in the edit and default cases.
                        stiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                        W.Forms.stiDataSet.InvoiceDaraee_DataSet invoiceDataSet = new W.Forms.stiDataSet.InvoiceDaraee_DataSet();
                        invoiceDataSet.DataSetName = "جدول اطلاعات فاکتورها";
                        // Six tables are removed before registration, so a new design's dictionary
                        // lists only the remaining invoice tables; the edit and default cases
                        // register the full dataset.
                        invoiceDataSet.Tables.Remove("جدول اضافات فاکتور");
                        invoiceDataSet.Tables.Remove("جدول کسورات فاکتور");
                        invoiceDataSet.Tables.Remove("اطلاعات واسطه");
                        invoiceDataSet.Tables.Remove("اطلاعات چک");
                        invoiceDataSet.Tables.Remove("اطلاعات سریال کالا");
                        invoiceDataSet.Tables.Remove("اطلاعات راننده");
                        stiReport.RegData(invoiceDataSet);

                        // The empty report is compiled and rendered, then the dictionary is
                        // synchronized with the registered dataset before the designer opens.
                        stiReport.Compile();
                        stiReport.Render();
                        stiReport.Dictionary.Synchronize();

                        // Design is modal and owned by this form; the code after it runs only when
                        // the designer closes.
                        stiReport.Design(true, this);

                        // ReportName comes from the name dialog and is the value the lookup and
                        // the per-machine setting use.
                        D.StiUserReportDATA myStiUserReportData = new D.StiUserReportDATA();
                        myStiUserReportData.ReportKey = reportKey;
                        myStiUserReportData.ReportName = f.myReportFileName;
                        myStiUserReportData.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // The current time is converted to the Shamsi calendar and back before
                        // storing, so CreateDate is whatever ShamsiToMiladi returns for today's
                        // Shamsi date.
                        string temp1 = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        myStiUserReportData.CreateDate = m_CommonDA.ShamsiToMiladi(temp1);
                        myStiUserReportData.CreateTime = m_CommonDA.CurrentTimeLong();
                        myStiUserReportData.Description = this.Text;

                        try
                        {
                            // The report is written to a file under Report\ only to read back its
                            // bytes, and that file is deleted right after.
                            string filenameReport = System.Windows.Forms.Application.StartupPath + "\\Report\\" + f.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filenameReport));
                            stiReport.Save(filenameReport);
                            myStiUserReportData.StiReportFileStream = System.IO.File.ReadAllBytes(filenameReport);
                            System.IO.File.Delete(filenameReport);

                            // When Insert returns false, neither the grid nor the lookup is
                            // rebuilt.
                            if (m_StiUserReportDA.Insert(myStiUserReportData))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                // The data source is cleared before the lookup is rebuilt from a
                                // fresh query; unlike the constructor, a missing table here throws
                                // and is caught below.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dsRep = new DataSet();
                                dsRep = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                System.Data.DataRow row = dsRep.Tables["stiUserReportDT"].NewRow();
                                row["ReportKey"] = reportKey;
                                row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dsRep.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = dsRep.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                // The stored per-machine name is selected again; if that name no
                                // longer matches a row the lookup's own handling of unmatched
                                // values applies.
                                string mystr = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

                                if (mystr != "")
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mystr);
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsRep.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;

                // Opens the focused design in the designer and, if confirmed, stores the edited
                // bytes back.
                case 1://Edit_StiReportFileName

                    int rowHandle = gridView1.FocusedRowHandle;
                    // int.MinValue is the grid's invalid row handle used when nothing is focused;
                    // int.MinValue + 2 is another special handle, and IsDataRow rejects group
                    // rows.
                    if ((rowHandle != int.MinValue) && (rowHandle != int.MinValue + 2) && (gridView1.IsDataRow(rowHandle)))
                    {
                        // Key and name are read from the row's display text and used together to
                        // look up the stored record.
                        string ReportKey = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string ReportName = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        // A null result means the record is gone from the database, so the user is
                        // told and the grid is reloaded instead of opening the designer.
                        D.StiUserReportDATA myStiUserReportData = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);

                        if (myStiUserReportData == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        StiDesigner.DontAskSaveReport = true;
                        StiReport stiReport = new StiReport();

                        try
                        {
                            // The report is loaded from the stored bytes; a failure there or in
                            // registration is shown by the outer catch and nothing is saved.
                            stiReport.Load(myStiUserReportData.StiReportFileStream);
                            stiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                            W.Forms.stiDataSet.InvoiceDaraee_DataSet invoiceDataSet = new W.Forms.stiDataSet.InvoiceDaraee_DataSet();
                            invoiceDataSet.DataSetName = "جدول اطلاعات فاکتورها";
                            // Here the full dataset is registered, with no tables removed as in a
                            // new design.
                            stiReport.RegData(invoiceDataSet);
                            stiReport.Dictionary.Synchronize();

                            stiReport.Design(true, this);

                            // The save question is asked only after the designer closes; choosing
                            // No discards the session's changes without refreshing the grid.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file uses the stored ReportName, so a name
                                    // with folder parts is handled by creating its directory
                                    // first.
                                    string filenameReport = System.Windows.Forms.Application.StartupPath + "\\Report\\" + ReportName;

                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filenameReport));
                                    stiReport.Save(filenameReport);
                                    myStiUserReportData.StiReportFileStream = System.IO.File.ReadAllBytes(filenameReport);
                                    System.IO.File.Delete(filenameReport);

                                    // Any nonzero value returned through result produces a warning
                                    // message; the grid is still refreshed afterwards.
                                    int result = 0;
                                    m_StiUserReportDA.Update(myStiUserReportData, out result);
                                    if (result != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }

                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;

                // Deletes the focused design after confirmation, using the same row-handle checks
                // as the edit case.
                case 2://Delete_StiReport

                    rowHandle = gridView1.FocusedRowHandle;
                    if ((rowHandle != int.MinValue) && (rowHandle != int.MinValue + 2) && (gridView1.IsDataRow(rowHandle)))
                    {
                        string ReportKey = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string ReportName = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        // Existence is checked before the confirmation and again after it, since
                        // the record may be removed while the question is open.
                        if (m_StiUserReportDA.GetByReportName(ReportKey, ReportName) == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                        {
                            if (m_StiUserReportDA.GetByReportName(ReportKey, ReportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            // The return value of Delete is not checked; the grid and lookup are
                            // rebuilt regardless.
                            m_StiUserReportDA.Delete(ReportKey, ReportName);

                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet dsRep = new DataSet();
                            dsRep = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                            System.Data.DataRow row = dsRep.Tables["stiUserReportDT"].NewRow();
                            row["ReportKey"] = reportKey;
                            row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            dsRep.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);

                            lookUpEdit_ActiveReport.Properties.DataSource = dsRep.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            string mystr = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey  + "_RepDefaultName");

                            // If the stored per-machine name is the design just deleted, the extra
                            // first row is selected instead; for example, deleting "A" while "A"
                            // is stored selects row 0.
                            if (mystr != "" && SafeFarsiStr(mystr) != SafeFarsiStr(ReportName))
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mystr);
                            else
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsRep.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                        }
                    }
                    break;

                // Imports an existing .mrt file chosen from disk, stores it, then opens it in the
                // designer.
                case 3://Upload_StiReport      

                    string directoryPath = System.Windows.Forms.Application.StartupPath + "\\Report";

                    // A failure to create the Report folder is only reported; the file dialog
                    // still opens.
                    if (!System.IO.Directory.Exists(directoryPath))
                    {
                        try
                        {
                            System.IO.Directory.CreateDirectory(directoryPath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }

                    // The dialog starts in the Report folder, allows a single existing .mrt file,
                    // and resets its file name each time.
                    xtraOpenFileDialog1.InitialDirectory = directoryPath;
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;

                    if (xtraOpenFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        // SafeFileName is the chosen file's name with extension but no path, and
                        // it becomes the stored ReportName.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }
                        else
                        {
                            // File names longer than 50 characters are rejected; only the import
                            // stops in that case.
                            if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                return;
                            }
                        }

                        D.StiUserReportDATA myStiUserReportData = new D.StiUserReportDATA();
                        myStiUserReportData.ReportKey = reportKey;
                        myStiUserReportData.ReportName = xtraOpenFileDialog1.SafeFileName;
                        myStiUserReportData.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string temp1 = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        myStiUserReportData.CreateDate = m_CommonDA.ShamsiToMiladi(temp1);
                        myStiUserReportData.CreateTime = m_CommonDA.CurrentTimeLong();
                        myStiUserReportData.Description = this.Text;

                        // FileName is the full path; its bytes are read before any database call,
                        // and a read failure stops the import.
                        string filenameReport = xtraOpenFileDialog1.FileName;
                        try
                        {
                            myStiUserReportData.StiReportFileStream = System.IO.File.ReadAllBytes(filenameReport);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }

                        // The uploaded bytes are stored before the designer opens. Changes made in
                        // this designer session replace the stored copy once it closes.
                        if (m_StiUserReportDA.Insert(myStiUserReportData))
                        {
                            try
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport stiReport = new StiReport();
                                // The designer opens the file from disk rather than from the
                                // stored bytes; no dataset is registered in this case.
                                stiReport.Load(xtraOpenFileDialog1.FileName);

                                stiReport.Design(true, this);
                                // The record is fetched again by key and name so the update works
                                // on the stored row.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, myStiUserReportData.ReportName);
                                // The designer's report is serialized directly to bytes, with no
                                // temporary file as in the other cases.
                                importedData.StiReportFileStream = stiReport.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);

                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dsRep = new DataSet();
                                dsRep = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                System.Data.DataRow row = dsRep.Tables["stiUserReportDT"].NewRow();
                                row["ReportKey"] = reportKey;
                                row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dsRep.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = dsRep.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string mystr = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

                                if (mystr != "")
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mystr);
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsRep.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }

                    break;

                // Starts a new design from the shipped file ReportNULL\<reportKey>.mrt; when that
                // file is absent the user is told and nothing else happens.
                case 4://Default_StiReport

                    // For a reportKey of "X", the source is ReportNULL\X.mrt and the working copy
                    // is Report\X.mrt, both under the startup path.
                    string filenameReport1 = System.Windows.Forms.Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    string filenameReport2 = System.Windows.Forms.Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    string reportDirectoryPath = System.Windows.Forms.Application.StartupPath + "\\Report";

                    if (System.IO.File.Exists(filenameReport1))
                    {
                        try
                        {
                            // When the Report folder has to be created here, the built-in Users
                            // group is granted full control, inherited by subfolders and files.
                            if (!System.IO.Directory.Exists(reportDirectoryPath))
                            {
                                System.IO.Directory.CreateDirectory(reportDirectoryPath);

                                System.Security.Principal.SecurityIdentifier everyone = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                System.Security.AccessControl.DirectorySecurity dirSecurity = System.IO.Directory.GetAccessControl(reportDirectoryPath);
                                System.Security.AccessControl.FileSystemAccessRule rule = new System.Security.AccessControl.FileSystemAccessRule(everyone, System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit, System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
                                dirSecurity.AddAccessRule(rule);
                                System.IO.Directory.SetAccessControl(reportDirectoryPath, dirSecurity);
                            }

                            // The copy overwrites any existing working copy; it stays in the
                            // Report folder if the user cancels the name dialog or declines to
                            // save.
                            System.IO.File.Copy(filenameReport1, filenameReport2, true);

                            // The using statement covers only the following if block, so the name
                            // dialog is disposed after the whole save path ends.
                            using (RequsetStiReportFileNameForm f1 = new RequsetStiReportFileNameForm(reportKey))

                            if (f1.ShowDialog() == DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport stiReport = new StiReport();
                                stiReport.Load(filenameReport2);
                                stiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                W.Forms.stiDataSet.InvoiceDaraee_DataSet invoiceDataSet = new W.Forms.stiDataSet.InvoiceDaraee_DataSet();
                                invoiceDataSet.DataSetName = "جدول اطلاعات فاکتورها";
                                // The working copy is bound to the full invoice dataset and
                                // synchronized before the designer opens.
                                stiReport.RegData(invoiceDataSet);
                                stiReport.Dictionary.Synchronize();

                                stiReport.Design(true, this);

                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    // Once saving is confirmed, the working copy is deleted and
                                    // the design is stored under the name from the dialog.
                                    System.IO.File.Delete(filenameReport2);

                                    D.StiUserReportDATA myStiUserReportData = new D.StiUserReportDATA();
                                    myStiUserReportData.ReportKey = reportKey;
                                    myStiUserReportData.ReportName = f1.myReportFileName;
                                    myStiUserReportData.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string temp1 = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    myStiUserReportData.CreateDate = m_CommonDA.ShamsiToMiladi(temp1);
                                    myStiUserReportData.CreateTime = m_CommonDA.CurrentTimeLong();
                                    myStiUserReportData.Description = this.Text;

                                    // The report is saved to a second temporary file named after
                                    // the chosen name, read into bytes, and deleted.
                                    string filenameReport3 = System.Windows.Forms.Application.StartupPath + "\\Report\\" + f1.myReportFileName;
                                    stiReport.Save(filenameReport3);
                                    myStiUserReportData.StiReportFileStream = System.IO.File.ReadAllBytes(filenameReport3);
                                    System.IO.File.Delete(filenameReport3);

                                    if (m_StiUserReportDA.Insert(myStiUserReportData))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet dsRep = new DataSet();
                                        dsRep = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                        System.Data.DataRow row = dsRep.Tables["stiUserReportDT"].NewRow();
                                        row["ReportKey"] = reportKey;
                                        row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        dsRep.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);

                                        lookUpEdit_ActiveReport.Properties.DataSource = dsRep.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                        string mystr = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

                                        if (mystr != "")
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mystr);
                                        else
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsRep.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                    break;

                // Opens a ribbon print preview of the grid itself, not of a report design.
                case 5://Print_StiReport
                    gridView1.ShowRibbonPrintPreview();
                    break;

                // Resets the saved grid layout and window bounds, then closes the form.
                case 6://RestoreForm
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {
                            // File.Delete does not throw when the file is absent, so a form that
                            // never saved layouts still closes.
                            System.IO.File.Delete(SavedGridViewLayoutFileName);
                            System.IO.File.Delete(mListLayout);
                            // The flag makes FormClosed skip saving, otherwise closing would write
                            // both layout files again right after deleting them.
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

        /// <summary>
        /// Saves the grid layout and window bounds unless the restore button set the flag.
        /// </summary>
        private void InvoiceDaraee_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // RestoreBounds is used when the form is maximized or minimized, so the saved size
                // is the normal-window size that Load applies.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }

        /// <summary>
        /// Runs before each drop-down opens and rebuilds the lookup's columns from its current data
        /// source, which may have been replaced since the last popup.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {

            DevExpress.XtraEditors.LookUpEdit edit = sender as DevExpress.XtraEditors.LookUpEdit;

            if (edit != null)
            {
                // PopulateColumns creates one column per table column; all but the name are then
                // hidden.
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
        /// Saves the chosen name as this computer's active design for the report key; programmatic
        /// assignments in the constructor and after each rebuild also reach this handler.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // The value is passed through SafeFarsiStr before storing, and the code that reads it
            // back applies SafeFarsiStr again before setting EditValue.
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(System.Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
