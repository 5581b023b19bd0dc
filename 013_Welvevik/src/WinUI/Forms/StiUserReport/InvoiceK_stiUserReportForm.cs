/*
 * Manages the Stimulsoft report layouts stored in the database under one report key. The user can
 * design, edit, import, delete or rebuild them from a default file, and can choose which layout
 * this machine treats as its default. The constructor fills the grid through RefreshGrid and
 * GetData on a background task. It also builds the lookup list, with a built-in default row placed
 * first, and selects the host's saved choice. Each button on the group control runs one branch of
 * groupControl_UserReport_CustomButtonClick. Every branch that changes stored rows reloads the
 * grid and rebuilds the lookup in the same way. The designer's dataset is trimmed by feature flags
 * in SplashForm._Kit. The grid layout and window bounds are written to per-user XML files on close
 * and read back on load.
 */
using System;
using System.Data;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Security.Principal;
using System.Security.AccessControl;
using DevExpress.XtraBars.Docking2010;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Works on the grid, lookup, group and panel controls it inherits from its base form.
    /// SplashForm and HomePageForm statics supply the layout folder, the feature flags and the
    /// current user id.
    /// </summary>
    public class InvoiceK_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Used only to produce the CreateDate and CreateTime values of newly inserted layout rows.
        /// </summary>
        readonly CommonDA m_CommonDA;
        /// <summary>
        /// Reads, inserts, updates and deletes the stored layout rows; every call here passes a
        /// report key and, where needed, a report name.
        /// </summary>
        readonly StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Holds per-machine settings keyed by the trimmed, lowercased host name; here only the
        /// '&lt;reportKey&gt;_RepDefaultName' entry is read and written.
        /// </summary>
        readonly MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Consulted only for the FewBoxTitle setting, which becomes the caption of the FewBox
        /// column in the designer dataset.
        /// </summary>
        readonly SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Scopes every query and insert on this form; set once in the constructor before the first
        /// RefreshGrid so the background GetData sees it.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the reset button just before Close, so FormClosed skips saving and does not
        /// recreate the layout files it has just deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Per-user file holding the grid layout; written in FormClosed, read in RefreshGrid,
        /// deleted by the reset button.
        /// </summary>
        private readonly string SavedGridViewLayoutFileName;
        /// <summary>
        /// Per-user file holding the window bounds; read in the Load handler through ReadFromXML
        /// and written in FormClosed through CreateToXML.
        /// </summary>
        private readonly string mListLayout;
        /// <summary>
        /// Never assigned by InitializeComponent, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The steps run in this order: build the layout paths, apply the designer setup, create
        /// the data access objects, store the key, start the grid load, then fill the lookup.
        /// </summary>
        public InvoiceK_stiUserReportForm(string ReportKey)
        {
            // Example: user id 7 gives '<layout folder>\InvoiceF_stiUserReportFormGridView7.xml',
            // so each user keeps an own grid layout.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceF_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceF_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

            // Wires QueryPopUp and EditValueChanged, so the EditValue assignments at the end of
            // this constructor already reach lookUpEdit_ActiveReport_EditValueChanged. Those
            // assignments write the selected name back as this host's default.
            InitializeComponent();

            // These objects must exist before RefreshGrid, whose background GetData calls
            // m_StiUserReportDA.
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            reportKey = ReportKey;
            // Replaces the title set by InitializeComponent; RefreshGrid copies it into the grid
            // caption and new rows store it as Description.
            this.Text = "طراحی گزارش توسط کاربر - فاکتور خرید";

            // The panel is hidden by RefreshGrid after its query finishes. RefreshGrid returns at
            // its first await, so the constructor goes on while the query runs.
            gridView1.ShowLoadingPanel();
            RefreshGrid();

            // A second, separate query feeds the lookup. The grid keeps its own DataSet, so the
            // extra default row added below never appears in the grid.
            var dataSourceStiUserReport = new DataSet();
            dataSourceStiUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // When the result has no table, the constructor ends with the lookup unbound and no
            // EditValue, and the Load handler still runs.
            if (dataSourceStiUserReport.Tables["stiUserReportDT"] == null) return;
            // The built-in default entry has only ReportKey and ReportName set; it is never
            // inserted into the database and exists only in this lookup table.
            var newreportrow = dataSourceStiUserReport.Tables["stiUserReportDT"].NewRow();
            newreportrow["ReportKey"] = reportKey;
            newreportrow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            // Inserting at index 0 makes the default entry the first row, which the fallback below
            // relies on.
            dataSourceStiUserReport.Tables["stiUserReportDT"].Rows.InsertAt(newreportrow, 0);

            // ValueMember is ReportName, so EditValue is the plain name string; the same string is
            // what the host default stores and compares against.
            lookUpEdit_ActiveReport.Properties.DataSource = dataSourceStiUserReport.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // Example: reportKey 'K' on host 'PC1 ' reads entry 'K_RepDefaultName' under 'pc1';
            // the trim and lowercase must match the writer in EditValueChanged.
            var defaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty string means this host has stored no choice yet.
            if (defaultReportName != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultReportName);
            }
            else
            {
                // Row 0 is the inserted default entry, so without a stored choice the built-in
                // layout is selected.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataSourceStiUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());

            }
        }
        /// <summary>
        /// async void, so callers cannot await it; each caller shows the loading panel first and
        /// this method hides it. The query runs on the thread pool. Everything after the await runs
        /// back on the UI thread, so touching the controls there is allowed.
        /// </summary>
        private async void RefreshGrid()
        {
            // The grid caption follows the form title and is printed by the preview button.
            gridView1.ViewCaption = this.Text;
            // Only the database call runs off the UI thread; GetData touches no controls.
            var data = await System.Threading.Tasks.Task.Run(() => {
                return GetData();
            });

            // Hidden before the null check so the panel also goes away when no table came back.
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (data.Tables["stiUserReportDT"] == null) return;
            // The grid is bound to the database table itself, without the built-in default row the
            // lookup gets.
            gridControl1.DataSource = data.Tables["stiUserReportDT"];
            // Forces the columns to be created now from the bound table, so the Columns lookups by
            // field name below find them.
            gridControl1.ForceInitialize();

            // The key column carries the same value on every row; it stays readable from code,
            // which the edit and delete branches use, but the user cannot show or filter it.
            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;

            // This column holds the layout bytes; it is hidden and cannot be brought back or
            // filtered.
            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // Captions are set before the saved layout is restored, so anything the restored
            // layout stores takes precedence over them.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";

            try
            {
                // No file exists before the first close; a file that cannot be read shows its
                // message and the grid keeps the settings above.
                if (File.Exists(SavedGridViewLayoutFileName))
                {

                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception expn)
            {
                XtraMessageBox.Show(this, expn.Message);
            }
        }

        /// <summary>
        /// Runs on the thread pool from RefreshGrid and reads only reportKey, so it must stay free
        /// of control access.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }
        /// <summary>
        /// Restores the window position and size saved by FormClosed. A zero height or width means
        /// nothing was read, and the designer size is kept. Negative coordinates are clamped to 0.
        /// Example: X = -8, Y = 20 gives Left 0, Top 20. Height and width are used as stored.
        /// </summary>
        private void InvoiceK_stiUserReportForm_Load(object sender, EventArgs e)
        {
            var X = 0;
            var Y = 0;
            var h = 0;
            var w = 0;
            ReadFromXML(mListLayout, out X, out Y, out h, out w);
            if (h > 0 && w > 0)
            {
                this.Left = X < 0 ? 0 : X;
                this.Top = Y < 0 ? 0 : Y;
                this.Height = h;
                this.Width = w;
            }

            // The form is kept on top only when the feature string contains 'TopMost'.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }


        }

        /// <summary>
        /// Dispatches on the integer Tag of the clicked group button: 0 designs a new layout, 1
        /// edits the focused one and 2 deletes it. 3 imports an .mrt file, 4 starts from the
        /// default file for this key, 5 previews the grid and 6 resets the form layout. A Tag with
        /// no matching case does nothing. A Tag that is not numeric makes Convert.ToInt32 throw.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            var tag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (tag)
            {
                case 0://طراحی گزارش جدید
                    {
                        // The using statement's body is the whole if block, so the name dialog
                        // stays undisposed while myReportFileName is read further down. Cancel
                        // skips the branch.
                        using (var reqqq = new RequsetStiReportFileNameForm(reportKey))
                        if (reqqq.ShowDialog() == DialogResult.OK)
                        {
                            // A static setting, so it affects every designer opened in the
                            // process. The designer closes without its own save prompt, and this
                            // code saves the in-memory report after Design returns.
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            var report = new Stimulsoft.Report.StiReport();
                            // Assemblies the report's script code may use; the edit and
                            // default-file branches set the same list.
                            report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                            // The typed dataset gives the designer its table and column
                            // dictionary. Each check below removes the tables or columns of a
                            // feature whose name is missing from SplashForm._Kit, so the designer
                            // offers only fields for enabled features.
                            var myDataset = new stiDataSet.InvoiceK_DataSet();
                            myDataset.DataSetName = "جداول فاکتور خرید";
                            // A table is removed only when present and
                            // DataTableCollection.CanRemove allows it; a table still bound by a
                            // relation or constraint stays in the dictionary.
                            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
                            {
                                var DataTableName = "اطلاعات راننده";
                                var Tables = myDataset.Tables;
                                if (Tables.Contains(DataTableName) && Tables.CanRemove(Tables[DataTableName]))
                                {
                                    Tables.Remove(DataTableName);
                                }
                            }
                            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
                            {
                                var DataTableName = "اطلاعات سریال کالا";
                                var Tables = myDataset.Tables;
                                if (Tables.Contains(DataTableName) && Tables.CanRemove(Tables[DataTableName]))
                                {
                                    Tables.Remove(DataTableName);
                                }
                            }

                            // Columns.Remove by name throws when the column is absent, so every
                            // column named in these removals must exist in the dataset's tables.
                            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                            {
                                myDataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                            }
                            if (SplashForm._Kit.IndexOf("Vazn") < 0)
                            {
                                myDataset.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                                myDataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
                            }
                            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
                            {
                                myDataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                                myDataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                                myDataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
                            }
                            // Without the feature the column is dropped. With it, the column
                            // caption comes from the FewBoxTitle setting, and a blank setting
                            // falls back to a fixed caption.
                            if (SplashForm._Kit.IndexOf("FewBox") < 0)
                            {
                                myDataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
                            }
                            else
                            {
                                var FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                                if (FewBoxTitle.Trim() == "")
                                {
                                    FewBoxTitle = "تعداد جعبه";
                                }
                                myDataset.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = FewBoxTitle;
                            }
                            // Registers the trimmed dataset; Synchronize below copies its tables
                            // and columns into the report dictionary.
                            report.RegData(myDataset);
                            report.Compile();
                            report.Render();
                            // Adds five input variables under one category: three strings with
                            // empty defaults and two booleans defaulting to "true". A new report
                            // has none, so they are added without checks.
                            report.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "MandehHesab", "مانده حساب", typeof(string), "", false);
                            report.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "MandehHesabTafkiki", "مانده حساب تفکیکی", typeof(string), "", false);
                            report.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "TotalPriceText", "مبلغ حروفی فاکتور", typeof(string), "", false);
                            report.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "MandehHesabShow", "نمایش مانده حساب", typeof(bool), "true", false);
                            report.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "MandehHesabTafkikiShow", "نمایش تفکیک مانده حساب از بدهی فاکتور", typeof(bool), "true", false);
                            // Brings the dictionary in line with the registered data and the
                            // variables just added, before the designer shows it.
                            report.Dictionary.Synchronize();
                            // Opens the designer modally with this form as owner; the code below
                            // runs only after it is closed and saves whatever the report holds
                            // then.
                            report.Design(true, this);

                            // CreateDate is the current time passed through the two CommonDA
                            // conversions; the stored value is their result, not DateTime.Now
                            // itself. Description stores this form's title.
                            var NewUserReport = new StiUserReportDATA
                            {
                                ReportKey = reportKey,
                                ReportName = reqqq.myReportFileName,
                                UserId = HomePageForm.CurrentUser_Data.UserId,
                                CreateDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now)),
                                CreateTime = m_CommonDA.CurrentTimeLong(),
                                Description = this.Text
                            };

                            try
                            {
                                // The Report folder is only a scratch location. The layout is
                                // saved there to capture its bytes and then deleted, so the
                                // database copy is the only one kept. A missing folder is
                                // created first.
                                var NewFileName = System.Windows.Forms.Application.StartupPath + @"\Report\" + reqqq.myReportFileName;
                                // Creates every missing folder on the way to the file, including
                                // any subfolder part of the chosen name.
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(NewFileName));
                                report.Save(NewFileName);
                                NewUserReport.StiReportFileStream = File.ReadAllBytes(NewFileName);
                                File.Delete(NewFileName);

                                // A false result leaves the grid and lookup as they were and shows
                                // nothing.
                                if (m_StiUserReportDA.Insert(NewUserReport))
                                {
                                    gridView1.ShowLoadingPanel();
                                    // The grid reload and the lookup rebuild below repeat the
                                    // constructor's steps, so the new layout appears in both.
                                    RefreshGrid();

                                    // Clearing the data source first drops the binding to the old
                                    // table before the new one is attached.
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;

                                    var dataSourceStiUserReport = new DataSet();
                                    dataSourceStiUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    var newreportrow = dataSourceStiUserReport.Tables["stiUserReportDT"].NewRow();
                                    newreportrow["ReportKey"] = reportKey;
                                    newreportrow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    dataSourceStiUserReport.Tables["stiUserReportDT"].Rows.InsertAt(newreportrow, 0);

                                    lookUpEdit_ActiveReport.Properties.DataSource = dataSourceStiUserReport.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    var defaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (defaultReportName != "")
                                    {
                                        // Assigning EditValue raises EditValueChanged, which
                                        // stores the same name again as this host's default.
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultReportName);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataSourceStiUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                            }
                            catch (Exception expn)
                            {
                                // Shows any failure from saving, reading, deleting the scratch
                                // file or inserting, and leaves the branch without refreshing.
                                XtraMessageBox.Show(expn.Message);
                                return;
                            }

                        }
                    }
                    break;
                case 1://ویرایش گزارش
                    {
                        // Excludes the invalid handle, the auto-filter row and group rows, so the
                        // branch acts only on a real data row.
                        var dr = gridView1.FocusedRowHandle;
                        if ((dr != GridControl.InvalidRowHandle) && (dr != GridControl.AutoFilterRowHandle) && (gridView1.IsDataRow(dr)))
                        {
                            // Both values are read from the focused row's display text; the hidden
                            // key column is still available from code.
                            var _ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            var _ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                            // Fetches the current stored row rather than trusting the grid's copy.
                            // Null means it was deleted since the grid loaded, so the grid is
                            // reloaded and the branch ends.
                            var data = m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName);
                            if (data == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            var report = new Stimulsoft.Report.StiReport();
                            try
                            {
                                // Loads the stored bytes; a damaged layout throws into the catch
                                // at the end of this branch.
                                report.Load(data.StiReportFileStream);
                                report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                var myDataset = new stiDataSet.InvoiceK_DataSet();
                                myDataset.DataSetName = "جداول فاکتور خرید";
                                if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
                                {
                                    var DataTableName = "اطلاعات راننده";
                                    var Tables = myDataset.Tables;
                                    if (Tables.Contains(DataTableName) && Tables.CanRemove(Tables[DataTableName]))
                                    {
                                        Tables.Remove(DataTableName);
                                    }
                                }
                                if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
                                {
                                    var DataTableName = "اطلاعات سریال کالا";
                                    var Tables = myDataset.Tables;
                                    if (Tables.Contains(DataTableName) && Tables.CanRemove(Tables[DataTableName]))
                                    {
                                        Tables.Remove(DataTableName);
                                    }
                                }

                                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                                {
                                    myDataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                                }
                                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                                {
                                    myDataset.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                                    myDataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
                                }
                                if (SplashForm._Kit.IndexOf("ProductArea") < 0)
                                {
                                    myDataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                                    myDataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                                    myDataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
                                }
                                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                                {
                                    myDataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
                                }
                                else
                                {
                                    var FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                                    if (FewBoxTitle.Trim() == "")
                                    {
                                        FewBoxTitle = "تعداد جعبه";
                                    }
                                    myDataset.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = FewBoxTitle;
                                }
                                // The dataset is trimmed and registered again so the designer
                                // shows the current feature set, even for a layout saved under
                                // other flags.
                                report.RegData(myDataset);
                                // Each variable is added only when missing, so reopening a stored
                                // layout keeps the versions it already has and does not add them
                                // twice.
                                if (report.Dictionary.Variables["MandehHesab"] == null)
                                    report.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "MandehHesab", "مانده حساب", typeof(string), "", false);
                                if (report.Dictionary.Variables["MandehHesabTafkiki"] == null)
                                    report.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "MandehHesabTafkiki", "مانده حساب تفکیکی", typeof(string), "", false);
                                if (report.Dictionary.Variables["TotalPriceText"] == null)
                                    report.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "TotalPriceText", "مبلغ حروفی فاکتور", typeof(string), "", false);
                                if (report.Dictionary.Variables["MandehHesabShow"] == null)
                                    report.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "MandehHesabShow", "نمایش مانده حساب", typeof(bool), "true", false);
                                if (report.Dictionary.Variables["MandehHesabTafkikiShow"] == null)
                                    report.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "MandehHesabTafkikiShow", "نمایش تفکیک مانده حساب از بدهی فاکتور", typeof(bool), "true", false);
                                report.Dictionary.Synchronize();
                                // The designer has no save prompt of its own; the question that
                                // follows decides whether the edits reach the database, and No
                                // discards them.
                                report.Design(true, this);

                                if (XtraMessageBox.Show(this, @"آیا فایل طراحی ویرایش شده ذخیره گردد ؟", @" ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // A scratch file named after the layout is saved, read back
                                    // into the row's bytes, then deleted, so only the database
                                    // copy remains.
                                    var FileSave = System.Windows.Forms.Application.StartupPath + @"\Report\" + _ReportName;
                                    try
                                    {
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FileSave));
                                        report.Save(FileSave);
                                        data.StiReportFileStream = File.ReadAllBytes(FileSave);
                                        File.Delete(FileSave);

                                        var ret = 0;
                                        // Update reports through ret. Any nonzero value shows the
                                        // message that another user changed the file, and the user
                                        // is asked to reopen the form.
                                        m_StiUserReportDA.Update(data, out ret);
                                        if (ret != 0)
                                        {
                                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", @"خطای شبکه ");
                                        }
                                    }
                                    catch (Exception expn)
                                    {
                                        XtraMessageBox.Show(expn.Message);
                                    }
                                    // The grid is reloaded after a Yes answer whether the save
                                    // succeeded or failed.
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                }
                            }
                            catch (Exception expn)
                            {
                                XtraMessageBox.Show(expn.Message);
                            }
                        }
                    }
                    break;
                case 2: //حذف گزارش
                    {
                        // Uses the same focused-row checks as the edit branch.
                        var dr = gridView1.FocusedRowHandle;
                        if ((dr != GridControl.InvalidRowHandle) && (dr != GridControl.AutoFilterRowHandle) && (gridView1.IsDataRow(dr)))
                        {
                            var _ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            var _ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                            // The first existence check runs before the confirmation prompt.
                            var data = m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName);
                            if (data == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            if (XtraMessageBox.Show(this, @"آیا از حذف مطمئن هستید ؟", @" ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                // Checked again after the prompt, because the row can be deleted
                                // by someone else while the question is open.
                                if (m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName) == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }
                                // Removes the row by the key and name read from the grid row.
                                m_StiUserReportDA.Delete(_ReportKey, _ReportName);

                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;

                                var dataSourceStiUserReport = new DataSet();
                                dataSourceStiUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                var newreportrow = dataSourceStiUserReport.Tables["stiUserReportDT"].NewRow();
                                newreportrow["ReportKey"] = reportKey;
                                newreportrow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dataSourceStiUserReport.Tables["stiUserReportDT"].Rows.InsertAt(newreportrow, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = dataSourceStiUserReport.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                var defaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                // Both names pass through SafeFarsiStr so they compare in the same
                                // form. Example: if the host default is 'A.mrt' and 'A.mrt' is
                                // deleted, the first lookup row is selected. EditValueChanged then
                                // stores that as the new default.
                                if (defaultReportName != "" && SafeFarsiStr(defaultReportName) != SafeFarsiStr(_ReportName))
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultReportName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataSourceStiUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                    }
                    break;
                case 3://افزودن فایل جدید به سیستم
                    {
                        // Creates the Report folder when missing. A failure is only shown, and the
                        // file dialog still opens.
                        var _MyPath = System.Windows.Forms.Application.StartupPath + "\\Report";
                        if (!Directory.Exists(_MyPath))
                        {
                            try
                            {
                                Directory.CreateDirectory(_MyPath);
                            }
                            catch (Exception expn)
                            {
                                XtraMessageBox.Show(this, expn.Message);
                            }

                        }
                        // Allows one existing .mrt file. RestoreDirectory puts the process's
                        // current directory back after the dialog closes.
                        xtraOpenFileDialog1.InitialDirectory = _MyPath;
                        xtraOpenFileDialog1.Filter = @"Report Files(*.mrt)|*.mrt";
                        xtraOpenFileDialog1.FileName = "";
                        xtraOpenFileDialog1.CheckFileExists = true;
                        xtraOpenFileDialog1.ValidateNames = true;
                        xtraOpenFileDialog1.RestoreDirectory = true;
                        xtraOpenFileDialog1.Multiselect = false;

                        if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            // SafeFileName is the name without its folder; it becomes ReportName,
                            // so importing a name already stored under this key depends on how
                            // Insert treats duplicates.
                            if (xtraOpenFileDialog1.SafeFileName == null)
                            {
                                XtraMessageBox.Show(this, @"نام فایل دریافت نشد ");
                                return;
                            }
                            // The length limit is 50 characters of the file name with its
                            // extension. A longer name stops only the import.
                            if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                XtraMessageBox.Show(this, @"طول نام فایل گزارش از حد مجاز بیشتر است ");
                                return;
                            }
                            // The file is read before any row exists, so an unreadable file stops
                            // the import with nothing inserted.
                            byte[] importedBytes;
                            try
                            {
                                importedBytes = File.ReadAllBytes(xtraOpenFileDialog1.FileName);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                                return;
                            }
                            var NewUserReport = new StiUserReportDATA
                            {
                                ReportKey = reportKey,
                                ReportName = xtraOpenFileDialog1.SafeFileName,
                                UserId = HomePageForm.CurrentUser_Data.UserId,
                                CreateDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now)),
                                CreateTime = m_CommonDA.CurrentTimeLong(),
                                Description = this.Text,
                                StiReportFileStream = importedBytes
                            };

                            // The designer opens only after the insert succeeds. It shows the file
                            // from disk, and its changes replace the stored copy once it closes.
                            if (m_StiUserReportDA.Insert(NewUserReport))
                            {
                                try
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    var report = new Stimulsoft.Report.StiReport();
                                    // The designer works on the file at its original path, not on
                                    // the bytes already inserted.
                                    report.Load(xtraOpenFileDialog1.FileName);
                                    report.Design(true, this);
                                    // Re-fetches the inserted row by key and name to get the
                                    // record Update needs.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, NewUserReport.ReportName);
                                    // Replaces the stored bytes with the report as the designer
                                    // left it.
                                    importedData.StiReportFileStream = report.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);

                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    lookUpEdit_ActiveReport.Properties.DataSource = null;

                                    var dataSourceStiUserReport = new DataSet();
                                    dataSourceStiUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    var newreportrow = dataSourceStiUserReport.Tables["stiUserReportDT"].NewRow();
                                    newreportrow["ReportKey"] = reportKey;
                                    newreportrow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    dataSourceStiUserReport.Tables["stiUserReportDT"].Rows.InsertAt(newreportrow, 0);

                                    lookUpEdit_ActiveReport.Properties.DataSource = dataSourceStiUserReport.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    var defaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (defaultReportName != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultReportName);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataSourceStiUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                                catch (Exception expn)
                                {
                                    // Shows any failure from loading, designing, updating or
                                    // rebuilding the lookup, and ends the branch.
                                    XtraMessageBox.Show(expn.Message);
                                    return;
                                }

                            }
                        }

                    }
                    break;
                case 4://برگشت به گزارش پیش فرض
                    {
                        // Example: reportKey 'K' copies '<startup>\ReportNULL\K.mrt' to
                        // '<startup>\Report\K.mrt'.
                        var srcFile = System.Windows.Forms.Application.StartupPath + @"\ReportNULL\" + reportKey + ".mrt";
                        var DestFile = System.Windows.Forms.Application.StartupPath + @"\Report\" + reportKey + ".mrt";
                        var MyReportDIR = System.Windows.Forms.Application.StartupPath + @"\Report";
                        if (File.Exists(srcFile))
                        {
                            try
                            {
                                // Only when this branch creates the Report folder does it grant
                                // the built-in Users group full control, inherited by files and
                                // subfolders. An existing folder's access rules are left as they
                                // are.
                                if (!Directory.Exists(MyReportDIR))
                                {
                                    Directory.CreateDirectory(MyReportDIR);
                                    SecurityIdentifier everyone = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                    DirectorySecurity ds = Directory.GetAccessControl(MyReportDIR);
                                    FileSystemAccessRule fsar = new FileSystemAccessRule(everyone, FileSystemRights.FullControl,
                                        InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow);
                                    ds.AddAccessRule(fsar);
                                    Directory.SetAccessControl(MyReportDIR, ds);
                                }
                                // Overwrites any earlier copy, so the designer always starts from
                                // the current default file.
                                File.Copy(srcFile, DestFile, true);

                                // Asks for the new layout's name after the copy; Cancel leaves the
                                // copied file in the Report folder.
                                using (var reqqq = new RequsetStiReportFileNameForm(reportKey))
                                if (reqqq.ShowDialog() == DialogResult.OK)
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    var report = new Stimulsoft.Report.StiReport();
                                    // Loads the copy, not the file under ReportNULL, so the
                                    // default file itself is never changed.
                                    report.Load(DestFile);
                                    report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                    // The same feature trimming as the new-layout branch applies
                                    // before the default file is opened in the designer.
                                    var myDataset = new stiDataSet.InvoiceK_DataSet();
                                    myDataset.DataSetName = "جداول فاکتور خرید";
                                    if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
                                    {
                                        var DataTableName = "اطلاعات راننده";
                                        var Tables = myDataset.Tables;
                                        if (Tables.Contains(DataTableName) && Tables.CanRemove(Tables[DataTableName]))
                                        {
                                            Tables.Remove(DataTableName);
                                        }
                                    }
                                    if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
                                    {
                                        var DataTableName = "اطلاعات سریال کالا";
                                        var Tables = myDataset.Tables;
                                        if (Tables.Contains(DataTableName) && Tables.CanRemove(Tables[DataTableName]))
                                        {
                                            Tables.Remove(DataTableName);
                                        }
                                    }

                                    if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                                    {
                                        myDataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                                    }
                                    if (SplashForm._Kit.IndexOf("Vazn") < 0)
                                    {
                                        myDataset.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                                        myDataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
                                    }
                                    if (SplashForm._Kit.IndexOf("ProductArea") < 0)
                                    {
                                        myDataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                                        myDataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                                        myDataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
                                    }
                                    if (SplashForm._Kit.IndexOf("FewBox") < 0)
                                    {
                                        myDataset.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
                                    }
                                    else
                                    {
                                        var FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                                        if (FewBoxTitle.Trim() == "")
                                        {
                                            FewBoxTitle = "تعداد جعبه";
                                        }
                                        myDataset.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = FewBoxTitle;
                                    }
                                    report.RegData(myDataset);
                                    // The five input variables are added here without checking
                                    // whether the loaded file already defines them.
                                    report.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "MandehHesab", "مانده حساب", typeof(string), "", false);
                                    report.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "MandehHesabTafkiki", "مانده حساب تفکیکی", typeof(string), "", false);
                                    report.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "TotalPriceText", "مبلغ حروفی فاکتور", typeof(string), "", false);
                                    report.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "MandehHesabShow", "نمایش مانده حساب", typeof(bool), "true", false);
                                    report.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "MandehHesabTafkikiShow", "نمایش تفکیک مانده حساب از بدهی فاکتور", typeof(bool), "true", false);
                                    report.Dictionary.Synchronize();
                                    report.Design(true, this);

                                    // No keeps the copied file on disk and stores nothing. Yes
                                    // deletes the copy and saves the report under the chosen name.
                                    if (XtraMessageBox.Show(this, @"آیا فایل طراحی شده ذخیره گردد ؟", @" ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        File.Delete(DestFile);

                                        var NewUserReport = new StiUserReportDATA
                                        {
                                            ReportKey = reportKey,
                                            ReportName = reqqq.myReportFileName,
                                            UserId = HomePageForm.CurrentUser_Data.UserId,
                                            CreateDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now)),
                                            CreateTime = m_CommonDA.CurrentTimeLong(),
                                            Description = this.Text
                                        };
                                        // No CreateDirectory here; the Report folder was ensured
                                        // before the copy.
                                        var FileSave = System.Windows.Forms.Application.StartupPath + @"\Report\" + reqqq.myReportFileName;
                                        report.Save(FileSave);
                                        NewUserReport.StiReportFileStream = File.ReadAllBytes(FileSave);
                                        File.Delete(FileSave);

                                        // On success the grid and lookup are rebuilt as in the
                                        // other branches.
                                        if (m_StiUserReportDA.Insert(NewUserReport))
                                        {
                                            gridView1.ShowLoadingPanel();
                                            RefreshGrid();

                                            lookUpEdit_ActiveReport.Properties.DataSource = null;

                                            var dataSourceStiUserReport = new DataSet();
                                            dataSourceStiUserReport =
                                                m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                            var newreportrow = dataSourceStiUserReport.Tables["stiUserReportDT"].NewRow();
                                            newreportrow["ReportKey"] = reportKey;
                                            newreportrow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                            dataSourceStiUserReport.Tables["stiUserReportDT"].Rows.InsertAt(newreportrow, 0);

                                            lookUpEdit_ActiveReport.Properties.DataSource =
                                                dataSourceStiUserReport.Tables["stiUserReportDT"];
                                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                            var defaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                                                reportKey + "_RepDefaultName");
                                            if (defaultReportName != "")
                                            {
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultReportName);
                                            }
                                            else
                                            {
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataSourceStiUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception expn)
                            {
                                // Covers the copy, the access rule change, loading, designing,
                                // saving and inserting.
                                XtraMessageBox.Show(expn.Message);
                                return;
                            }

                        }
                        else
                        {
                            // Without the default file for this key the branch ends after this
                            // message.
                            XtraMessageBox.Show(this, "کاربر گرامی :" + "\n\n" + @"فایل پیش فرض در مسیر نرم افزار یافت نشد");
                            return;
                        }

                    }
                    break;
                case 5://پیش نمایش گزارش
                    {
                        // Previews and prints the grid listing of stored layouts, not a report
                        // layout.
                        gridView1.ShowRibbonPrintPreview();

                    }
                    break;
                case 6://برگشت به پیش فرض
                    {
                        // Yes deletes both per-user layout files and closes the form. File.Delete
                        // on a missing file does not throw, so this also works before anything was
                        // saved.
                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                File.Delete(SavedGridViewLayoutFileName);
                                File.Delete(mListLayout);
                                // Set before Close so FormClosed, which runs during Close, finds
                                // it and skips saving.
                                _RestoreFormClick = true;
                                Close();
                            }
                            catch (Exception expn)
                            {
                                XtraMessageBox.Show(expn.Message);
                            }

                        }

                    }
                    break;
            }
        }

        /// <summary>
        /// Saves the grid layout and window bounds unless the reset button closed the form. The
        /// value order X, Y, Height, Width matches the outputs the Load handler reads back. A
        /// failure is shown and nothing more happens.
        /// </summary>
        private void InvoiceK_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // RestoreBounds gives the normal-state rectangle while the window is maximized or
                // minimized, so a maximized form is stored at its normal size and position.
                Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception expn)
            {
                XtraMessageBox.Show(this, expn.Message);
            }
        }

        /// <summary>
        /// Rebuilds the popup columns each time it opens from the current data source, then hides
        /// all but the name. The built-in default row has empty values in the hidden columns.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit _LookUpEdit)
            {
                // PopulateColumns creates the columns looked up by field name below, so it must
                // run before them.
                _LookUpEdit.Properties.PopulateColumns();
                _LookUpEdit.Properties.Columns["ReportKey"].Visible = false;
                _LookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                _LookUpEdit.Properties.Columns["CreateDate"].Visible = false;
                _LookUpEdit.Properties.Columns["CreateTime"].Visible = false;
                _LookUpEdit.Properties.Columns["Description"].Visible = false;
                _LookUpEdit.Properties.Columns["UserName"].Visible = false;
                _LookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Stores the selection as this host's default under the same trimmed, lowercased host name
        /// and key the readers use. It also fires on the code's own EditValue assignments. A null
        /// EditValue becomes an empty string before SafeFarsiStr.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Disposes the designer container when present, then lets the base form release its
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
        /// Designer setup of fonts, sizes and options for the inherited controls, plus the event
        /// wiring; the BeginInit and SuspendLayout calls are paired with the EndInit and
        /// ResumeLayout calls at the end. The form title set here is replaced in the constructor.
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(1057, 537);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Size = new System.Drawing.Size(1053, 490);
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
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 537);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1057, 81);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(595, 23);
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(874, 27);
            // 
            // InvoiceK_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1057, 618);
            this.Name = "InvoiceK_stiUserReportForm";
            this.Text = "InvoiceK_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceK_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.InvoiceK_stiUserReportForm_Load);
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
