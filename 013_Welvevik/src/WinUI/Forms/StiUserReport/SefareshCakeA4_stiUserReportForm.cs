/*
 * Lets a user keep several Stimulsoft report designs for one report key and choose which one this
 * machine uses. The designs are stored as file bytes through StiUserReportDA. The constructor
 * starts an asynchronous grid load and, separately, fills the active-report lookup with the stored
 * designs behind a placeholder row. The button handler adds, edits, deletes, imports or builds
 * designs from a template; the add, edit and template paths save the designer's result to a
 * temporary .mrt file under the application's Report folder, read its bytes and delete it. After
 * add, delete, import and template creation, the grid reloads and the lookup is rebuilt the same
 * way the constructor builds it. The lookup's selection is stored per host name, and grid layout
 * and window bounds are saved per user on close unless restore-to-default deleted them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.IO;
using System.Threading;
using DevExpress.XtraSplashScreen;
using System.Net;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Works against one reportKey fixed at construction: every query, insert and delete uses it,
    /// and so does the name of the per-machine setting.
    /// </summary>
    public class SefareshCakeA4_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        #region Define

        /// <summary>
        /// Used only for the date and time conversions that stamp new rows.
        /// </summary>
        private MODEL.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Reads, inserts, updates and deletes the stored designs; every call is scoped by
        /// reportKey or by a key read from the grid.
        /// </summary>
        private MODEL.DA.StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Stores and reads the selected design name per machine.
        /// </summary>
        private MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Set once in the constructor; combined with "_RepDefaultName" it also forms the
        /// per-machine setting name.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by restore-to-default, just before Close, so that FormClosed skips writing
        /// layout files that were just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;
        /// <summary>
        /// Grid layout file, one per user id, under the splash form's layout folder; written on
        /// close, read at the end of each RefreshGrid, deleted by restore-to-default.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\SefareshCakeA4_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Window bounds file, also one per user id; read by ReadFromXML on Load and written by
        /// CreateToXML on close.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + @"\SefareshCakeA4_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private System.ComponentModel.IContainer components;

        #endregion Define

        #region Constructor

        /// <summary>
        /// Builds the controls, starts the grid load, then fills the active-report lookup and
        /// selects this machine's saved choice.
        /// </summary>
        public SefareshCakeA4_stiUserReportForm(string ReportKey)
        {
            InitializeComponent();
            m_CommonDA = new MODEL.DA.CommonDA();
            m_StiUserReportDA = new MODEL.DA.StiUserReportDA();
            m_MyPcDefaultDA = new MODEL.DA.MyPcDefaultDA();

            reportKey = ReportKey;

            this.Text = "طراحی گزارش توسط کاربر - سفارش کیک روی کاغذ A4";
            // RefreshGrid returns at its first await, so the lines below run while the grid query
            // is still in flight; the lookup therefore does its own query instead of reusing the
            // grid's table.
            this.gridView1.ShowLoadingPanel();
            RefreshGrid();

            DataSet ds = new DataSet();
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table the constructor stops here, so the lookup stays unbound and no
            // selection is made.
            if (ds.Tables["stiUserReportDT"] == null) return;

            // The placeholder row gets only a key and a name, and it is inserted only into this
            // local table, at index 0 so it is the first choice and the fallback selection.
            DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");

            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

            this.lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // With the name as ValueMember, EditValue holds a report name, which is the same
            // string stored per machine and compared on delete.
            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The setting is keyed by the host name, trimmed and lower-cased, plus a name built
            // from the report key; for example host "PC-01 " and key "K" read setting
            // "K_RepDefaultName" for "pc-01".
            string Str = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (Str != "")
            {
                // Assigning EditValue raises EditValueChanged, whose handler writes the same name
                // back for this machine.
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(Str);
            }
            else
            {
                // No saved choice (empty string) selects row 0, the placeholder inserted above.
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Async void, so callers cannot await it; each caller shows the loading panel first, and
        /// this method hides it once the query returns.
        /// </summary>
        private async void RefreshGrid()
        {
            this.gridView1.ViewCaption = this.Text;

            // The query runs on the thread pool so the form stays responsive; the code after the
            // await resumes on the UI thread, which the grid calls below need.
            var Dataset = await Task.Run(() =>
            {
                return GetData();
            });

            gridView1.HideLoadingPanel();
            // ForceInitialize creates the columns now, so the column lookups by name below find
            // them. Without it, the indexers could return no column.
            // A failed query has shown its message and left no table; the grid stays empty.
            if (Dataset.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = Dataset.Tables["stiUserReportDT"];
            gridControl1.ForceInitialize();

            #region Customize Gridview

            // The key and file-bytes columns are hidden, cannot be re-shown through column
            // customization, and cannot be filtered.
            this.gridView1.Columns["ReportKey"].Visible = false;
            this.gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["StiReportFileStream"].Visible = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // Captions are set before the saved layout is restored, so a saved layout can still
            // override column order, width and visibility.
            this.gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            this.gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            this.gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            this.gridView1.Columns["Description"].Caption = "توضیحات";
            this.gridView1.Columns["UserName"].Caption = "نام کاربر";

            // A missing layout file keeps the settings above; a layout that fails to load only
            // shows its message, and the grid keeps its data.
            if (File.Exists(SavedGridViewLayoutFileName))
            {
                try
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                catch (Exception e)
                {
                    XtraMessageBox.Show(this, e.Message);
                }
            }

            #endregion Customize Gridview
        }

        /// <summary>
        /// Runs on the worker thread started by RefreshGrid and touches only the data access object
        /// and reportKey.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        #endregion Methods

        #region Event Handlers

        /// <summary>
        /// Restores the saved window bounds and applies the TopMost option.
        /// </summary>
        private void SefareshCakeA4_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int xLeft = 0; int yTop = 0; int Height = 0; int Width = 0;

            // The out values stay 0 unless ReadFromXML sets them.
            ReadFromXML(mListLayout, out xLeft, out yTop, out Height, out Width);
            // Zero height or width means no usable saved bounds, so the designer size stays; for
            // saved values X=-8, Y=-8, H=700, W=1000 the form gets Left 0, Top 0, Height 700,
            // Width 1000.
            if (Height > 0 && Width > 0)
            {
                this.Left = ((xLeft < 0) ? 0 : xLeft);
                this.Top = ((yTop < 0) ? 0 : yTop);
                this.Height = Height;
                this.Width = Width;
            }

            // IndexOf must be greater than 0, so "TopMost" found at the very start of _Kit leaves
            // TopMost unset.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Dispatches on the numeric Tag of the clicked group button; tags 0 to 6 select the
        /// actions below, and any other value does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int btnTag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (btnTag)
            {
                case 0: //افزودن

                    // The name dialog is disposed when the block ends; anything but OK skips the
                    // whole add.
                    using (RequsetStiReportFileNameForm frm = new RequsetStiReportFileNameForm(reportKey))
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // DontAskSaveReport is a static designer setting, so it applies to every
                        // designer opened in the process, not just this report.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                        // These are the assemblies the report's script is compiled against; the
                        // same list is repeated in the edit and template paths.
                        report.ReferencedAssemblies = new string[] {
                        "System.Dll",
                        "System.Drawing.Dll",
                        "System.Windows.Forms.Dll",
                        "System.Data.Dll",
                        "System.Xml.Dll",
                        "Stimulsoft.Controls.Dll",
                        "Stimulsoft.Base.Dll",
                        "Stimulsoft.Report.Dll",
                        "EllaLin.dll"};

                        // Registering the typed dataset under this DataSetName and then
                        // synchronizing the dictionary makes its tables and fields available in
                        // the designer.
                        Welvevik.WinUI.Forms.stiDataSet.SefareshCake_DataSet dset = new Welvevik.WinUI.Forms.stiDataSet.SefareshCake_DataSet();
                        dset.DataSetName = "جدول اطلاعات سفارش کیک";
                        report.RegData(dset);

                        // Only the add path compiles and renders before designing; the edit and
                        // template paths open the designer straight after synchronizing.
                        report.Compile();
                        report.Render();
                        report.Dictionary.Synchronize();

                        // Everything below runs after the designer returns; the saved design is
                        // whatever the report holds at that point.
                        report.Design(true, this);

                        StiUserReportDATA data = new StiUserReportDATA();
                        data.ReportKey = reportKey;
                        data.ReportName = frm.myReportFileName;
                        data.UserId = HomePageForm.CurrentUser_Data.UserId;

                        // CreateDate is whatever ShamsiToMiladi returns for today's Shamsi date
                        // string, a round trip through both conversions.
                        string SDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        data.CreateDate = m_CommonDA.ShamsiToMiladi(SDate);
                        data.CreateTime = m_CommonDA.CurrentTimeLong();
                        data.Description = this.Text;

                        try
                        {
                            // The chosen name becomes a file name under Report; CreateDirectory
                            // creates that folder, and any folder part inside the name, before
                            // Save.
                            string FName = Application.StartupPath + "\\Report\\" + frm.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FName));
                            report.Save(FName);

                            // The bytes are read back and the temporary file is deleted, so after
                            // this point the design exists only in the database row.
                            data.StiReportFileStream = File.ReadAllBytes(FName);
                            File.Delete(FName);

                            // When Insert returns false, nothing is refreshed and no message is
                            // shown here.
                            if (m_StiUserReportDA.Insert(data) == true)
                            {
                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                // The lookup's source is cleared before rebinding to a freshly
                                // queried table, so the new design and the placeholder appear
                                // together.
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;

                                DataSet ds1 = new DataSet();
                                ds1 = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                // Unlike the constructor, this rebuild does not check whether the
                                // table is missing before using it.
                                DataRow dr = ds1.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");

                                ds1.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

                                this.lookUpEdit_ActiveReport.Properties.DataSource = ds1.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                // Re-applies this machine's saved choice, or the placeholder when
                                // none is saved, exactly as the constructor does.
                                string Str = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (Str != "")
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(Str);
                                }
                                else
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds1.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }

                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }

                    }
                    break;

                case 1: //ویرایش

                    // Edits only when the focused handle is neither of the two excluded values and
                    // IsDataRow confirms a data row; otherwise the click does nothing.
                    int FRHand1 = gridView1.FocusedRowHandle;
                    if (FRHand1 != int.MinValue && FRHand1 != -2147483646 && gridView1.IsDataRow(FRHand1))
                    {
                        // The key and name are taken from the grid's display text and used as the
                        // lookup keys for the stored row.
                        string RKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string RName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        // The row is read fresh from the database instead of trusting the grid, so
                        // a design deleted elsewhere returns null and the grid is reloaded.
                        MODEL.DATA.StiUserReportDATA data = m_StiUserReportDA.GetByReportName(RKey, RName);

                        if (data == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            this.gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                        try
                        {
                            // ReferencedAssemblies is assigned after Load, so it replaces whatever
                            // list the stored file carried.
                            report.Load(data.StiReportFileStream);

                            report.ReferencedAssemblies = new string[] {
                            "System.Dll",
                            "System.Drawing.Dll",
                            "System.Windows.Forms.Dll",
                            "System.Data.Dll",
                            "System.Xml.Dll",
                            "Stimulsoft.Controls.Dll",
                            "Stimulsoft.Base.Dll",
                            "Stimulsoft.Report.Dll",
                            "EllaLin.dll"};
                            Welvevik.WinUI.Forms.stiDataSet.SefareshCake_DataSet dset = new Welvevik.WinUI.Forms.stiDataSet.SefareshCake_DataSet();

                            dset.DataSetName = "جدول اطلاعات سفارش کیک";
                            report.RegData(dset);

                            report.Dictionary.Synchronize();
                            report.Design(true, this);

                            // The save question comes after the designer closes; answering No
                            // discards the changes and skips the refresh.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file uses the stored report name, so the row
                                    // keeps its name and Update rewrites only its bytes and
                                    // fields.
                                    string FName = Application.StartupPath + "\\Report\\" + RName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FName));
                                    report.Save(FName);

                                    data.StiReportFileStream = File.ReadAllBytes(FName);
                                    File.Delete(FName);

                                    int res;
                                    // A nonzero res is reported as a change made by another user;
                                    // zero shows nothing.
                                    m_StiUserReportDA.Update(data, out res);
                                    if (res != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }

                                // The grid reloads after any Yes answer, even when saving failed;
                                // the lookup is not rebuilt because names do not change on edit.
                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;

                case 2: //حذف
                    // The same focused-row checks as edit decide whether a delete is attempted.
                    int FRHand2 = gridView1.FocusedRowHandle;
                    if (FRHand2 != int.MinValue && FRHand2 != -2147483646 && gridView1.IsDataRow(FRHand2))
                    {
                        string RKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string RName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        // The first existence check avoids asking for confirmation about a row
                        // that is already gone.
                        if (m_StiUserReportDA.GetByReportName(RKey, RName) == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            this.gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Checked again after the confirmation dialog, because another user
                            // may have deleted the row while it was open.
                            if (m_StiUserReportDA.GetByReportName(RKey, RName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            // Delete is keyed by the key and name read from the grid; its result
                            // is not inspected.
                            m_StiUserReportDA.Delete(RKey, RName);
                            this.gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            this.lookUpEdit_ActiveReport.Properties.DataSource = null;

                            DataSet ds1 = new DataSet();
                            ds1 = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                            DataRow dr = ds1.Tables["stiUserReportDT"].NewRow();
                            dr["ReportKey"] = reportKey;
                            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");

                            ds1.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

                            this.lookUpEdit_ActiveReport.Properties.DataSource = ds1.Tables["stiUserReportDT"];
                            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            string Str = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // If the saved choice is the design just deleted (compared after
                            // SafeFarsiStr on both sides), the placeholder is selected instead;
                            // for example saved "X" and deleted "X" select row 0, and
                            // EditValueChanged then stores the placeholder name.
                            if (Str != "" && (SafeFarsiStr(Str) != SafeFarsiStr(RName)))
                            {
                                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(Str);
                            }
                            else
                            {
                                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds1.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                    }
                    break;

                case 3: //Import

                    // A failure to create the folder is only shown; the file dialog still opens.
                    string FileFolder = Application.StartupPath + "\\Report";
                    if (!Directory.Exists(FileFolder))
                    {
                        try
                        {
                            Directory.CreateDirectory(FileFolder);
                        }
                        catch (Exception cre)
                        {
                            XtraMessageBox.Show(this, cre.Message);
                        }
                    }

                    this.xtraOpenFileDialog1.InitialDirectory = FileFolder;
                    // Only single .mrt files that already exist can be chosen; RestoreDirectory
                    // puts the working directory back after the dialog closes.
                    this.xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    this.xtraOpenFileDialog1.FileName = "";
                    this.xtraOpenFileDialog1.CheckFileExists = true;
                    this.xtraOpenFileDialog1.ValidateNames = true;
                    this.xtraOpenFileDialog1.RestoreDirectory = true;
                    this.xtraOpenFileDialog1.Multiselect = false;
                    if (this.xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        if (this.xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }

                        if (this.xtraOpenFileDialog1.SafeFileName.Length > 50) // طول نام فایل از 50 کاراکتر بیشتر باشد قبول نمی شود
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }

                        StiUserReportDATA data = new StiUserReportDATA();
                        data.ReportKey = reportKey;
                        // The stored name is the bare file name with its extension, such as
                        // "Orders.mrt", not the full path.
                        data.ReportName = this.xtraOpenFileDialog1.SafeFileName;
                        data.UserId = HomePageForm.CurrentUser_Data.UserId;

                        string SDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        data.CreateDate = m_CommonDA.ShamsiToMiladi(SDate);
                        data.CreateTime = m_CommonDA.CurrentTimeLong();
                        data.Description = this.Text;

                        string FName = this.xtraOpenFileDialog1.FileName;
                        // A file that cannot be read stops the import before anything is inserted.
                        try
                        {
                            data.StiReportFileStream = File.ReadAllBytes(FName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }

                        // The row is inserted with the file's original bytes before the designer
                        // opens, so it exists even if the designer step below fails.
                        if (m_StiUserReportDA.Insert(data) == true)
                        {
                            try
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                                // The report is loaded from the chosen file, not from the stored
                                // bytes, and then opened in the designer.
                                report.Load(this.xtraOpenFileDialog1.FileName);
                                report.Design(true, this);
                                // The row just inserted is read back and its bytes are replaced
                                // with the designer's result, so edits made during import are what
                                // gets stored.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, data.ReportName);
                                importedData.StiReportFileStream = report.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);

                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;

                                DataSet ds1 = new DataSet();
                                ds1 = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                DataRow dr = ds1.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");

                                ds1.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

                                this.lookUpEdit_ActiveReport.Properties.DataSource = ds1.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string Str = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (Str != "")
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(Str);
                                }
                                else
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds1.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;

                case 4: //طراحی گزارش جدید

                    // The template lives under ReportNULL and is copied to Report under the report
                    // key's name before use.
                    string DFileName = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    string DFileName1 = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    string DirectoryName = Application.StartupPath + "\\Report";

                    // Without a template only a message is shown, and nothing is created.
                    if (File.Exists(DFileName))
                    {
                        try
                        {
                            if (!Directory.Exists(DirectoryName))
                            {
                                Directory.CreateDirectory(DirectoryName);
                                // When Report has to be created, the built-in Users group gets
                                // full control, inherited by subfolders and files, so later saves
                                // and deletes in that folder are permitted for those users.
                                System.Security.Principal.SecurityIdentifier sid = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                System.Security.AccessControl.DirectorySecurity ds = Directory.GetAccessControl(DirectoryName);
                                System.Security.AccessControl.FileSystemAccessRule fsa = new System.Security.AccessControl.FileSystemAccessRule(sid, System.Security.AccessControl.FileSystemRights.FullControl,
                                        System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit, System.Security.AccessControl.PropagationFlags.None,
                                        System.Security.AccessControl.AccessControlType.Allow);
                                ds.AddAccessRule(fsa);
                                Directory.SetAccessControl(DirectoryName, ds);
                            }

                            // Overwrites any copy left over from an earlier attempt.
                            File.Copy(DFileName, DFileName1, true);

                            // Cancelling the name dialog leaves the template copy in Report.
                            using (RequsetStiReportFileNameForm FrmaReqName = new RequsetStiReportFileNameForm(reportKey))
                            if (FrmaReqName.ShowDialog() == DialogResult.OK)
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                                // The designer works on the copy, so the template under ReportNULL
                                // is never changed.
                                report.Load(DFileName1);

                                report.ReferencedAssemblies = new string[] {
                                "System.Dll",
                                "System.Drawing.Dll",
                                "System.Windows.Forms.Dll",
                                "System.Data.Dll",
                                "System.Xml.Dll",
                                "Stimulsoft.Controls.Dll",
                                "Stimulsoft.Base.Dll",
                                "Stimulsoft.Report.Dll",
                                "EllaLin.dll"};

                                Welvevik.WinUI.Forms.stiDataSet.SefareshCake_DataSet dset = new Welvevik.WinUI.Forms.stiDataSet.SefareshCake_DataSet();

                                dset.DataSetName = "جدول اطلاعات سفارش کیک";
                                report.RegData(dset);

                                report.Dictionary.Synchronize();
                                report.Design(true, this);

                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // The copy is deleted only on Yes; answering No leaves it in
                                    // Report until the next template copy overwrites it.
                                    File.Delete(DFileName1);

                                    StiUserReportDATA data = new StiUserReportDATA();
                                    data.ReportKey = reportKey;
                                    data.ReportName = FrmaReqName.myReportFileName;
                                    data.UserId = HomePageForm.CurrentUser_Data.UserId;

                                    string SDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    data.CreateDate = m_CommonDA.ShamsiToMiladi(SDate);
                                    data.CreateTime = m_CommonDA.CurrentTimeLong();
                                    data.Description = this.Text;

                                    // Report exists here because the block above created it when
                                    // it was missing; the design is saved under the chosen name,
                                    // read back and deleted.
                                    string FName = Application.StartupPath + "\\Report\\" + FrmaReqName.myReportFileName;
                                    report.Save(FName);
                                    data.StiReportFileStream = File.ReadAllBytes(FName);
                                    File.Delete(FName);

                                    if (m_StiUserReportDA.Insert(data) == true)
                                    {
                                        this.gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        this.lookUpEdit_ActiveReport.Properties.DataSource = null;

                                        DataSet ds1 = new DataSet();
                                        ds1 = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                        DataRow dr = ds1.Tables["stiUserReportDT"].NewRow();
                                        dr["ReportKey"] = reportKey;
                                        dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");

                                        ds1.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

                                        this.lookUpEdit_ActiveReport.Properties.DataSource = ds1.Tables["stiUserReportDT"];
                                        this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                        string Str = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (Str != "")
                                        {
                                            this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(Str);
                                        }
                                        else
                                        {
                                            this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds1.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }

                    break;

                case 5: //Print Preview

                    // Previews and prints the grid as it is shown, not a report design.
                    this.gridView1.ShowRibbonPrintPreview();
                    break;

                case 6: //Restore To Default

                    // Confirming deletes both layout files and closes the form, so the next
                    // opening starts with the designer layout and size.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            // Set before Close so the FormClosed handler returns without rewriting
                            // the files just deleted.
                            this._RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception exc)
                        {
                            XtraMessageBox.Show(exc.Message);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Saves the grid layout and window bounds for this user unless restore-to-default started
        /// the close.
        /// </summary>
        private void SefareshCakeA4_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this._RestoreFormClick)
            {
                return;
            }

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A maximized or minimized window saves its normal bounds, so the next Load
                // restores a usable size.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // Arguments go in the order X, Y, Height, Width, matching the out order
                // ReadFromXML uses on Load.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ExpC)
            {
                XtraMessageBox.Show(this, ExpC.Message);
            }
        }

        /// <summary>
        /// PopulateColumns rebuilds the columns from whichever table is bound at popup time, so the
        /// hiding below is redone on each popup after add, delete or import replace the source.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit l1 = sender as DevExpress.XtraEditors.LookUpEdit;
            if (l1 != null)
            {
                l1.Properties.PopulateColumns();
                l1.Properties.Columns["ReportKey"].Visible = false;
                l1.Properties.Columns["StiReportFileStream"].Visible = false;
                l1.Properties.Columns["CreateDate"].Visible = false;
                l1.Properties.Columns["CreateTime"].Visible = false;
                l1.Properties.Columns["Description"].Visible = false;
                l1.Properties.Columns["UserName"].Visible = false;
                l1.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Every selection change, including the constructor's and each rebuild's assignment,
        /// writes the chosen name under this host and setting name, which is what the constructor
        /// reads next time.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            this.m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(this.lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Event Handlers

        #region InitializeComponent

        /// <summary>
        /// Sets fonts and sizes, makes the grid read-only with a caption and footer, and wires the
        /// button, lookup, Load and FormClosed handlers defined above; without this wiring none of
        /// those handlers run.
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(1058, 506);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.gridControl1.Size = new System.Drawing.Size(1054, 459);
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
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.RowHeight = 24;
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 506);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1058, 66);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(423, 19);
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(726, 22);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            // 
            // SefareshCakeA4_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1058, 572);
            this.Name = "SefareshCakeA4_stiUserReportForm";
            this.Text = "SefareshCakeA4_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SefareshCakeA4_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.SefareshCakeA4_stiUserReportForm_Load);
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

        #endregion InitializeComponent

    }
}
