/*
 * Manages the report designs stored in the database under one report key: a grid lists them, a
 * lookup selects the design that is active on this computer, and the report designer creates,
 * edits, imports or restores them. The constructor fills the grid in the background through
 * RefreshGrid and fills the lookup synchronously, adding an extra first row that stands for the
 * default design. The toolbar handler picks an action from the clicked button's tag. Each branch
 * that changes the stored set reloads both the grid and the lookup, then reselects this computer's
 * saved active name. Grid layout and window bounds go to per-user XML files on close and are read
 * back on load, unless the restore-to-default button has just deleted them and closed the form.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;
using System.Net;
using System.Data;
using DevExpress.XtraGrid;
using System.IO;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System.Xml;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class KitchenJustPrintInvoiceNumber_stiUserReportForm : Welvevik.WinUI.Forms.StiUserReport.MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Data-access objects are created once in the constructor and shared by every handler.
        /// m_CommonDA supplies date and time conversions, m_StiUserReportDA finds, inserts, updates
        /// and deletes stored designs, and m_MyPcDefaultDA reads and writes per-computer settings.
        /// </summary>
        CommonDA m_CommonDA;
        StiUserReportDA m_StiUserReportDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// The key passed to the constructor. Every design query, the default template path and the
        /// per-computer setting name ("&lt;key&gt;_RepDefaultName") are built from it.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the restore-to-default button, just before Close. It makes FormClosed skip
        /// saving, which would otherwise write the layout files that were just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;
        /// <summary>
        /// The user id is appended so each user keeps a separate grid layout. Field initializers
        /// run before the constructor body, so the current user must already be set when this form
        /// is created.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\KitchenJustPrintInvoiceNumber_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Window position and size file for the same user, read in Load and written in FormClosed.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\KitchenJustPrintInvoiceNumber_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        public KitchenJustPrintInvoiceNumber_stiUserReportForm(string ReportKey)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            // The title is reused as the grid caption and stored as the Description of every
            // design created from this form.
            this.Text = "طراحی گزارش توسط کاربر - چاپ برگه شماره فاکتور برای مشتری با سربرگ نام آشپزخانه";
            // RefreshGrid hides this panel once its query returns. Being async, it gives control
            // back at its first await, so the lookup setup below runs while the grid query is
            // still in flight.
            gridView1.ShowLoadingPanel();
            RefreshGrid();

            #region Report
            // A separate synchronous query feeds the lookup, so the lookup does not share the
            // grid's table.
            DataSet dt = new DataSet();
            dt = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table, the constructor stops here and the lookup stays unbound.
            if (dt.Tables["stiUserReportDT"] == null) return;

            // This row carries only the key and a name and stands for the default design.
            // Inserting it at index 0 makes it the first option and the fallback selection.
            DataRow dr = dt.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            dt.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = dt.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // ValueMember is ReportName, so EditValue holds a design name. That name is exactly
            // what the per-computer setting stores and compares.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The setting is keyed by the trimmed, lower-cased host name, so the active design is
            // remembered per computer rather than per user.
            string ActiveReport = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty setting falls back to row 0, the default-design row. Setting EditValue
            // raises EditValueChanged, which writes the chosen name back to the setting.
            if (ActiveReport != "") lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReport);
            else lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dt.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            #endregion
        }

        /// <summary>
        /// Rebinds the grid from a fresh query. Callers show the loading panel first and this
        /// method hides it.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            // The query runs on a thread-pool thread so the window stays responsive. The code
            // after the await resumes on the UI thread, because await captures the WinForms
            // synchronization context.
            DataSet dt = await Task.Run(() => { return GetData(); });
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (dt.Tables["stiUserReportDT"] == null) return;
            // Columns are generated from the table. ForceInitialize makes them exist before they
            // are looked up by name below; a renamed column would throw there.
            gridControl1.DataSource = dt.Tables["stiUserReportDT"];
            gridControl1.ForceInitialize();

            // The key and the stored file bytes are hidden and locked out of the column chooser
            // and filtering.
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

            // The user's saved layout is applied last, on top of the defaults set above. A missing
            // file keeps the defaults, and an unreadable one shows its error without stopping the
            // form.
            try
            {
                if (File.Exists(SavedGridViewLayoutFileName)) gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message); }
        }
        /// <summary>
        /// Runs on the background thread started by RefreshGrid. It only calls data access and
        /// touches no control.
        /// </summary>
        DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// Restores the window rectangle saved by FormClosed.
        /// </summary>
        private void KitchenJustPrintInvoiceNumber_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int Left = 0, Top = 0, Height = 0, Width = 0;
            ReadFromXML(mListLayout, out Left, out Top, out Height, out Width);
            // A zero height or width, as when no saved file gives values, keeps the designer size.
            // A negative position is clamped, for example Left -20 becomes 0.
            if (Height > 0 && Width > 0)
            {
                this.Left = Left < 0 ? 0 : Left;
                this.Top = Top < 0 ? 0 : Top;
                this.Height = Height;
                this.Width = Width;
            }

            // The form stays on top only when "TopMost" is found in SplashForm._Kit at an index
            // greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) { this.TopMost = true; }
        }

        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The clicked button's Tag selects one of the cases 0 to 6; any other number does
            // nothing. Convert.ToInt32 turns a null Tag into 0, which is the add branch.
            int buttonID = Convert.ToInt32(e.Button.Properties.Tag);
            switch (buttonID)
            {
                #region 0 > Add New Report
                // Asks for a file name, builds an empty report over the kitchen data set, opens
                // the designer, then stores the result as a new record.
                case 0:
                    using (RequsetStiReportFileNameForm RequsetStiReportFileNameFrm = new RequsetStiReportFileNameForm(reportKey))
                    if (RequsetStiReportFileNameFrm.ShowDialog() == DialogResult.OK)
                    {
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport sti = new Stimulsoft.Report.StiReport();
                        // These assemblies are referenced by the report when it compiles scripts
                        // and expressions; the edit and restore branches set the same list.
                        sti.ReferencedAssemblies = new String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        // A fresh typed data set whose listed columns are removed, so they never
                        // show in the designer's data dictionary. The edit and restore branches
                        // remove the same four columns.
                        Welvevik.WinUI.Forms.stiDataSet.Kitchen_DataSet data = new stiDataSet.Kitchen_DataSet();
                        data.DataSetName = "جدول اطلاعات آشپزخانه";
                        data.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerId");
                        data.Tables["اطلاعات طرف حساب"].Columns.Remove("Mandeh");
                        data.Tables["اطلاعات فاکتور"].Columns.Remove("PlaceId");
                        data.Tables["اطلاعات فاکتور"].Columns.Remove("KitchenId");
                        sti.RegData(data);
                        sti.Compile();
                        sti.Render();
                        // Adds a string variable named KitchenName so a design can place the
                        // kitchen name in its header.
                        sti.Dictionary.Variables.Add("", "KitchenName", "نام آشپزخانه", typeof(string), "", false);
                        // Synchronize rebuilds the report dictionary from the data registered
                        // above, so the designer lists its tables and columns.
                        sti.Dictionary.Synchronize();
                        // Design(true, this) opens the designer modally. This method resumes only
                        // after the designer closes and then saves whatever sti holds.
                        sti.Design(true, this);

                        StiUserReportDATA stiData = new StiUserReportDATA();
                        stiData.ReportKey = reportKey;
                        // The ".mrt" extension is appended here, so the stored name matches the
                        // names the grid shows.
                        stiData.ReportName = RequsetStiReportFileNameFrm.myReportFileName + ".mrt";
                        stiData.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // CreateDate is produced by converting today to a Shamsi string and back
                        // through CommonDA.
                        string CurrentDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        stiData.CreateDate = m_CommonDA.ShamsiToMiladi(CurrentDate);
                        stiData.CreateTime = m_CommonDA.CurrentTimeLong();
                        stiData.Description = this.Text;

                        try
                        {
                            // The report is saved to a file under the startup Report folder, read
                            // back as bytes and deleted, so the database record holds the only
                            // kept copy.
                            string myNewFilePath = Application.StartupPath + @"\Report\" + RequsetStiReportFileNameFrm.myReportFileName + ".mrt";
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(myNewFilePath));
                            sti.Save(myNewFilePath);
                            stiData.StiReportFileStream = File.ReadAllBytes(myNewFilePath);
                            File.Delete(myNewFilePath);
                            // Grid and lookup are reloaded only when Insert reports success. A
                            // failed insert leaves both as they were.
                            if (m_StiUserReportDA.Insert(stiData))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                // The old data source is dropped before the fresh table, again
                                // headed by the default-design row, is bound.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dt = new DataSet();
                                dt = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow dr = dt.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dt.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = dt.Tables["stiUserReportDT"];

                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                // Reselects this computer's saved design, or row 0 when no name is
                                // saved.
                                string ActiveReport = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (ActiveReport != "") lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReport);
                                else lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dt.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                        catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message); }
                    }
                    break;
                #endregion

                #region 1 > Edit Report
                // Opens the focused design in the designer and, if the user agrees, writes the
                // changed file back.
                case 1:
                    int rowHandle1 = gridView1.FocusedRowHandle;
                    // Int32.MinValue means no row is focused and the auto-filter row holds no
                    // design. IsDataRow then also excludes group rows.
                    if (rowHandle1 != System.Int32.MinValue && rowHandle1 != GridControl.AutoFilterRowHandle)
                    {
                        if (gridView1.IsDataRow(rowHandle1))
                        {
                            // The key and name shown in the row are used to fetch the record
                            // again. A null result means another user deleted it, and the grid is
                            // reloaded to show that.
                            string reportKey0 = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string reportName0 = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                            StiUserReportDATA dt = m_StiUserReportDA.GetByReportName(reportKey0, reportName0);
                            if (dt == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            Stimulsoft.Report.StiReport sti = new Stimulsoft.Report.StiReport();
                            try
                            {
                                // The designer gets the same data set and assemblies as a new
                                // design. KitchenName is added only when absent, so editing a
                                // design twice does not add it twice.
                                sti.Load(dt.StiReportFileStream);
                                sti.ReferencedAssemblies = new String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                Welvevik.WinUI.Forms.stiDataSet.Kitchen_DataSet data = new stiDataSet.Kitchen_DataSet();
                                data.DataSetName = "جدول اطلاعات آشپزخانه";
                                data.Tables["اطلاعات طرف حساب"].Columns.Remove("Mandeh");
                                data.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerId");
                                data.Tables["اطلاعات فاکتور"].Columns.Remove("PlaceId");
                                data.Tables["اطلاعات فاکتور"].Columns.Remove("KitchenId");
                                sti.RegData(data);  
                                if (sti.Dictionary.Variables["KitchenName"] == null)
                                    sti.Dictionary.Variables.Add("", "KitchenName", "نام آشپزخانه", typeof(string), "", false);
                                sti.Dictionary.Synchronize();
                                sti.Design(true, this);
                                // Saving happens only on Yes. The file is written locally under
                                // the report name, read back into the record and deleted.
                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    try
                                    {
                                        string myLocalFilePath = Application.StartupPath + @"\Report\" + reportName0;
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(myLocalFilePath));
                                        sti.Save(myLocalFilePath);

                                        dt.StiReportFileStream = File.ReadAllBytes(myLocalFilePath);
                                        File.Delete(myLocalFilePath);

                                        // A nonzero out value from Update is taken as a change
                                        // made by another user, and the form shows a message
                                        // asking to close and reopen it.
                                        int rowsReturned = 0;
                                        m_StiUserReportDA.Update(dt, out rowsReturned);
                                        if (rowsReturned != 0) DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                    catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message); }
                                    // The grid is reloaded after a Yes even when saving threw, so
                                    // it reflects what the database now holds.
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                }
                            }
                            catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message); }
                        }
                    }
                    break;
                #endregion

                #region 2 > Delete
                // Deletes the focused design after confirmation, then reloads the grid and the
                // lookup.
                case 2:
                    int rowHandle2 = gridView1.FocusedRowHandle;
                    if (rowHandle2 != System.Int32.MinValue && rowHandle2 != GridControl.AutoFilterRowHandle)
                    {
                        if (gridView1.IsDataRow(rowHandle2))
                        {
                            string reportKey0 = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string reportName0 = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                            StiUserReportDATA dt = m_StiUserReportDA.GetByReportName(reportKey0, reportName0);
                            if (dt == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            // Existence is checked before and again after the confirmation,
                            // because another user may delete the record while the question is
                            // open.
                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                if (m_StiUserReportDA.GetByReportName(reportKey0, reportName0) == null)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }
                                m_StiUserReportDA.Delete(reportKey0, reportName0);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dt2 = new DataSet();
                                dt2 = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow dr = dt2.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dt2.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = dt2.Tables["stiUserReportDT"];

                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string ActiveReport = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                // If the saved active name is the design just deleted, the
                                // selection falls back to row 0. For example, deleting "A.mrt"
                                // while "A.mrt" is active selects the default row, and
                                // EditValueChanged stores that.
                                if (ActiveReport != "" && SafeFarsiStr(ActiveReport) != SafeFarsiStr(reportName0))
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReport);
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dt2.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                    }
                    break;
                #endregion

                #region 3 > Load From File
                // Imports an existing .mrt file as a new record, then opens it in the designer.
                case 3:
                    String CurrentReportPath = Application.StartupPath + @"\Report";
                    // A failure to create the folder is only shown; the dialog still opens.
                    if (!Directory.Exists(CurrentReportPath))
                    {
                        try
                        {
                            Directory.CreateDirectory(CurrentReportPath);
                        }
                        catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message); }
                    }
                    // Starts in the Report folder and allows one existing .mrt file to be picked.
                    xtraOpenFileDialog1.InitialDirectory = CurrentReportPath;
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;

                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        //report file name is empty
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }
                        //report file name length is ultra long
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }

                        StiUserReportDATA dt = new StiUserReportDATA();
                        dt.ReportKey = reportKey;
                        dt.ReportName = xtraOpenFileDialog1.SafeFileName;
                        dt.UserId = HomePageForm.CurrentUser_Data.UserId;
                        String CurrentDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        dt.CreateDate = m_CommonDA.ShamsiToMiladi(CurrentDate);
                        dt.CreateTime = m_CommonDA.CurrentTimeLong();
                        dt.Description = this.Text;
                        string fileNameWithPath = xtraOpenFileDialog1.FileName;
                        // A file that cannot be read ends the import before anything is inserted.
                        try
                        {
                            dt.StiReportFileStream = File.ReadAllBytes(fileNameWithPath);
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                            return;
                        }

                        // After the insert, the same file is opened in the designer; no data set
                        // or variable is registered in this branch.
                        if (m_StiUserReportDA.Insert(dt))
                        {
                            try
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport sti = new Stimulsoft.Report.StiReport();
                                sti.Load(xtraOpenFileDialog1.FileName);
                                sti.Design(true, this);
                                // The stored record is fetched again by name and its bytes
                                // replaced with the designer's current report, so changes made in
                                // the designer are kept.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, dt.ReportName);
                                importedData.StiReportFileStream = sti.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);

                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dt2 = new DataSet();
                                dt2 = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow dr = dt2.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dt2.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = dt2.Tables["stiUserReportDT"];

                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string ActiveReport = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (ActiveReport != "") lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReport);
                                else lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dt2.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
                #endregion

                #region 4 > Restore Default Report
                // Copies the shipped template from the ReportNULL folder into the Report folder,
                // overwriting any earlier copy, opens it in the designer and stores it under a new
                // name.
                case 4:
                    string SourceFileWithPath = Application.StartupPath + @"\ReportNULL\" + reportKey + ".mrt";
                    string DestinationFileWithPath = Application.StartupPath + @"\Report\" + reportKey + ".mrt";
                    string DestinationPath = Application.StartupPath + @"\Report";
                    if (File.Exists(SourceFileWithPath))
                    {
                        try
                        {
                            // When the Report folder is created here, the built-in Users group
                            // gets full control. The rule is inherited by the folder's subfolders
                            // and files.
                            if (!Directory.Exists(DestinationPath))
                            {
                                Directory.CreateDirectory(DestinationPath);
                                var sid = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                var directorySecurity = System.IO.Directory.GetAccessControl(DestinationPath);
                                var accessRule = new System.Security.AccessControl.FileSystemAccessRule(sid, System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit, System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
                                directorySecurity.AddAccessRule(accessRule);
                                System.IO.Directory.SetAccessControl(DestinationPath, directorySecurity);
                            }

                            File.Copy(SourceFileWithPath, DestinationFileWithPath, true);

                            // The new design name is asked for only after the template has been
                            // copied.
                            using (RequsetStiReportFileNameForm RequsetStiReportFileNameFrm = new RequsetStiReportFileNameForm(reportKey))
                            if (RequsetStiReportFileNameFrm.ShowDialog() == DialogResult.OK)
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport sti = new Stimulsoft.Report.StiReport();
                                sti.Load(DestinationFileWithPath);
                                sti.ReferencedAssemblies = new String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                Welvevik.WinUI.Forms.stiDataSet.Kitchen_DataSet data = new stiDataSet.Kitchen_DataSet();
                                data.DataSetName = "جدول اطلاعات آشپزخانه";
                                data.Tables["اطلاعات طرف حساب"].Columns.Remove("Mandeh");
                                data.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerId");
                                data.Tables["اطلاعات فاکتور"].Columns.Remove("PlaceId");
                                data.Tables["اطلاعات فاکتور"].Columns.Remove("KitchenId");
                                sti.RegData(data);                            
                                // KitchenName is added without checking first, unlike the edit
                                // branch.
                                sti.Dictionary.Variables.Add("", "KitchenName", "نام آشپزخانه", typeof(string), "", false);
                                sti.Dictionary.Synchronize();
                                sti.Design(true, this);

                                // On Yes, the template copy is deleted and the design is saved
                                // under the entered name, read into the record as bytes and
                                // deleted.
                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    File.Delete(DestinationFileWithPath);

                                    StiUserReportDATA dt = new StiUserReportDATA();
                                    dt.ReportKey = reportKey;
                                    // The name is stored exactly as entered; no extension is
                                    // appended in this branch.
                                    dt.ReportName = RequsetStiReportFileNameFrm.myReportFileName;
                                    dt.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    String CurrentDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    dt.CreateDate = m_CommonDA.ShamsiToMiladi(CurrentDate);
                                    dt.CreateTime = m_CommonDA.CurrentTimeLong();
                                    dt.Description = this.Text;

                                    string myNewFilePath = Application.StartupPath + @"\Report\" + RequsetStiReportFileNameFrm.myReportFileName;
                                    sti.Save(myNewFilePath);
                                    dt.StiReportFileStream = File.ReadAllBytes(myNewFilePath);
                                    File.Delete(myNewFilePath);

                                    // Grid and lookup are reloaded only after a successful insert,
                                    // as in the add branch.
                                    if (m_StiUserReportDA.Insert(dt))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet dt2 = new DataSet();
                                        dt2 = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow dr = dt2.Tables["stiUserReportDT"].NewRow();
                                        dr["ReportKey"] = reportKey;
                                        dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        dt2.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = dt2.Tables["stiUserReportDT"];

                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                        string ActiveReport = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (ActiveReport != "") lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReport);
                                        else lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dt2.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                            }

                        }
                        catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message); }
                    }
                    else
                    {
                        // Without the template file nothing is copied or opened, and only a
                        // message is shown.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                    break;
                #endregion

                #region 5 > Print List
                // Shows a print preview of the grid's list of designs.
                case 5:
                    gridView1.ShowRibbonPrintPreview();
                    break;
                #endregion   

                #region 6 > Restore To Default
                // Deletes both per-user layout files and closes the form. The next open then uses
                // the designer defaults. File.Delete does not throw for a missing file.
                case 6:
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            // The flag must be set before Close, because FormClosed runs inside
                            // Close and would otherwise write both files again.
                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message); }
                    }
                    break;
                    #endregion
            }
        }

        /// <summary>
        /// Saves the grid layout and window rectangle for the next Load, except after
        /// restore-to-default.
        /// </summary>
        private void KitchenJustPrintInvoiceNumber_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // RestoreBounds is used when the form is maximized or minimized, so the next open
                // gets the normal-size rectangle rather than the full screen.
                System.Drawing.Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex) { DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message); }
        }

        /// <summary>
        /// Columns are regenerated from the current data source each time the list opens. The
        /// source is replaced after every add, delete or import.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit ActiveReport = sender as DevExpress.XtraEditors.LookUpEdit;
            if (ActiveReport != null)
            {
                ActiveReport.Properties.PopulateColumns();
                // Only the design name stays visible in the drop-down; these lookups by name
                // assume the table's column set.
                ActiveReport.Properties.Columns["ReportKey"].Visible = false;
                ActiveReport.Properties.Columns["StiReportFileStream"].Visible = false;
                ActiveReport.Properties.Columns["CreateDate"].Visible = false;
                ActiveReport.Properties.Columns["CreateTime"].Visible = false;
                ActiveReport.Properties.Columns["Description"].Visible = false;
                ActiveReport.Properties.Columns["UserName"].Visible = false;
                ActiveReport.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Every change of selection is stored as this computer's active design under
        /// "&lt;key&gt;_RepDefaultName". That includes the assignments made in the constructor and
        /// in the handlers above.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

    }
}
