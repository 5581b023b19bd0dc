/*
 * Lets a user keep several Stimulsoft report designs for one report key in the database, and
 * choose which one is active on each machine. The constructor starts an async load of the grid and
 * fills a lookup with the stored designs plus a placeholder row at index 0. The group-control
 * buttons then create, edit, delete, import or start a design from a shipped template. Each of
 * these writes the design bytes through StiUserReportDA and then reloads both the grid and the
 * lookup. Every change of the lookup's choice is written to a per-host setting. The grid layout
 * and window bounds are restored on Load and saved on close, per user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Font = System.Drawing.Font;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class InvoiceTolid_T_FromFormul_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        #region "Variable" 

        /// <summary>
        /// Data-access objects created once in the constructor and used by every handler:
        /// m_StiUserReportDA for the design rows, m_MyPcDefaultDA for the per-host active-design
        /// name, and m_CommonDA for the date and time conversions.
        /// </summary>
        CommonDA m_CommonDA;
        StiUserReportDA m_StiUserReportDA;
        MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Key of the report family these designs belong to. It filters every query, is stamped on
        /// every inserted row and prefixes the per-host setting name; for example, key K gives the
        /// setting K_RepDefaultName.
        /// </summary>
        string reportKey;
        /// <summary>
        /// Set only by the restore button, so that FormClosed skips writing again the layout files
        /// that were just deleted.
        /// </summary>
        bool _RestoreFormClick;
        /// <summary>
        /// Both layout paths end with the current user id, so each user of the machine restores
        /// their own grid layout and window bounds.
        /// </summary>
        string SavedGridViewLayoutFileName;
        string mListLayout;

        #endregion

        #region "Open / Close"
        public InvoiceTolid_T_FromFormul_stiUserReportForm(string ReportKey)
        {
            // The paths are built before InitializeComponent and before the first RefreshGrid,
            // which reads SavedGridViewLayoutFileName once its query finishes.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceTolid_T_FromFormul_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceTolid_T_FromFormul_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            InitializeComponent();

            this.m_CommonDA = new CommonDA();
            this.m_StiUserReportDA = new StiUserReportDA();
            this.m_MyPcDefaultDA = new MyPcDefaultDA();

            reportKey = ReportKey;

            // Text is set before RefreshGrid because RefreshGrid copies it into the grid caption,
            // and new records later store it as their Description.
            this.Text = "طراحی گزارش توسط کاربر - فاکتور تولید طبق فرمول";
            // RefreshGrid hides this loading panel once its background query returns; every caller
            // in this form pairs the two calls in this order.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void and not awaited, so the constructor goes on to query the
            // lookup data while the grid query runs on a worker thread.
            this.RefreshGrid();

            #region "تنظیم کاربر فعال گزارش"

            DataSet ds = new DataSet();
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // Without the expected table the constructor returns early and the lookup stays
            // unbound.
            if (ds.Tables["stiUserReportDT"] == null) return;
            // A placeholder row with only ReportKey and ReportName set is put at index 0, so the
            // lookup offers it first even when no designs are stored. The same rebuild is repeated
            // after each successful insert or delete below.
            DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // ValueMember is the name, not a key, so EditValue and the stored per-host default
            // both hold report names.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The active design is stored per machine; the host name is trimmed and lower-cased,
            // so MYPC and mypc share one setting.
            string m_ActiveUserReport = m_MyPcDefaultDA.GetStringByName((System.Net.Dns.GetHostName().Trim().ToLower()), reportKey + "_RepDefaultName");

            // An empty setting selects the placeholder name from row 0. Assigning EditValue raises
            // EditValueChanged, which writes the selected name back to the setting.
            if (m_ActiveUserReport != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_ActiveUserReport);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }

            #endregion
        }

        /// <summary>
        /// Loads the design list for reportKey on a thread-pool task. After the await, back on the
        /// UI thread, it binds the list to the grid, hides the internal columns and sets captions.
        /// Any saved layout is applied last, so it overrides the defaults set here.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;

            // Only GetData runs off the UI thread; every grid access comes after the await.
            var RefreshGridAsyncTask = Task<DataSet>.Run(() =>
            {
                return this.GetData();
            });

            DataSet DS_Data = await RefreshGridAsyncTask;
            gridView1.HideLoadingPanel();

            // A failed query has shown its message and left no table; the grid stays empty.
            if (DS_Data.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = DS_Data.Tables["stiUserReportDT"];
            // ForceInitialize makes the grid build its columns from the new source now, so the
            // Columns lookups below find them.
            gridControl1.ForceInitialize();

            // ReportKey and StiReportFileStream stay hidden, and the user can neither show nor
            // filter them; the design bytes are never displayed.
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
            // A layout file that fails to load is reported, and the grid keeps the settings made
            // above.
            try
            {
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    this.gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }

        /// <summary>
        /// Runs on the worker thread started by RefreshGrid, so it touches only reportKey and the
        /// data-access object, never a control.
        /// </summary>
        private DataSet GetData()
        {
            return this.m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// Restores the saved window bounds. ReadFromXML returns them through out parameters in the
        /// order left, top, height, width, which matches the order CreateToXML writes on close.
        /// </summary>
        private void InvoiceTolid_T_FromFormul_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int m_Top = 0;
            int m_Left = 0;
            int m_Height = 0;
            int m_Width = 0;

            ReadFromXML(mListLayout, out m_Left, out m_Top, out m_Height, out m_Width);
            // The bounds are applied only when height and width are both positive. A negative left
            // or top is clamped, so a saved left of -8 becomes 0 while the saved size is kept.
            if (m_Height > 0 && m_Width > 0)
            {
                this.Left = (m_Left < 0) ? 0 : m_Left;
                this.Top = (m_Top < 0) ? 0 : m_Top;
                this.Height = m_Height;
                this.Width = m_Width;
            }

            // TopMost is turned on when an ordinal search of the kit string finds "TopMost" at an
            // index above 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        #endregion

        #region "groupControlClick"

        /// <summary>
        /// Dispatches on the clicked button's Tag: 0 new, 1 edit, 2 delete, 3 import a file, 4
        /// start from the shipped template, 5 print preview, 6 restore defaults. Any other value
        /// does nothing. Each branch that changes the stored designs then reloads the grid and
        /// rebuilds the lookup, so both show the new list.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Convert.ToInt32 turns a null Tag into 0, which runs the New branch; a non-numeric
            // tag throws.
            int m_Tag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (m_Tag)
            {
                case 0:  //New
                    // The using statement disposes the naming dialog however it closes, and only
                    // OK goes on to create a design.
                    using (RequsetStiReportFileNameForm NewFileFrm = new RequsetStiReportFileNameForm(reportKey))
                    if (NewFileFrm.ShowDialog() == DialogResult.OK)
                    {
                        // DontAskSaveReport is set to true before each designer session in this
                        // handler.
                        StiDesigner.DontAskSaveReport = true;
                        StiReport stiReport = new StiReport();

                        // These assemblies are the references the report script compiles against,
                        // and a script that calls code in EllaLin.dll needs that entry.
                        stiReport.ReferencedAssemblies = new string[] {
                            "System.Dll",
                            "System.Drawing.Dll",
                            "System.Windows.Forms.Dll",
                            "System.Data.Dll",
                            "System.Xml.Dll",
                            "Stimulsoft.Controls.Dll",
                            "Stimulsoft.Base.Dll",
                            "Stimulsoft.Report.Dll",
                            "EllaLin.dll"};

                        // A fresh typed dataset supplies the table and column schema that the
                        // designer's dictionary shows. The name given here is the dataset name
                        // registered with the report below.
                        stiDataSet.InvoiceTolid_T_FromFormul_DataSet ds = new stiDataSet.InvoiceTolid_T_FromFormul_DataSet();
                        ds.DataSetName = "جداول فاکتور تولید طبق فرمول";

                        #region " Hide some model and stiDataSet based Controls"
                         
                        // When the kit string does not contain ProductFanniCode, that column is
                        // removed from both invoice tables before RegData, so the designer never
                        // lists it.
                        if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                        {
                            ds.Tables["اطلاعات فاکتور"].Columns.Remove("ProductFanniCode");
                            ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                        }
                        #endregion

                        // Order matters here: the data is registered before Synchronize so the
                        // dictionary is built from these tables, and all of it happens before
                        // Design opens.
                        stiReport.RegData(ds);
                        stiReport.Compile();
                        stiReport.Render();
                        stiReport.Dictionary.Synchronize();
                        stiReport.Design(true, this);

                        // The record is built after the designer returns, so it holds the design
                        // as the user left it there.
                        StiUserReportDATA stiUserReport_Data = new StiUserReportDATA();
                        stiUserReport_Data.ReportKey = this.reportKey;
                        stiUserReport_Data.ReportName = NewFileFrm.myReportFileName;
                        stiUserReport_Data.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // DateTime.Now goes through a Shamsi string and back again through
                        // CommonDA. CreateDate stores the result of that round trip, not Now
                        // directly.
                        string m_Date = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        stiUserReport_Data.CreateDate = m_CommonDA.ShamsiToMiladi(m_Date);
                        stiUserReport_Data.CreateTime = m_CommonDA.CurrentTimeLong();
                        stiUserReport_Data.Description = this.Text;
                        try
                        {
                            // The file under StartupPath\Report is only a buffer: the design is
                            // saved, read back as bytes for StiReportFileStream, then deleted.
                            // CreateDirectory does nothing when the folder already exists.
                            string filename = System.Windows.Forms.Application.StartupPath + "\\Report\\" + NewFileFrm.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filename));
                            stiReport.Save(filename);
                            stiUserReport_Data.StiReportFileStream = System.IO.File.ReadAllBytes(filename);
                            System.IO.File.Delete(filename);

                            // The grid and lookup are reloaded only when Insert reports success.
                            // An exception from saving, reading or inserting is shown, and nothing
                            // is reloaded.
                            if (this.m_StiUserReportDA.Insert(stiUserReport_Data))
                            {
                                this.gridView1.ShowLoadingPanel();
                                this.RefreshGrid();

                                // The data source is cleared before the rebuilt table is assigned,
                                // so the lookup rebinds to the fresh list with the placeholder at
                                // index 0.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;

                                DataSet ds1 = new DataSet();
                                ds1 = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow dr = ds1.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                ds1.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = ds1.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string m_ActiveUserReport = m_MyPcDefaultDA.GetStringByName((System.Net.Dns.GetHostName().Trim().ToLower()), reportKey + "_RepDefaultName");

                                if (m_ActiveUserReport != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_ActiveUserReport);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds1.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }

                        }
                        catch (Exception exp)
                        {
                            XtraMessageBox.Show(exp.Message);
                        }
                    }
                    break;

                case 1:  //Edit
                    // Both sentinel handle values are rejected, and IsDataRow must also hold, so a
                    // group row gives no report to edit.
                    int m_FocusedRowHandle = gridView1.FocusedRowHandle;
                    if (m_FocusedRowHandle != System.Int32.MinValue && m_FocusedRowHandle != -2147483646)
                    {
                        if (gridView1.IsDataRow(m_FocusedRowHandle))
                        {
                            // The key and name come from the focused row's display text, including
                            // the hidden ReportKey column. The stored record is then fetched
                            // again, so the designer opens the current bytes, not the grid's copy.
                            String m_ReportKey = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            String m_ReportName = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                            StiUserReportDATA stiUserReport_Data = this.m_StiUserReportDA.GetByReportName(m_ReportKey, m_ReportName);
                            // A null record means the row was removed after the grid loaded. The
                            // user is told and the grid is reloaded instead of opening the
                            // designer.
                            if (stiUserReport_Data == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                this.RefreshGrid();
                                break;
                            }

                            StiDesigner.DontAskSaveReport = true;
                            StiReport stiReport = new StiReport();
                            try
                            {
                                // Unlike the New branch, this loads the stored design first and
                                // neither compiles nor renders it before opening.
                                stiReport.Load(stiUserReport_Data.StiReportFileStream);

                                // These are the same references as in the New branch. They are
                                // assigned after Load, so they replace whatever list the stored
                                // design carried.
                                stiReport.ReferencedAssemblies = new string[] {
                                    "System.Dll",
                                    "System.Drawing.Dll",
                                    "System.Windows.Forms.Dll",
                                    "System.Data.Dll",
                                    "System.Xml.Dll",
                                    "Stimulsoft.Controls.Dll",
                                    "Stimulsoft.Base.Dll",
                                    "Stimulsoft.Report.Dll",
                                    "EllaLin.dll"};

                                stiDataSet.InvoiceTolid_T_FromFormul_DataSet ds = new stiDataSet.InvoiceTolid_T_FromFormul_DataSet();
                                ds.DataSetName = "جداول فاکتور تولید طبق فرمول";

                                // The same ProductFanniCode filter as in the New branch, so with
                                // the same kit string an edited design sees the columns it was
                                // created with.
                                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                                {
                                    ds.Tables["اطلاعات فاکتور"].Columns.Remove("ProductFanniCode");
                                    ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                                }

                                stiReport.RegData(ds);
                                stiReport.Dictionary.Synchronize();

                                stiReport.Design(true, this);

                                // The design is saved back only if the user answers Yes after the
                                // designer closes; No leaves the stored bytes unchanged.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    try
                                    {
                                        // The existing name is reused for the buffer file, so the
                                        // row keeps its ReportName and the update changes only
                                        // StiReportFileStream.
                                        string filename = System.Windows.Forms.Application.StartupPath + "\\Report\\" + m_ReportName;
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filename));
                                        stiReport.Save(filename);
                                        stiUserReport_Data.StiReportFileStream = System.IO.File.ReadAllBytes(filename);
                                        System.IO.File.Delete(filename);

                                        int CountRowsAffected = 0;
                                        this.m_StiUserReportDA.Update(stiUserReport_Data, out CountRowsAffected);
                                        if (CountRowsAffected != 0)
                                        {
                                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        }
                                    }
                                    catch (Exception exp)
                                    {
                                        XtraMessageBox.Show(exp.Message);
                                    }
                                    // The grid reloads after a Yes answer whether or not the
                                    // update succeeded.
                                    gridView1.ShowLoadingPanel();
                                    this.RefreshGrid();
                                }
                            }
                            catch (Exception exp)
                            {
                                XtraMessageBox.Show(exp.Message);
                            }
                        }
                    }
                    break;

                case 2:  //Delete
                    // The same row checks as in Edit: both sentinel handles are rejected and the
                    // row must be a data row.
                    m_FocusedRowHandle = gridView1.FocusedRowHandle;
                    if (m_FocusedRowHandle != System.Int32.MinValue && m_FocusedRowHandle != -2147483646)
                    {
                        if (gridView1.IsDataRow(m_FocusedRowHandle))
                        {
                            String m_ReportKey = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            String m_ReportName = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                            StiUserReportDATA stiUserReport_Data = this.m_StiUserReportDA.GetByReportName(m_ReportKey, m_ReportName);
                            if (stiUserReport_Data == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                this.RefreshGrid();
                                break;
                            }

                            // Existence is checked again after the confirmation, because the
                            // dialog can stay open while another user deletes the same design.
                            if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                            {
                                if (m_StiUserReportDA.GetByReportName(m_ReportKey, m_ReportName) == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    this.RefreshGrid();
                                    break;
                                }

                                // Delete takes the key and name pair read from the grid row, the
                                // same pair used for every lookup of a design.
                                m_StiUserReportDA.Delete(m_ReportKey, m_ReportName);
                                this.gridView1.ShowLoadingPanel();
                                this.RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;

                                DataSet ds = new DataSet();
                                ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string m_ActiveUserReport = m_MyPcDefaultDA.GetStringByName((System.Net.Dns.GetHostName().Trim().ToLower()), reportKey + "_RepDefaultName");

                                // If the deleted design was this machine's default, the
                                // placeholder at row 0 is selected instead. For example, with
                                // default A.mrt, deleting A.mrt selects the placeholder, and
                                // EditValueChanged stores it as the new default.
                                if (m_ActiveUserReport != "" && SafeFarsiStr(m_ActiveUserReport) != SafeFarsiStr(m_ReportName))
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_ActiveUserReport);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                    }
                    break;

                case 3:  //BrowseFile
                    // Imports an .mrt file chosen from disk. The dialog starts in
                    // StartupPath\Report, which is created first when missing; if creating it
                    // fails, the error is shown and the dialog still opens.
                    string m_Folder = System.Windows.Forms.Application.StartupPath + "\\Report";
                    if (!System.IO.Directory.Exists(m_Folder))
                    {
                        try
                        {
                            System.IO.Directory.CreateDirectory(m_Folder);
                        }
                        catch (Exception exp)
                        {
                            XtraMessageBox.Show(this, exp.Message);
                        }
                    }

                    xtraOpenFileDialog1.InitialDirectory = m_Folder;

                    // Only .mrt files are offered, one at a time, and the chosen file must exist.
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";

                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;

                    if (xtraOpenFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        // SafeFileName holds only the chosen file's name and extension, and it
                        // becomes the stored ReportName.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            break;
                        }

                        // Names longer than 50 characters are rejected, and the import stops.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            break;
                        }

                        StiUserReportDATA stiUserReport_Data = new StiUserReportDATA();
                        stiUserReport_Data.ReportKey = this.reportKey;
                        stiUserReport_Data.ReportName = xtraOpenFileDialog1.SafeFileName;
                        stiUserReport_Data.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string m_Date = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        stiUserReport_Data.CreateDate = m_CommonDA.ShamsiToMiladi(m_Date);
                        stiUserReport_Data.CreateTime = m_CommonDA.CurrentTimeLong();
                        stiUserReport_Data.Description = this.Text;
                        string filename = xtraOpenFileDialog1.FileName;
                        // The file's bytes are read before the insert, so the stored copy is the
                        // file exactly as chosen. The designer then opens on the file on disk, and
                        // changes made there are written back to the database once it closes.
                        try
                        {
                            stiUserReport_Data.StiReportFileStream = System.IO.File.ReadAllBytes(filename);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            // An unreadable file ends the whole handler with return, before
                            // anything is inserted.
                            return;
                        }

                        if (this.m_StiUserReportDA.Insert(stiUserReport_Data))
                        {
                            try
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport stiReport = new StiReport();
                                stiReport.Load(xtraOpenFileDialog1.FileName);
                                stiReport.Design(true, this);
                                // The inserted row is read back by reportKey and the imported
                                // name, then updated with SaveToByteArray. The database therefore
                                // holds the design as the designer left it, not only the file as
                                // imported.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, stiUserReport_Data.ReportName);
                                importedData.StiReportFileStream = stiReport.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);

                                this.gridView1.ShowLoadingPanel();
                                this.RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;

                                DataSet ds = new DataSet();
                                ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";


                                string m_ActiveUserReport = m_MyPcDefaultDA.GetStringByName((System.Net.Dns.GetHostName().Trim().ToLower()), reportKey + "_RepDefaultName");

                                if (m_ActiveUserReport != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_ActiveUserReport);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception exp)
                            {
                                XtraMessageBox.Show(exp.Message);
                            }
                        }
                    }
                    break;

                case 4:
                    // Template branch: StartupPath\ReportNULL\<reportKey>.mrt is the shipped
                    // template, copied to StartupPath\Report\<reportKey>.mrt. A missing template
                    // only shows a message.
                    m_Folder = System.Windows.Forms.Application.StartupPath + "\\ReportNULL\\" + this.reportKey + ".mrt";
                    string m_Folder1 = System.Windows.Forms.Application.StartupPath + "\\Report\\" + this.reportKey + ".mrt";
                    string m_Folder2 = System.Windows.Forms.Application.StartupPath + "\\Report";

                    if (System.IO.File.Exists(m_Folder))
                    {
                        try
                        {
                            // When this branch has to create the Report folder, the built-in Users
                            // group gets full control on it, inherited by its subfolders and
                            // files.
                            if (!System.IO.Directory.Exists(m_Folder2))
                            {
                                System.IO.Directory.CreateDirectory(m_Folder2);

                                var SID = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                System.Security.AccessControl.DirectorySecurity folderSecurity = System.IO.Directory.GetAccessControl(m_Folder2);
                                System.Security.AccessControl.FileSystemAccessRule newRule = new System.Security.AccessControl.FileSystemAccessRule(
                                    SID,
                                    System.Security.AccessControl.FileSystemRights.FullControl,
                                    System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit,
                                    System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);

                                folderSecurity.AddAccessRule(newRule);
                                System.IO.Directory.SetAccessControl(m_Folder2, folderSecurity);
                            }

                            // The copy overwrites any earlier copy of the template at the same
                            // path.
                            System.IO.File.Copy(m_Folder, m_Folder1, true);
                            
                            using (RequsetStiReportFileNameForm NewFileFrm2 = new RequsetStiReportFileNameForm(this.reportKey))
                            if (NewFileFrm2.ShowDialog() == DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport stiReport = new StiReport();
                                // The design is loaded from the copy, then given the same
                                // references and filtered dataset as a new design, without
                                // compiling or rendering it.
                                stiReport.Load(m_Folder1);

                                stiReport.ReferencedAssemblies = new string[] {
                                    "System.Dll",
                                    "System.Drawing.Dll",
                                    "System.Windows.Forms.Dll",
                                    "System.Data.Dll",
                                    "System.Xml.Dll",
                                    "Stimulsoft.Controls.Dll",
                                    "Stimulsoft.Base.Dll",
                                    "Stimulsoft.Report.Dll",
                                    "EllaLin.dll"};

                                stiDataSet.InvoiceTolid_T_FromFormul_DataSet ds = new stiDataSet.InvoiceTolid_T_FromFormul_DataSet();
                                ds.DataSetName = "جداول فاکتور تولید طبق فرمول";

                                #region " Hide some model and stiDataSet based Controls"
                                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                                {
                                    ds.Tables["اطلاعات فاکتور"].Columns.Remove("ProductFanniCode");
                                    ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                                }
                                #endregion

                                stiReport.RegData(ds);
                                stiReport.Dictionary.Synchronize();

                                stiReport.Design(true, this);

                                // Only a Yes answer stores a design. The copy is deleted, the
                                // design is saved under the chosen name as a buffer file, that
                                // file is read into the record and deleted, and then the record is
                                // inserted.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    System.IO.File.Delete(m_Folder1);

                                    StiUserReportDATA stiUserReport_Data = new StiUserReportDATA();
                                    stiUserReport_Data.ReportKey = this.reportKey;
                                    stiUserReport_Data.ReportName = NewFileFrm2.myReportFileName;
                                    stiUserReport_Data.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string m_Date = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                    stiUserReport_Data.CreateDate = m_CommonDA.ShamsiToMiladi(m_Date);
                                    stiUserReport_Data.CreateTime = m_CommonDA.CurrentTimeLong();
                                    stiUserReport_Data.Description = this.Text;
                                    string filename = System.Windows.Forms.Application.StartupPath + "\\Report\\" + NewFileFrm2.myReportFileName;
                                    stiReport.Save(filename);
                                    stiUserReport_Data.StiReportFileStream = System.IO.File.ReadAllBytes(filename);
                                    System.IO.File.Delete(filename);

                                    if (this.m_StiUserReportDA.Insert(stiUserReport_Data))
                                    {
                                        // The reload and the lookup rebuild run only after a
                                        // successful Insert, as in the New branch.
                                        this.gridView1.ShowLoadingPanel();
                                        this.RefreshGrid();

                                        lookUpEdit_ActiveReport.Properties.DataSource = null;

                                        DataSet ds1 = new DataSet();
                                        ds1 = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow dr = ds1.Tables["stiUserReportDT"].NewRow();
                                        dr["ReportKey"] = reportKey;
                                        dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        ds1.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

                                        lookUpEdit_ActiveReport.Properties.DataSource = ds1.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                        string m_ActiveUserReport = m_MyPcDefaultDA.GetStringByName((System.Net.Dns.GetHostName().Trim().ToLower()), reportKey + "_RepDefaultName");

                                        if (m_ActiveUserReport != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_ActiveUserReport);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds1.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception exp)
                        {
                            XtraMessageBox.Show(exp.Message);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        break;
                    }
                    break;

                // Opens the grid's own ribbon print preview of the listed designs; the database is
                // not touched.
                case 5: //Print-Preview
                    gridView1.ShowRibbonPrintPreview();
                    break;

                case 6: //Restore Form Click
                    // Restore defaults deletes both layout files, sets the flag and closes the
                    // form, so the next opening uses the designer layout and the default bounds.
                    // File.Delete does not throw for a file that does not exist.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {
                            System.IO.File.Delete(this.SavedGridViewLayoutFileName);
                            System.IO.File.Delete(this.mListLayout);

                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception exp)
                        {
                            XtraMessageBox.Show(exp.Message);
                        }
                    }
                    break;

                default:
                    break;
            }
        }
        #endregion

        #region "SaveLayout"
        /// <summary>
        /// Saves the grid layout and window bounds on close, unless the restore button closed the
        /// form; writing them then would bring back the files it just deleted.
        /// </summary>
        private void InvoiceTolid_T_FromFormul_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When the form is maximized or minimized, RestoreBounds gives the normal-state
                // rectangle. A maximized form therefore still saves its last normal size and
                // position.
                Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // The arguments go in the order X, Y, Height, Width, which is the order
                // ReadFromXML returns them in Load.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }
        #endregion

        #region "User Report Form Generator"
        /// <summary>
        /// Runs each time the drop-down is about to open. The columns are regenerated from the
        /// current data source, which the handlers replace after every change. Every column except
        /// ReportName is then hidden, and that one gets a caption.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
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
        /// Fires on every EditValue change, including the assignments made while the lookup is
        /// rebuilt. It stores the chosen name under the same host-based key the loaders read, so
        /// the choice persists for this machine and reportKey.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString((System.Net.Dns.GetHostName().Trim().ToLower()), reportKey + "_RepDefaultName", SafeFarsiStr(System.Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
        #endregion
    }

}
