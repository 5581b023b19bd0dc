/*
 * Manages the user-designed report layouts stored under one report key: a grid lists the stored
 * designs, and a lookup picks the active design for this machine. Buttons on the group control
 * carry integer tags that the click handler dispatches on: design a new layout, redesign one,
 * delete one, import an .mrt file, rebuild from a default template, preview the grid, or reset the
 * form's saved layout. Each report is built in the Stimulsoft designer, saved to a temporary file
 * or byte array, and kept in the database as a byte blob. After any change, the grid is re-queried
 * and the lookup is rebuilt. The constructor fills the grid and lookup, Load restores the window
 * bounds, and FormClosed saves grid layout and bounds unless a reset set _RestoreFormClick.
 */
using System;
using System.Net;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading.Tasks;
using System.IO.Compression;
using System.Security.AccessControl;
using System.Security.Principal;

//Satimulsoft
using Stimulsoft.Report.Design;

//devexpress
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class InvoiceX_stiUserReportForm : Welvevik.WinUI.Forms.StiUserReport.MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Supplies the date conversions and the time value written into each new record's
        /// CreateDate and CreateTime.
        /// </summary>
        MODEL.DA.CommonDA m_CommonDA = null;
        /// <summary>
        /// Database access for stored designs; every branch below reads, inserts, updates or
        /// deletes through this one instance.
        /// </summary>
        MODEL.DA.StiUserReportDA m_StiUserReportDA = null;
        /// <summary>
        /// Per-machine settings, keyed by the trimmed, lowercased host name; the active design's
        /// name is kept under reportKey + "_RepDefaultName".
        /// </summary>
        MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA = null;
        /// <summary>
        /// Read only for the FewBoxTitle caption applied to the FewBox column.
        /// </summary>
        MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA = null;
        /// <summary>
        /// Set once in the constructor and used by every query and insert. It also builds the
        /// setting name and template paths; for a key K these are "K_RepDefaultName",
        /// ReportNULL\K.mrt and Report\K.mrt.
        /// </summary>
        string reportKey = null;
        /// <summary>
        /// Set by the reset button just before Close, so FormClosed does not rewrite the two layout
        /// files that the reset has just deleted.
        /// </summary>
        bool _RestoreFormClick = false;
        /// <summary>
        /// Field initializers run before the constructor body, so HomePageForm.CurrentUser_Data
        /// must already be set when this form is created. The user id in the name gives each user
        /// on the machine a separate grid layout file.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "InvoiceX_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Per-user window bounds file: Load reads it with ReadFromXML and FormClosed writes it
        /// with CreateToXML.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\" + "InvoiceX_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// ReportKey selects which stored designs the form lists and edits. The grid is filled
        /// asynchronously, while the lookup is filled by a synchronous query in this constructor.
        /// </summary>
        public InvoiceX_stiUserReportForm(string ReportKey)
        {
            // Must run first, because every control touched below is created here.
            InitializeComponent();

            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
            m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();

            this.reportKey = ReportKey;
            this.Text = "طراحی گزارش توسط کاربر - فاکتور برگشت از خرید";
            // RefreshGrid hides this panel once its background query returns. RefreshGrid is async
            // void, so the constructor carries on at once and fills the lookup while that query is
            // still running.
            gridView1.ShowLoadingPanel();
            RefreshGrid();
            //LookUp
            System.Data.DataSet reportDS = new System.Data.DataSet();
            // The empty DataSet from the line above is replaced by this result.
            reportDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table, the constructor ends here and the lookup keeps no data source and no
            // selection.
            if (reportDS.Tables["stiUserReportDT"] == null) return;

            // A synthetic row is put at index 0 that has only ReportKey and ReportName set; its
            // other columns stay DBNull. It gives the lookup an entry for the built-in design,
            // which has no database record.
            System.Data.DataRow drAdd2 = reportDS.Tables["stiUserReportDT"].NewRow();
            drAdd2["ReportKey"] = reportKey;
            drAdd2["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            reportDS.Tables["stiUserReportDT"].Rows.InsertAt(drAdd2, 0);

            // ValueMember is ReportName, so EditValue is the name string itself, and that is what
            // the per-machine setting stores.
            lookUpEdit_ActiveReport.Properties.DataSource = reportDS.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The host name is trimmed and lowercased here in the same way as in EditValueChanged,
            // so the read and the write use the same key.
            string DefaultLookUpString = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty string means no saved choice, and the selection falls back to row 0, the
            // synthetic default row. Setting EditValue raises EditValueChanged, which writes the
            // chosen name back to the machine setting.
            if (DefaultLookUpString != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultLookUpString);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(reportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());


        }

        /// <summary>
        /// متود بروزرسانی گردید
        /// </summary>
        private async void RefreshGrid()
        {
            // The constructor sets Text before it first calls this, so the grid caption shows the
            // form title.
            gridView1.ViewCaption = this.Text;
            // GetData runs on a pool thread. The continuation after await comes back through the
            // WinForms synchronization context, so the control access below runs on the UI thread.
            DataSet dataSource = await Task<DataSet>.Factory.StartNew(() => GetData());
            // Hidden before the null check so the panel does not stay on screen when no table came
            // back.
            gridView1.HideLoadingPanel();//پنهان کردن پنل بارگذاری
            // A failed query has shown its message and left no table; the grid stays empty.
            if (dataSource.Tables["stiUserReportDT"] == null) return;
            // The grid binds to the DataTable directly, so its columns follow the query's column
            // names.
            gridControl1.DataSource = dataSource.Tables["stiUserReportDT"];
            // Makes the grid create its columns now; without it the Columns["..."] lookups below
            // could find no column.
            gridControl1.ForceInitialize();
            // گزارش تنظیمات کاربر

            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // Captions are set on every refresh because each call rebinds the grid to a new table.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";

            //Layout Load
            try
            {
                // Applied after the defaults above, so the layout saved at the last close takes
                // precedence over them.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    // The file is re-read on each refresh, so after any button that refreshes, the
                    // grid returns to the layout saved at the last close.
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }

            catch (Exception exp)
            {
                // A layout file that cannot be read is reported, and the grid stays bound with the
                // default settings.
                XtraMessageBox.Show(this, exp.Message);
            }
        }

        /// <summary>
        /// متود دریافت جدول جستجو
        /// </summary>
        private DataSet GetData()
        {
            // Runs on a pool thread when called from RefreshGrid. It reads only reportKey, which
            // the constructor sets before the first call.
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// Restores the window position and size saved by FormClosed, then applies the TopMost
        /// feature.
        /// </summary>
        private void InvoiceX_stiUserReportForm_Load(object sender, EventArgs e)
        {
            // All four start at zero; ReadFromXML fills them from the bounds file.
            int left = 0, top = 0, height = 0, width = 0;
            ReadFromXML(mListLayout, out left, out top, out height, out width);
            // The bounds are applied only when both height and width are positive; otherwise the
            // designer size of 1056 by 586 is kept.
            if (height > 0 && width > 0)
            {
                // Only negative edges are clamped; for example, a stored left of -20 opens at 0.
                // Height and width are used as read.
                this.Left = left < 0 ? 0 : left;//برای اگر فرم خارج از محدوده صفحه باز شده است
                this.Top = top < 0 ? 0 : top;
                this.Height = height;
                this.Width = width;
            }

            // _Kit is a text of feature words checked with IndexOf, here ordinally, to decide
            // whether the form stays above other windows.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;

        }

        /// <summary>
        /// Dispatches on the clicked button's Tag. Tags 0 to 6 each have a case, and any other
        /// number does nothing. A null Tag converts to 0 through Convert.ToInt32 and so runs the
        /// new-design branch.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // A Tag that is not numeric makes Convert.ToInt32 throw, and this handler has no catch
            // around it.
            int iTag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (iTag)
            {
                //طراحی گزارش جدید
                case 0:
                    // The using has no braces, so it covers the whole if statement and the name
                    // dialog is disposed after the branch finishes. Nothing happens unless the
                    // user confirms a file name.
                    using (RequsetStiReportFileNameForm frm = new RequsetStiReportFileNameForm(this.reportKey))
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // This is a static setting, so it applies to every designer opened
                        // afterwards. The designer then closes without its own save prompt, and
                        // this branch saves whatever state the designer was left in.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        // A new, empty report; assemblies, data and variables are all added to it
                        // before the designer opens.
                        Stimulsoft.Report.StiReport stiReport1 = new Stimulsoft.Report.StiReport();
                        // These assemblies are what the report's script compiles against.
                        // EllaLin.dll has to be reachable at run time or Compile fails. The
                        // same list is set in the redesign and rebuild branches, so keep all three
                        // the same.
                        string[] assemblies1 = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        // Set before RegData and Compile so the report's script can resolve these
                        // assemblies.
                        stiReport1.ReferencedAssemblies = assemblies1;

                        // Each branch creates a fresh dataset, so the table and column removals
                        // below never carry over from an earlier click.
                        stiDataSet.InvoiceX_DataSet std = new stiDataSet.InvoiceX_DataSet();
                        // RegData registers the tables under this name in the designer's
                        // dictionary.
                        std.DataSetName = "جداول فاکتور برگشت از خرید";

                        //مشروط کردن نمایش و عدم نمایش نام های مربوط به سریال کالا
                        if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
                        {
                            // The serial table is removed only when it exists and CanRemove allows
                            // it, which guards against relations or constraints that tie it to
                            // other tables.
                            string TableName = "اطلاعات سریال کالا";
                            DataTableCollection dtc = std.Tables;
                            if (dtc.Contains(TableName) && dtc.CanRemove(dtc[TableName]))
                                dtc.Remove(TableName);
                        }

                        //در صودتی که مجوز فنی استفاده نشود باید این فیلد از جدول داده ها حذف گردد
                        if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                        {
                            // The column removals below are not guarded:
                            // DataColumnCollection.Remove(string) throws if the column is missing,
                            // so the dataset must contain each named column.
                            std.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                        }

                        //در صورتی که وزن کالا استفاده نشود باید این فیلد از جدول داده ها حذف گردد
                        if (SplashForm._Kit.IndexOf("Vazn") < 0)
                        {
                            // The weight feature touches two tables: the invoice total and the
                            // per-item value.
                            std.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                            std.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
                        }

                        //در صورتی که مساحت کالا استفاده نشود باید این فیلدها از جدول داده ها حذف گردد
                        if (SplashForm._Kit.IndexOf("ProductArea") < 0)
                        {
                            // All three area-related columns go together when the ProductArea
                            // feature is missing.
                            std.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                            std.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                            std.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
                        }

                        //در صورتی که تعداد جعبه استفاده نشود باید این فیلد از جدول داده ها حذف گردد
                        if (SplashForm._Kit.IndexOf("FewBox") < 0)
                        {
                            // Without the FewBox feature the column is dropped; with it, the
                            // column keeps its data and gets a caption from the settings.
                            std.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
                        }
                        else
                        {
                            // Trim makes a whitespace-only setting count as blank, which falls
                            // back to the built-in caption.
                            string fewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                            if (fewBoxTitle.Trim() == "")
                                fewBoxTitle = "تعداد جعبه";
                            std.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = fewBoxTitle;
                        }

                        // Registered after the pruning, so the designer offers only the tables and
                        // fields that the current feature set allows.
                        stiReport1.RegData(std);
                        stiReport1.Compile();
                        stiReport1.Render();
                        // Five variables are added in one category: three strings with empty
                        // defaults and two booleans with "true" as default. The same names are
                        // added in the rebuild branch and checked for in the redesign branch, so
                        // they must stay identical in all three places.
                        stiReport1.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "MandehHesab", "مانده حساب", typeof(System.String), "", false);
                        stiReport1.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "MandehHesabTafkiki", "مانده حساب تفکیکی", typeof(System.String), "", false);
                        stiReport1.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "TotalPriceText", "مبلغ حروفی فاکتور", typeof(System.String), "", false);
                        stiReport1.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "MandehHesabShow", "نمایش مانده حساب", typeof(System.Boolean), "true", false);
                        stiReport1.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "MandehHesabTafkikiShow", "نمایش تفکیک مانده حساب از بدهی فاکتور", typeof(System.Boolean), "true", false);
                        // Brings the dictionary into line with the registered data and the new
                        // variables, so they appear in the designer.
                        stiReport1.Dictionary.Synchronize();


                        //طراح
                        stiReport1.Design(true, this);

                        //ذخیره بانک اطلاعاتی
                        MODEL.DATA.StiUserReportDATA stiUserReportDATA = new MODEL.DATA.StiUserReportDATA();
                        stiUserReportDATA.ReportKey = reportKey;
                        stiUserReportDATA.ReportName = frm.myReportFileName;
                        stiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string shamsiTime = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        stiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(shamsiTime);
                        stiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        stiUserReportDATA.Description = this.Text;
                        try
                        {
                            // The report is saved to a temporary file under Report, read back as
                            // bytes and then deleted, so only the database blob remains.
                            // CreateDirectory makes any folder in the path and does nothing when
                            // it already exists.
                            string savePath = Application.StartupPath + "\\Report\\" + frm.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(savePath));
                            stiReport1.Save(savePath);
                            stiUserReportDATA.StiReportFileStream = File.ReadAllBytes(savePath);
                            File.Delete(savePath);

                            // Insert reports success as a bool. On false this branch neither
                            // refreshes nor shows a message.
                            if (m_StiUserReportDA.Insert(stiUserReportDATA))
                            {
                                // The grid is refreshed first, and then the lookup is rebuilt the
                                // same way as in the constructor.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                //LookUp
                                //Remove
                                lookUpEdit_ActiveReport.Properties.DataSource = null;//شرط برای رفرش شدن
                                System.Data.DataSet reportDS = new System.Data.DataSet();
                                reportDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                // There is no null-table check here as in the constructor; a
                                // missing table throws, and the catch below shows the message.
                                System.Data.DataRow drAdd2 = reportDS.Tables["stiUserReportDT"].NewRow();
                                drAdd2["ReportKey"] = reportKey;
                                drAdd2["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                reportDS.Tables["stiUserReportDT"].Rows.InsertAt(drAdd2, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = reportDS.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                // The saved per-machine choice is selected again, so a newly
                                // inserted design does not become the active one by itself.
                                string DefaultLookUpString = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (DefaultLookUpString != "")
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultLookUpString);
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(reportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());

                            }
                        }
                        catch (Exception exp)
                        {
                            // Any failure in saving, reading back, inserting or rebuilding the
                            // lookup ends up here as a message box.
                            XtraMessageBox.Show(exp.Message);
                        }

                    }
                    break;

                //طراحی مجدد یک گزارش
                case 1:
                    // The focused handle must be a real data row. Invalid handles, the auto-filter
                    // row and group rows (where IsDataRow is false) all fall through with no
                    // action.
                    int focuseRowHandle = gridView1.FocusedRowHandle;
                    if (focuseRowHandle != GridControl.InvalidRowHandle && focuseRowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(focuseRowHandle))
                    {
                        // The display text of the hidden key and name columns is the pair used to
                        // find the stored record.
                        string key = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string poName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        // The record is re-read from the database rather than taken from the grid,
                        // so a design deleted elsewhere shows up as null.
                        MODEL.DATA.StiUserReportDATA myPO = m_StiUserReportDA.GetByReportName(key, poName);
                        if (myPO == null)
                        {
                            //Show Msg
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            // The refresh removes the stale row, and break leaves the switch
                            // without opening the designer.
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            break;
                        }

                        // This static setting is set again here, so later branches do not depend
                        // on the order in which the buttons were clicked.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport stiReport1 = new Stimulsoft.Report.StiReport();
                        try
                        {
                            // Load throws if the stored blob is not a readable report; the outer
                            // catch shows that message.
                            stiReport1.Load(myPO.StiReportFileStream);
                            // Set after Load, so it replaces any assembly list stored in the saved
                            // design.
                            string[] assemblies1 = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            stiReport1.ReferencedAssemblies = assemblies1;

                            // The same feature-based pruning as the new-design branch, applied to
                            // a fresh dataset for this design.
                            stiDataSet.InvoiceX_DataSet std = new stiDataSet.InvoiceX_DataSet();
                            std.DataSetName = "جداول فاکتور برگشت از خرید";

                            //مشروط کردن نمایش و عدم نمایش نام های مربوط به سریال کالا
                            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
                            {
                                string TableName = "اطلاعات سریال کالا";
                                DataTableCollection dtc = std.Tables;
                                if (dtc.Contains(TableName) && dtc.CanRemove(dtc[TableName]))
                                    dtc.Remove(TableName);
                            }

                            //در صودتی که مجوز فنی استفاده نشود باید این فیلد از جدول داده ها حذف گردد
                            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                            {
                                std.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                            }

                            //در صورتی که وزن کالا استفاده نشود باید این فیلد از جدول داده ها حذف گردد
                            if (SplashForm._Kit.IndexOf("Vazn") < 0)
                            {
                                std.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                                std.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
                            }

                            //در صورتی که مساحت کالا استفاده نشود باید این فیلدها از جدول داده ها حذف گردد
                            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
                            {
                                std.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                                std.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                                std.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
                            }

                            //در صورتی که تعداد جعبه استفاده نشود باید این فیلد از جدول داده ها حذف گردد
                            if (SplashForm._Kit.IndexOf("FewBox") < 0)
                            {
                                std.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
                            }
                            else
                            {
                                string fewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                                if (fewBoxTitle.Trim() == "")
                                    fewBoxTitle = "تعداد جعبه";
                                std.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = fewBoxTitle;
                            }

                            // Data is registered before the variable checks, so the designer shows
                            // the current pruned tables next to the design's own layout.
                            stiReport1.RegData(std);
                            // Each variable is added only when the loaded design lacks it. Designs
                            // saved by the other branches already carry them and keep their own
                            // definitions, while designs without them gain them.
                            if (stiReport1.Dictionary.Variables["MandehHesab"] == null)
                                stiReport1.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "MandehHesab", "مانده حساب", typeof(System.String), "", false);
                            if (stiReport1.Dictionary.Variables["MandehHesabTafkiki"] == null)
                                stiReport1.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "MandehHesabTafkiki", "مانده حساب تفکیکی", typeof(System.String), "", false);
                            if (stiReport1.Dictionary.Variables["TotalPriceText"] == null)
                                stiReport1.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "TotalPriceText", "مبلغ حروفی فاکتور", typeof(System.String), "", false);
                            if (stiReport1.Dictionary.Variables["MandehHesabShow"] == null)
                                stiReport1.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "MandehHesabShow", "نمایش مانده حساب", typeof(System.Boolean), "true", false);
                            if (stiReport1.Dictionary.Variables["MandehHesabTafkikiShow"] == null)
                                stiReport1.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "MandehHesabTafkikiShow", "نمایش تفکیک مانده حساب از بدهی فاکتور", typeof(System.Boolean), "true", false);
                            stiReport1.Dictionary.Synchronize();
                            // Modal designer; because of DontAskSaveReport, the question below is
                            // the only save prompt.
                            stiReport1.Design(true, this);
                            // Answering No discards the designer's edits, which exist only in the
                            // in-memory report.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file takes the stored name, and the blob
                                    // replaces the one on the re-read record, so Update writes
                                    // back under the same key and name.
                                    string savePath = Application.StartupPath + "\\Report\\" + poName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(savePath));
                                    stiReport1.Save(savePath);
                                    myPO.StiReportFileStream = File.ReadAllBytes(savePath);
                                    File.Delete(savePath);

                                    int rowAffectedCount = 0;
                                    // The row count comes back through the out parameter.
                                    m_StiUserReportDA.Update(myPO, out rowAffectedCount);
                                    if (rowAffectedCount != 0)
                                        //Show Msg
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                }
                                catch (Exception exp)
                                {
                                    XtraMessageBox.Show(exp.Message);
                                }
                                // Only the grid is refreshed: replacing a blob does not change the
                                // list of names, so the lookup is left as it is.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }
                        catch (Exception exp)
                        {
                            // Catches failures in loading, pruning, registering data or running
                            // the designer for this design.
                            XtraMessageBox.Show(exp.Message);
                        }
                    }
                    break;

                //حدف یک گزارش
                case 2:
                    // The same focused-row guard as the redesign branch; nothing happens without a
                    // real data row.
                    int fRowHandle = gridView1.FocusedRowHandle;
                    if (fRowHandle != GridControl.InvalidRowHandle && fRowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(fRowHandle))
                    {
                        string key = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string repName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        // First existence check, made before asking for confirmation.
                        MODEL.DATA.StiUserReportDATA myPO = m_StiUserReportDA.GetByReportName(key, repName);
                        if (myPO == null)
                        {
                            //Show Msg
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            break;
                        }


                        // Answering No leaves everything unchanged.
                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Checked again after the dialog, because another user may delete the
                            // design while the confirmation is open.
                            if (m_StiUserReportDA.GetByReportName(key, repName) == null)
                            {
                                //Show Msg
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                break;
                            }

                            // The result of Delete is not examined; the refresh below shows the
                            // database's actual state.
                            m_StiUserReportDA.Delete(key, repName);
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            //LookUp
                            //Remove
                            lookUpEdit_ActiveReport.Properties.DataSource = null;//شرط برای رفرش شدن
                            DataSet reportDS = new DataSet();
                            reportDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                            DataRow drAdd2 = reportDS.Tables["stiUserReportDT"].NewRow();
                            drAdd2["ReportKey"] = reportKey;
                            drAdd2["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            reportDS.Tables["stiUserReportDT"].Rows.InsertAt(drAdd2, 0);

                            lookUpEdit_ActiveReport.Properties.DataSource = reportDS.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            string DefaultLookUpString = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // A saved choice naming the deleted design is not reselected. For
                            // example, with saved "A" and deleted "A", row 0 is selected instead,
                            // and EditValueChanged then stores that name for this machine.
                            if (DefaultLookUpString != "" && SafeFarsiStr(DefaultLookUpString) != SafeFarsiStr(repName))
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultLookUpString);
                            else
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(reportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                        }
                    }
                    break;

                //درج یک گزارش جدید
                case 3:
                    // Import branch; Report is the folder the open dialog starts in.
                    string path = Application.StartupPath + "\\Report";
                    if (Directory.Exists(path) == false)
                    {
                        // A failure to create the folder is reported, but the dialog still opens.
                        try
                        {
                            Directory.CreateDirectory(path);
                        }
                        catch (Exception exp)
                        {
                            XtraMessageBox.Show(this, exp.Message);
                        }
                    }

                    // Set up to choose one existing .mrt file, with file names validated by the
                    // dialog.
                    xtraOpenFileDialog1.InitialDirectory = path;
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;


                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // SafeFileName is the bare file name without its folder, and it becomes
                        // the stored ReportName.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            break;
                        }

                        // The limit counts the extension; a 47-character name plus ".mrt" is 51
                        // characters and is rejected.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            break;
                        }

                        // The record is built like the new-design record, except that the name is
                        // the chosen file name.
                        MODEL.DATA.StiUserReportDATA stiUserReportDATA = new MODEL.DATA.StiUserReportDATA();

                        stiUserReportDATA.ReportKey = reportKey;
                        stiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                        stiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string shamsiTime = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        stiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(shamsiTime);
                        stiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        stiUserReportDATA.Description = this.Text;
                        string fileName = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // A read failure returns from the whole handler, so nothing is
                            // inserted.
                            stiUserReportDATA.StiReportFileStream = File.ReadAllBytes(fileName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }

                        // The file's bytes are stored as they are first, and then the designer
                        // opens on the same file.
                        if (m_StiUserReportDA.Insert(stiUserReportDATA))
                        {

                            try
                            {
                                // Here the designer works on the file on disk; no assemblies, data
                                // or variables are added in this branch.
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport stiReport1 = new Stimulsoft.Report.StiReport();
                                stiReport1.Load(xtraOpenFileDialog1.FileName);
                                stiReport1.Design(true, this);
                                // The record just inserted is re-read by key and name, and its
                                // blob is replaced with the designer's closing state. There is no
                                // save prompt, so closing the designer always stores that state.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, stiUserReportDATA.ReportName);
                                // Saved straight to a byte array, so unlike the other branches no
                                // temporary file is written.
                                importedData.StiReportFileStream = stiReport1.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);
                               
                                    // The grid is refreshed and the lookup rebuilt as after an
                                    // insert, with the saved per-machine choice kept.
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    //LookUp
                                    //Remove
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;//شرط برای رفرش شدن
                                    System.Data.DataSet reportDS = new System.Data.DataSet();
                                    reportDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                    System.Data.DataRow drAdd2 = reportDS.Tables["stiUserReportDT"].NewRow();
                                    drAdd2["ReportKey"] = reportKey;
                                    drAdd2["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    reportDS.Tables["stiUserReportDT"].Rows.InsertAt(drAdd2, 0);

                                    lookUpEdit_ActiveReport.Properties.DataSource = reportDS.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    string DefaultLookUpString = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (DefaultLookUpString != "")
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultLookUpString);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(reportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                            catch (Exception exp)
                            {
                                // Catches failures from the designer, the re-read, the update or
                                // the lookup rebuild; the inserted record stays.
                                XtraMessageBox.Show(exp.Message);
                            }
                        }
                    }
                    break;

                //بازسازی با گزارش پیش فرض
                case 4:
                    // The template ReportNULL\K.mrt, for report key K, is copied to a working file
                    // Report\K.mrt, which the designer opens.
                    string defaultReportFileName = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    string pathInMRT = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    string pathRepot = Application.StartupPath + "\\Report";
                    // Without the template, only the message below is shown.
                    if (File.Exists(defaultReportFileName))
                    {

                        try
                        {
                            // The access rule is added only when this branch creates the folder;
                            // an existing folder's permissions are left untouched.
                            if (Directory.Exists(pathRepot) == false)
                            {
                                Directory.CreateDirectory(pathRepot);
                                DirectorySecurity sec = Directory.GetAccessControl(pathRepot);
                                SecurityIdentifier everyone = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                
                                // Grants the built-in Users group full control, inherited by
                                // subfolders and files created in the folder.
                                FileSystemAccessRule accessRule = new FileSystemAccessRule(everyone, FileSystemRights.FullControl, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,PropagationFlags.None,AccessControlType.Allow);
                                sec.AddAccessRule(accessRule);
                                Directory.SetAccessControl(pathRepot, sec);
                            }

                            // Overwrite is true, so an earlier working copy is replaced.
                            File.Copy(defaultReportFileName, pathInMRT, true);
                            // If the name dialog is cancelled, nothing more happens and the copied
                            // working file stays in place.
                            using (RequsetStiReportFileNameForm frmSaveRepofile = new RequsetStiReportFileNameForm(reportKey))
                            if (frmSaveRepofile.ShowDialog() == DialogResult.OK)
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport stiReport3 = new Stimulsoft.Report.StiReport();
                                // Loaded from the working copy, not from the template itself.
                                stiReport3.Load(pathInMRT);
                                string[] assemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                stiReport3.ReferencedAssemblies = assemblies;

                                // The same feature-based pruning as the other design branches.
                                stiDataSet.InvoiceX_DataSet std = new stiDataSet.InvoiceX_DataSet();
                                std.DataSetName = "جداول فاکتور برگشت از خرید";

                                //مشروط کردن نمایش و عدم نمایش نام های مربوط به سریال کالا
                                if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
                                {
                                    string TableName = "اطلاعات سریال کالا";
                                    DataTableCollection dtc = std.Tables;
                                    if (dtc.Contains(TableName) && dtc.CanRemove(dtc[TableName]))
                                        dtc.Remove(TableName);
                                }

                                //در صودتی که مجوز فنی استفاده نشود باید این فیلد از جدول داده ها حذف گردد
                                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                                {
                                    std.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                                }

                                //در صورتی که وزن کالا استفاده نشود باید این فیلد از جدول داده ها حذف گردد
                                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                                {
                                    std.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                                    std.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
                                }

                                //در صورتی که مساحت کالا استفاده نشود باید این فیلدها از جدول داده ها حذف گردد
                                if (SplashForm._Kit.IndexOf("ProductArea") < 0)
                                {
                                    std.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                                    std.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                                    std.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
                                }

                                //در صورتی که تعداد جعبه استفاده نشود باید این فیلد از جدول داده ها حذف گردد
                                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                                {
                                    std.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
                                }
                                else
                                {
                                    string fewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                                    if (fewBoxTitle.Trim() == "")
                                        fewBoxTitle = "تعداد جعبه";
                                    std.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = fewBoxTitle;
                                }

                                // All five variables are added without checking, as in the
                                // new-design branch.
                                stiReport3.RegData(std);
                                stiReport3.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "MandehHesab", "مانده حساب", typeof(System.String), "", false);
                                stiReport3.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "MandehHesabTafkiki", "مانده حساب تفکیکی", typeof(System.String), "", false);
                                stiReport3.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "TotalPriceText", "مبلغ حروفی فاکتور", typeof(System.String), "", false);
                                stiReport3.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "MandehHesabShow", "نمایش مانده حساب", typeof(System.Boolean), "true", false);
                                stiReport3.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "MandehHesabTafkikiShow", "نمایش تفکیک مانده حساب از بدهی فاکتور", typeof(System.Boolean), "true", false);
                                stiReport3.Dictionary.Synchronize();
                                // Modal designer; the prompt that follows decides whether anything
                                // is stored.
                                stiReport3.Design(true, this);
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // The working copy is deleted only when the user chooses to
                                    // save.
                                    File.Delete(pathInMRT);

                                    MODEL.DATA.StiUserReportDATA stiUserReportDATA = new MODEL.DATA.StiUserReportDATA();
                                    stiUserReportDATA.ReportKey = reportKey;
                                    stiUserReportDATA.ReportName = frmSaveRepofile.myReportFileName;

                                    stiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;

                                    string shamsiTime = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    stiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(shamsiTime);
                                    stiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    stiUserReportDATA.Description = this.Text;

                                    try
                                    {
                                        // No CreateDirectory here, since the Report folder was
                                        // made earlier in this branch when it was missing.
                                        string savePath = Application.StartupPath + "\\Report\\" + frmSaveRepofile.myReportFileName;
                                        stiReport3.Save(savePath);
                                        stiUserReportDATA.StiReportFileStream = File.ReadAllBytes(savePath);
                                        File.Delete(savePath);

                                        // On success, the grid and lookup are refreshed as in the
                                        // other insert paths.
                                        if (m_StiUserReportDA.Insert(stiUserReportDATA))
                                        {
                                            gridView1.ShowLoadingPanel();
                                            RefreshGrid();
                                            //LookUp
                                            //Remove
                                            lookUpEdit_ActiveReport.Properties.DataSource = null;//شرط برای رفرش شدن
                                            System.Data.DataSet reportDS = new System.Data.DataSet();
                                            reportDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                            System.Data.DataRow drAdd2 = reportDS.Tables["stiUserReportDT"].NewRow();
                                            drAdd2["ReportKey"] = reportKey;
                                            drAdd2["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                            reportDS.Tables["stiUserReportDT"].Rows.InsertAt(drAdd2, 0);

                                            lookUpEdit_ActiveReport.Properties.DataSource = reportDS.Tables["stiUserReportDT"];
                                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                            string DefaultLookUpString = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                            if (DefaultLookUpString != "")
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultLookUpString);
                                            else
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(reportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                    }
                                    catch (Exception exp)
                                    {
                                        XtraMessageBox.Show(exp.Message);
                                    }
                                }

                            }
                        }
                        catch (Exception exp)
                        {
                            // Reports failures from copying, setting permissions, loading or
                            // designing.
                            XtraMessageBox.Show(exp.Message);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\n" + "فایل پیش فرض در مسیر نرم افزار یافت نشد");
                        break;
                    }
                    break;

                //Preview
                case 5:
                    // Previews the grid of stored designs, not a report.
                    gridView1.ShowRibbonPrintPreview();
                    break;

                //بازگشت به پیش فرض
                case 6:
                    // The reset needs an explicit Yes.
                    DialogResult dr = XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "با برگشت به پیش فرض" + " ، " + "تنظیمات مربوط به فرم" + " ، " + "به حالت اول باز میگردد" + " . " + "\n\n" + "آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (dr == DialogResult.Yes)
                    {
                        try
                        {
                            // File.Delete does not throw when the file is missing, so a reset with
                            // no saved layout still goes on.
                            File.Delete(SavedGridViewLayoutFileName);

                            File.Delete(mListLayout);

                            // Set before Close so FormClosed does not save the current state
                            // again. The next time the form opens, it uses the designer defaults.
                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception exp)
                        {
                            XtraMessageBox.Show(exp.Message);
                        }
                    }

                    break;
                    

            }
        }

        /// <summary>
        /// Saves the grid layout and window bounds, which RefreshGrid and Load read back the next
        /// time the form opens.
        /// </summary>
        private void InvoiceX_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            //جلوگیری از دوباره سیو شدن فایل
            if (_RestoreFormClick)
                return;

            //عملیات بعد از فرم بسته شدن 
            try
            {
                //عملیات بعد ار تغییرات
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When the window is maximized or minimized, RestoreBounds gives the normal-state
                // rectangle, so the file never stores the full-screen size.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // Arguments go in the order X, Y, height, width, matching the left, top, height,
                // width order in which Load reads them.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception exp)
            {
                // A failed save is only reported; the form still closes.
                XtraMessageBox.Show(this, exp.Message);
            }
        }

        /// <summary>
        /// Runs before each dropdown opens. PopulateColumns rebuilds the columns from the current
        /// data source every time, so the hiding and caption below must be applied again on each
        /// open.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit l = sender as LookUpEdit;
            if (l != null)
            {
                l.Properties.PopulateColumns();

                // Every column except ReportName is hidden, so the dropdown lists only design
                // names.
                l.Properties.Columns["ReportKey"].Visible = false;
                l.Properties.Columns["StiReportFileStream"].Visible = false;
                l.Properties.Columns["CreateDate"].Visible = false;
                l.Properties.Columns["CreateTime"].Visible = false;
                l.Properties.Columns["Description"].Visible = false;
                l.Properties.Columns["UserName"].Visible = false;
                l.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Stores the selected name for this machine. It also runs when code sets EditValue during
        /// a lookup rebuild, so each rebuild saves its chosen name. A null EditValue becomes an
        /// empty string through Convert.ToString, which the constructor treats as no saved choice.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
    }//End.........
}
