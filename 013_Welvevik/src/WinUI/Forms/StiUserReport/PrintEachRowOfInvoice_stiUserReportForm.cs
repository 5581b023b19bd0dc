/*
 * Lists the Stimulsoft report designs stored for one report key and lets the user create, edit,
 * import, copy from a template or delete them, pick the active design, and print the list. It also
 * keeps grid and window layout per user. The constructor builds per-user layout paths, starts the
 * async RefreshGrid load, and fills the design lookup with a default row placed first. Add and
 * delete paths write through StiUserReportDA and then reload both the grid and the lookup; edit
 * reloads only the grid. Most paths save the designer's result to a temporary file under the
 * Report folder, read its bytes for the database and delete the file. The lookup's choice is
 * stored per machine, and the layout files written on close are read back on load unless the reset
 * button ran first.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Net;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Form over the designs of one report key whose data source is the invoice-row dataset. Every
    /// action comes through the group control's custom buttons, and the active design is chosen in
    /// lookUpEdit_ActiveReport.
    /// </summary>
    public class PrintEachRowOfInvoice_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        // فرم نمایس و چاپ گزارشات کاربران از نوع استی ریپورت

        CommonDA m_CommonDA;
        /// <summary>
        /// Reads, inserts, updates and deletes stored designs by report key and report name; the
        /// grid, the lookup and all button actions share this one instance.
        /// </summary>
        StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Per-machine settings store, keyed by the trimmed lower-case host name; it holds the
        /// chosen design name under reportKey plus "_RepDefaultName".
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Key passed in by the caller; it scopes every query, every insert and the template file
        /// name used by the copy-from-default action.
        /// </summary>
        String reportKey;
        /// <summary>
        /// Set only by the reset action just before Close, so FormClosed skips writing layout files
        /// that were just deleted.
        /// </summary>
        private Boolean _RestoreFormClick = false;
        /// <summary>
        /// Full paths of the per-user grid layout file and window bounds file; both are read on
        /// open, written on close and deleted on reset.
        /// </summary>
        string SavedGridViewLayoutFileName, mListLayout;
        private System.ComponentModel.IContainer components = null;

        public PrintEachRowOfInvoice_stiUserReportForm(String ReportKey)
        {
            // Paths differ per user through the UserId suffix; with a layout folder "C:\L" and
            // UserId 7 the grid file is
            // "C:\L\PrintEachRowOfInvoice_stiUserReportFormGridView7.xml".
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\PrintEachRowOfInvoice_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\PrintEachRowOfInvoice_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            this.InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            this.Text = "طراحی گزارش توسط کاربر - برگه فیش به تعداد اقلام فاکتور";
            // The panel is shown before RefreshGrid because that method is async void: it returns
            // at its await while the query runs, and hides the panel itself when the data arrives.
            this.gridView1.ShowLoadingPanel();
            this.RefreshGrid();
            //---------------------------------------- Fill ListReport-------------------------------------------
            DataSet ds = new DataSet();
            // A second, synchronous query for the same rows feeds the lookup; it runs on the UI
            // thread while the grid query is still in flight.
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // Without the table nothing is bound to the lookup and the constructor stops here,
            // leaving the grid load to finish on its own.
            if (ds.Tables["stiUserReportDT"] == null) return;
            // A row holding only the key and the default-design name is inserted at index 0, so
            // Rows[0] below is always that default entry rather than a stored design.
            DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
            this.lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // The value member is the name too, so EditValue, the saved per-machine setting and
            // the delete comparison all work on report names.
            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // An empty result means this machine has no saved choice yet; the else branch then
            // selects Rows[0], the inserted default row. For a key "K" the setting name read is
            // "K_RepDefaultName".
            string x = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
            if (x != "")
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(x);
            else
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            //---------------------------------------- Fill ListReport-------------------------------------------
        }
        /// <summary>
        /// Loads the design list off the UI thread and then binds and formats the grid. Callers
        /// show the loading panel first, and this method hides it.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            // Task.Run keeps the database call off the UI thread; the await resumes on the form's
            // synchronization context, so the grid code below runs on the UI thread.
            DataSet ds = await Task.Run(() => { return GetData(); });
            this.gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (ds.Tables["stiUserReportDT"] == null) return;
            this.gridControl1.DataSource = ds.Tables["stiUserReportDT"];
            // ForceInitialize builds the columns from the new DataSource immediately, so the
            // Columns["..."] lookups below find them instead of returning null.
            this.gridControl1.ForceInitialize();
            this.gridView1.Columns["ReportKey"].Visible = false;
            this.gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;
            // The key and the stored file bytes stay in the data but cannot be shown, re-enabled
            // from the column chooser or filtered on.
            this.gridView1.Columns["StiReportFileStream"].Visible = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            this.gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            this.gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            this.gridView1.Columns["Description"].Caption = "توضیحات";
            this.gridView1.Columns["UserName"].Caption = "نام کاربر";
            try
            {
                // The saved layout is applied last, over the defaults just set, so the arrangement
                // from the previous close wins. A corrupt file only shows its message and leaves
                // the defaults in place.
                if (File.Exists(this.SavedGridViewLayoutFileName))
                {
                    this.gridControl1.MainView.RestoreLayoutFromXml(this.SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread, so it touches only the data-access object and reportKey
        /// and never any control.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }
        private void PrintEachRowOfInvoice_stiUserReportForm_Load(object sender, EventArgs e)
        {
            // ReadFromXML fills left, top, height and width in that order, matching the order
            // CreateToXML writes them in FormClosed.
            int L = 0; int T = 0; int H = 0; int W = 0;
            ReadFromXML(mListLayout, out L, out  T, out  H, out  W);
            // A zero height or width means no stored bounds, so the designer size is kept.
            // Negative positions are clamped, so a stored left of -8 opens at 0.
            if (H > 0 && W > 0)
            {
                base.Left = L < 0 ? 0 : L;
                base.Top = T < 0 ? 0 : T;
                base.Height = H;
                base.Width = W;
            }

            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }

        }
        /// <summary>
        /// Dispatches on the clicked button's Tag: 0 new design, 1 edit, 2 delete, 3 import an .mrt
        /// file, 4 copy from the default template, 5 print the grid, 6 reset layout. Any other tag
        /// does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            Int32 Tag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (Tag)
            {
                case 0:
                    {
                        //افزودن
                        using (RequsetStiReportFileNameForm f = new RequsetStiReportFileNameForm(this.reportKey))
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // Turns off the designer's own save prompt; saving is done here after
                            // Design returns, by writing the report to a file and storing its
                            // bytes.
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                            // Assemblies the report is compiled against when its script runs; the
                            // same list is set in the edit and copy paths.
                            report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            PrintEachRowOfInvoice_DataSet _ds = new PrintEachRowOfInvoice_DataSet();
                            _ds.DataSetName = "جدول اطلاعات فیش به تعداد اقلام فاکتور";
                            // A missing feature name in SplashForm._Kit (IndexOf below 0) removes
                            // its columns from the invoice-row table before registration, so the
                            // designer's dictionary never offers them.
                            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                            {
                                _ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                            }
                            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
                            {
                                _ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                                _ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                                _ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
                            }


                            // The dataset is registered, the report compiled and rendered, and the
                            // dictionary synchronized, so the new empty design opens with the
                            // dataset's tables and columns already listed.
                            report.RegData(_ds);
                            report.Compile();
                            report.Render();
                            report.Dictionary.Synchronize();

                            // Modal: the code below runs only after the designer window closes,
                            // and it saves whatever the report holds at that moment.
                            report.Design(true, this);

                            StiUserReportDATA data = new StiUserReportDATA();
                            data.ReportKey = this.reportKey;
                            data.ReportName = f.myReportFileName;
                            data.UserId = HomePageForm.CurrentUser_Data.UserId;
                            var MyToday = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                            data.CreateDate = (m_CommonDA.ShamsiToMiladi(MyToday));
                            data.CreateTime = (m_CommonDA.CurrentTimeLong());
                            data.Description = this.Text;
                            try
                            {
                                // The name chosen in RequsetStiReportFileNameForm becomes both the
                                // temporary file name under Report and the stored ReportName.
                                string filename = Application.StartupPath + @"\Report\" + f.myReportFileName;
                                // CreateDirectory does nothing when the folder exists, so Save
                                // always has a folder to write into.
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filename));
                                report.Save(filename);
                                // The stored value is the saved file's bytes; the file is deleted
                                // right after, so the database row is the only copy.
                                data.StiReportFileStream = File.ReadAllBytes(filename);
                                File.Delete(filename);
                                if (m_StiUserReportDA.Insert(data))
                                {
                                    this.gridView1.ShowLoadingPanel();
                                    this.RefreshGrid();
                                    // The lookup's source is cleared before it is rebound to the
                                    // fresh query result, which again gets the default row at
                                    // index 0 and the same per-machine selection rule as the
                                    // constructor.
                                    this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet ds = new DataSet();
                                    ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                                    dr["ReportKey"] = reportKey;
                                    dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                    this.lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                    this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    string x = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                    if (x != "")
                                        this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(x);
                                    else
                                        this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
                case 1:
                    {
                        //ویرایش
                        int rowhandle = this.gridView1.FocusedRowHandle;
                        // The first check rules out the two handle values Int32.MinValue and
                        // -2147483646; IsDataRow below then requires a real data row before any
                        // cell is read.
                        if (rowhandle != Int32.MinValue && rowhandle != -2147483646)
                        {
                            //اگر سطر جاری در ازدیت و نیو نباشد
                            if (this.gridView1.IsDataRow(rowhandle))
                            {
                                // Key and name are taken from the grid's display text and used to
                                // re-fetch the record, so the bytes come from the database as it
                                // is now.
                                string _ReportKey = System.Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                                string _ReportName = System.Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));
                                StiUserReportDATA data = m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName);
                                // A null record means the row was deleted since the grid loaded;
                                // the user is told and the grid reloads instead of opening a
                                // design.
                                if (data == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    this.gridView1.ShowLoadingPanel();
                                    this.RefreshGrid();
                                    return;
                                }
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                                try
                                {
                                    // The design is loaded from the stored bytes, and the dataset
                                    // is registered again so the designer sees the current
                                    // columns, trimmed by the same kit checks.
                                    report.Load(data.StiReportFileStream);
                                    report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                    PrintEachRowOfInvoice_DataSet _ds = new PrintEachRowOfInvoice_DataSet();
                                    _ds.DataSetName = "جدول اطلاعات فیش به تعداد اقلام فاکتور";
                                    if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                                    {
                                        _ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                                    }
                                    if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
                                    {
                                        _ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                                        _ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                                        _ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
                                    }

                                    report.RegData(_ds);
                                    report.Dictionary.Synchronize();
                                    report.Design(true, this);
                                    // The question comes after the designer closes; answering No
                                    // leaves the stored bytes untouched and skips the grid reload.
                                    if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        try
                                        {
                                            // The temporary file reuses the selected report's
                                            // name, so the bytes written back belong to the same
                                            // ReportName that is then updated.
                                            string filename = Application.StartupPath + @"\Report\" + _ReportName;
                                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filename));
                                            report.Save(filename);
                                            data.StiReportFileStream = File.ReadAllBytes(filename);
                                            File.Delete(filename);
                                            int recordAffected = 0;
                                            m_StiUserReportDA.Update(data, out recordAffected);
                                            if (recordAffected != 0)
                                            {
                                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                                                    "لطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            XtraMessageBox.Show(ex.Message);
                                        }
                                        this.gridView1.ShowLoadingPanel();
                                        this.RefreshGrid();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                        }
                    }
                    break;
                case 2:
                    {
                        //حذف
                        int rowhandle = this.gridView1.FocusedRowHandle;
                        if (rowhandle != Int32.MinValue && rowhandle != -2147483646)
                        {
                            //اگر سطر جاری در ازدیت و نیو نباشد
                            if (this.gridView1.IsDataRow(rowhandle))
                            {
                                // Same focus checks and re-fetch as the edit case; a row already
                                // gone elsewhere triggers a message and a reload before any
                                // confirmation.
                                string _ReportKey = System.Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                                string _ReportName = System.Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));
                                StiUserReportDATA data = m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName);
                                if (data == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    this.gridView1.ShowLoadingPanel();
                                    this.RefreshGrid();
                                    return;
                                }
                                if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // Fetched again after the confirmation, because the row may
                                    // have been deleted by someone else while the dialog was open.
                                    data = m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName);
                                    if (data == null)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                        this.gridView1.ShowLoadingPanel();
                                        this.RefreshGrid();
                                        return;
                                    }
                                    m_StiUserReportDA.Delete(_ReportKey, _ReportName);
                                    this.gridView1.ShowLoadingPanel();
                                    this.RefreshGrid();
                                    this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet ds = new DataSet();
                                    ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                                    dr["ReportKey"] = reportKey;
                                    dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                    this.lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                    this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    string x = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                    // If this machine's saved choice is the design just deleted,
                                    // selection falls back to Rows[0], the default row. For
                                    // example, a saved "A.mrt" while "A.mrt" is deleted selects
                                    // the default. Both sides pass through SafeFarsiStr so they
                                    // are compared in the same form.
                                    if (x != "" && SafeFarsiStr(x) != SafeFarsiStr(_ReportName))
                                        this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(x);
                                    else
                                        this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                    }
                    break;
                case 3:
                    {
                        //افزودن فایل
                        string path = Application.StartupPath + @"\Report";
                        // A failure to create the folder is only reported; the open dialog still
                        // appears, starting from that path.
                        if (!Directory.Exists(path))
                        {
                            try
                            {
                                Directory.CreateDirectory(path);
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
                        if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            // SafeFileName holds just the file name without its folder, and that
                            // name becomes the stored ReportName.
                            if (xtraOpenFileDialog1.SafeFileName == null)
                            {
                                XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                                return;
                            }
                            //اگر طول نام فایل مورد نظر بیشتر از 50 باشد ثبت نکن ، به دلیل تنظیمات نام فایل گزارش در بانک اطلاعاتی
                            //در صورت نیاز در دیتابیس آپدیت گردد
                            if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                return;
                            }
                            StiUserReportDATA data = new StiUserReportDATA();
                            data.ReportKey = this.reportKey;
                            data.ReportName = xtraOpenFileDialog1.SafeFileName;
                            data.UserId = HomePageForm.CurrentUser_Data.UserId;
                            var MyToday = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                            data.CreateDate = (m_CommonDA.ShamsiToMiladi(MyToday));
                            data.CreateTime = (m_CommonDA.CurrentTimeLong());
                            data.Description = this.Text;
                            string filepath = xtraOpenFileDialog1.FileName;
                            // The bytes come from the chosen file as it is. The designer opens
                            // only after the insert succeeds, and changes made in that session
                            // replace the stored bytes once it closes.
                            try
                            {
                                // A read failure returns before anything is inserted, so no row is
                                // created without bytes.
                                data.StiReportFileStream = File.ReadAllBytes(filepath);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                                return;
                            }
                            if (m_StiUserReportDA.Insert(data))
                            {
                                try
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                                    // The designer opens the chosen file from disk, not the
                                    // inserted bytes; the record is then fetched back by key and
                                    // name so the update carries the stored row's data.
                                    report.Load(xtraOpenFileDialog1.FileName);
                                    report.Design(true, this);
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, data.ReportName);
                                    importedData.StiReportFileStream = report.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);

                                    this.gridView1.ShowLoadingPanel();
                                    this.RefreshGrid();
                                    this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet ds = new DataSet();
                                    ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                                    dr["ReportKey"] = reportKey;
                                    dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                    this.lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                    this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    string x = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                    if (x != "")
                                        this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(x);
                                    else
                                        this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                        }
                    }
                    break;
                case 4:
                    {
                        //رونوشت از پیش فرض ها
                        string _path = Application.StartupPath + "\\ReportNULL\\" + this.reportKey + ".mrt";
                        string _path2 = Application.StartupPath + "\\Report\\" + this.reportKey + ".mrt";
                        string path = Application.StartupPath + @"\Report";
                        if (File.Exists(_path))
                        {
                            try
                            {
                                // A newly created Report folder gets a full-control rule for the
                                // built-in Users group, inherited by files and subfolders, so any
                                // local user can later write and delete the temporary files there.
                                if (!Directory.Exists(path))
                                {
                                    Directory.CreateDirectory(path);
                                    var security = Directory.GetAccessControl(path);
                                    var users = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                    security.AddAccessRule(new FileSystemAccessRule(
                                            users,
                                            FileSystemRights.FullControl,
                                            InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                                            PropagationFlags.None,
                                            AccessControlType.Allow));
                                    Directory.SetAccessControl(path, security);
                                }
                                File.Copy(_path, _path2, true);
                                using (RequsetStiReportFileNameForm f = new RequsetStiReportFileNameForm(this.reportKey))
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                                    // The design is loaded from the copy in Report, not from the
                                    // template, so the template file itself is never opened for
                                    // editing.
                                    report.Load(_path2);
                                    report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                    PrintEachRowOfInvoice_DataSet _ds = new PrintEachRowOfInvoice_DataSet();
                                    _ds.DataSetName = "جدول اطلاعات فیش به تعداد اقلام فاکتور";
                                    if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                                    {
                                        _ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                                    }
                                    if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
                                    {
                                        _ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                                        _ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                                        _ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
                                    }

                                    report.RegData(_ds);
                                    report.Dictionary.Synchronize();
                                    report.Design(true, this);

                                    if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        // On Yes the working copy is deleted, and the design is
                                        // saved under the name from the dialog, read into the
                                        // record and deleted in turn; the Report folder already
                                        // exists from the step above.
                                        File.Delete(_path2);
                                        StiUserReportDATA data = new StiUserReportDATA();
                                        data.ReportKey = this.reportKey;
                                        data.ReportName = f.myReportFileName;
                                        data.UserId = HomePageForm.CurrentUser_Data.UserId;
                                        var MyToday = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                        data.CreateDate = (m_CommonDA.ShamsiToMiladi(MyToday));
                                        data.CreateTime = (m_CommonDA.CurrentTimeLong());
                                        data.Description = this.Text;
                                        string filename = Application.StartupPath + @"\Report\" + f.myReportFileName;
                                        report.Save(filename);
                                        data.StiReportFileStream = File.ReadAllBytes(filename);
                                        File.Delete(filename);
                                        if (m_StiUserReportDA.Insert(data))
                                        {
                                            this.gridView1.ShowLoadingPanel();
                                            this.RefreshGrid();
                                            this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                            DataSet ds = new DataSet();
                                            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                            DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                                            dr["ReportKey"] = reportKey;
                                            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                            this.lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                            string x = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                            if (x != "")
                                                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(x);
                                            else
                                                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                            // Without the template file nothing is copied, no name is asked for
                            // and no designer opens.
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                            return;
                        }

                    }
                    break;
                case 5:
                    {
                        //چاپ
                        this.gridView1.ShowRibbonPrintPreview();
                        break;
                    }
                case 6:
                    {
                        //برگشت به پیش فرض
                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                // File.Delete does not fail on a missing file, so a reset works
                                // even before any layout was saved.
                                System.IO.File.Delete(this.SavedGridViewLayoutFileName);
                                System.IO.File.Delete(this.mListLayout);
                                // Set before Close so the FormClosed handler skips saving and the
                                // deleted defaults stay deleted for the next open.
                                _RestoreFormClick = true;
                                this.Close();
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Saves the grid layout and window bounds on every close except right after a reset.
        /// </summary>
        private void PrintEachRowOfInvoice_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this._RestoreFormClick)
            {
                return;
            }
            try
            {
                this.gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);
                // When the form is maximized or minimized, RestoreBounds supplies its normal-state
                // rectangle, so the stored size is one Load can restore. The fields are written in
                // X, Y, height, width order to match ReadFromXML.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }
        /// <summary>
        /// Runs each time the dropdown opens. PopulateColumns rebuilds the columns from whatever
        /// table is bound now, since add and delete replace the DataSource, and then every column
        /// except the name is hidden.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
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
        /// <summary>
        /// Fires whenever EditValue changes, including the selections made in code after loading,
        /// adding or deleting. Each time, the current name is written as this machine's saved
        /// choice for reportKey.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName",
                                        SafeFarsiStr(Convert.ToString(this.lookUpEdit_ActiveReport.EditValue)));
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose, then lets the base form
            // release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.groupControl_UserReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.groupControl_UserReport.Appearance.Options.UseFont = true;
            this.groupControl_UserReport.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_UserReport.AppearanceCaption.Options.UseFont = true;
            this.groupControl_UserReport.Size = new System.Drawing.Size(1050, 400);
            this.groupControl_UserReport.CustomButtonClick += new BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Size = new System.Drawing.Size(1046, 353);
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
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowViewCaption = true;
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 400);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1050, 81);

            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(611, 23);
            this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Size = new System.Drawing.Size(272, 20);
            this.lookUpEdit_ActiveReport.QueryPopUp += new CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(890, 27);

            // 
            // PrintEachRowOfInvoice_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1050, 481);
            this.Name = "PrintEachRowOfInvoice_stiUserReportForm";
            this.Text = "PrintEachRowOfInvoice_stiUserReportForm";
            this.FormClosed += new FormClosedEventHandler(this.PrintEachRowOfInvoice_stiUserReportForm_FormClosed);
            this.Load += new EventHandler(this.PrintEachRowOfInvoice_stiUserReportForm_Load);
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
        #endregion
    }
}
