/*
 * Lets the user manage Stimulsoft report designs for one report key: create, edit, import or
 * delete them, and pick the active one. The designs are stored as byte arrays through
 * StiUserReportDA. A grid lists the stored designs and is loaded on a worker task by RefreshGrid.
 * A lookup lists the same records plus a leading default row, and its selection is saved as a
 * per-machine setting through MyPcDefaultDA. The group control's custom buttons all route to one
 * handler that switches on each button's Tag. The grid layout and the window bounds are saved to
 * per-user XML files on close and read back on load.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class InvoiceTasviyehNashodeh_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Supplies the Shamsi/Miladi conversions and the current-time value stamped on each new
        /// record.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Reads and writes the stored report records; every call passes reportKey, so only this
        /// key's designs are touched.
        /// </summary>
        private readonly StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Per-machine settings store, addressed by the lowercased host name plus a setting name.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set once in the constructor. It filters every query and insert, fills the default lookup
        /// row and prefixes the machine setting name.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the restore-to-default button, so FormClosed skips saving the layout files
        /// that button just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;

        /// <summary>
        /// Grid layout file, one per user because the current UserId is part of the name. It is
        /// read in RefreshGrid, written on close and deleted by the restore button.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\InvoiceTasviyehNashodeh_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Window bounds file, also per user. It is read in Load through ReadFromXML and written on
        /// close through CreateToXML.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + @"\InvoiceTasviyehNashodeh_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Fills the grid and the lookup with two separate queries: the grid asynchronously, the
        /// lookup synchronously. It then selects the machine's saved default design, or the default
        /// row when none is stored.
        /// </summary>
        public InvoiceTasviyehNashodeh_stiUserReportForm(string ReportKey)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            this.Text = "طراحی گزارش توسط کاربر - گزارش فاکتورهای تسویه نشده";

            // RefreshGrid hides this panel once its data arrives, so every caller shows it first.
            gridView1.ShowLoadingPanel();
            RefreshGrid();

            DataSet AllReports = new DataSet();
            // A second, independent fetch of the same records for the lookup, so adding the
            // default row does not alter the grid's table.
            AllReports = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // Without the table the lookup stays unbound and no selection is made.
            if (AllReports.Tables["stiUserReportDT"] == null) return;

            // The synthetic first row carries only ReportKey and ReportName. The rest of its
            // columns stay null, and it exists only in memory.
            DataRow newRow = AllReports.Tables["stiUserReportDT"].NewRow();
            newRow["ReportKey"] = reportKey;
            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            AllReports.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = AllReports.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // The name serves as both display and value, so EditValue holds a report name and is
            // matched against ReportName.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // The setting name joins reportKey and a fixed suffix. For example, reportKey "K" on
            // host " PC1" is looked up as host "pc1", name "K_RepDefaultName".
            string myMyZ1 = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty string means this machine has no saved choice.
            if (myMyZ1 != "")
            {
                // Setting EditValue here raises EditValueChanged, which writes the value straight
                // back to the machine setting.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myMyZ1);
            }
            else
            {
                // Row 0 is the default row inserted above, so with no saved choice the default
                // design is selected.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(AllReports.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// async void so callers can fire it and go on. It runs the query on the thread pool, and
        /// the await resumes on the UI thread before the grid is touched.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            // Moves the database read off the UI thread; the loading panel stays visible
            // meanwhile.
            var tt = await Task.Run(() => GetData());
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (tt.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = tt.Tables["stiUserReportDT"];
            // Forces the columns to be generated now, so the Columns[...] lookups below find them.
            gridControl1.ForceInitialize();
            // ReportKey and StiReportFileStream are hidden, kept out of the column chooser and
            // barred from filtering, so the user cannot bring them back.
            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // Captions are set in code. A restored layout is applied after them.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";

            try
            {
                // The saved layout is restored last, so the user's own column order and widths
                // override the defaults set above. A missing file leaves those defaults.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    this.gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs on a worker thread from RefreshGrid and only queries the data layer.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// Restores the window position and size saved on the last close, then applies the TopMost
        /// option.
        /// </summary>
        private void InvoiceTasviyehNashodeh_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int Left = 0;
            int Top = 0;
            int Height = 0;
            int Width = 0;

            // The out values stay 0 when the base-class reader finds nothing to fill them.
            ReadFromXML(mListLayout, out Left, out Top, out Height, out Width);

            // A zero or negative height or width means no usable saved bounds, so the designer
            // size is kept.
            if (Height > 0 && Width > 0)
            {
                // Negative positions are clamped. A saved Left of -8, as a maximized window can
                // report, becomes 0 and Top stays as read.
                Left = (Left < 0) ? 0 : Left;
                Top = (Top < 0) ? 0 : Top;
                this.Left = Left;
                this.Top = Top;
                this.Height = Height;
                this.Width = Width;
            }

            // TopMost is turned on when the text "TopMost" is found in SplashForm._Kit at an index
            // above zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Dispatches the group control's custom buttons by their integer Tag. Tags 0 to 6 are
        /// handled and any other value does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Convert.ToInt32 throws if a button's Tag is not convertible to an integer.
            int TagInt = Convert.ToInt32(e.Button.Properties.Tag);
            switch (TagInt)
            {
                // New design: asks for a name, opens an empty report in the designer, then stores
                // the result as a new record.
                case 0:
                    {
                        // On Cancel nothing is created or stored.
                        using (RequsetStiReportFileNameForm frm = new RequsetStiReportFileNameForm(reportKey))
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // A static Stimulsoft setting that suppresses the designer's own save
                            // prompt for every report in the process. The form handles saving
                            // itself.
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            Stimulsoft.Report.StiReport nReport = new Stimulsoft.Report.StiReport();
                            // The same assembly list is set in cases 0, 1 and 4, presumably so
                            // that report scripts can compile against EllaLin.dll. Keep the
                            // three lists identical.
                            nReport.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            InvoiceTasvieh_DataSet myData = new InvoiceTasvieh_DataSet();
                            myData.DataSetName = "جدول فاکتورهای تسویه نشده";
                            // Registering the dataset lets the designer's dictionary offer its
                            // tables as data sources.
                            nReport.RegData(myData);
                            nReport.Compile();
                            nReport.Render();
                            // Adds an empty string variable with no category. It is added
                            // unconditionally here because the report is new.
                            nReport.Dictionary.Variables.Add("", "InvoiceType", "نوع فاکتور", typeof(string), "", false);
                            // Synchronize refreshes the dictionary so the registered dataset and
                            // the new variable appear in the designer.
                            nReport.Dictionary.Synchronize();
                            // Modal: the code below runs only after the designer window closes,
                            // and it saves whatever state the report is in.
                            nReport.Design(true, this);
                            StiUserReportDATA objDATA = new StiUserReportDATA();
                            objDATA.ReportKey = reportKey;
                            // The entered name gets the extension, so "Sales" is stored as
                            // "Sales.mrt".
                            objDATA.ReportName = frm.myReportFileName + ".mrt";
                            objDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            // The date goes to Shamsi and back to Miladi through CommonDA before
                            // it is stored.
                            string ShamsiNow = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            objDATA.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiNow);
                            objDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            objDATA.Description = this.Text;
                            try
                            {
                                // Stimulsoft saves to a path, so the layout goes through a
                                // temporary .mrt under Report, is read back as bytes for the
                                // database, and is deleted again. A missing Report folder is
                                // created first.
                                string MyReportPath = Application.StartupPath + "\\Report\\" + frm.myReportFileName + ".mrt";
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(MyReportPath));
                                nReport.Save(MyReportPath);
                                objDATA.StiReportFileStream = File.ReadAllBytes(MyReportPath);
                                File.Delete(MyReportPath);
                                // When Insert reports false nothing is refreshed and no message is
                                // shown.
                                if (m_StiUserReportDA.Insert(objDATA))
                                {
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    // The lookup is unbound before rebinding, so it picks up the
                                    // new table with the default row again at index 0.
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet AllReports = new DataSet();
                                    AllReports = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow newRow = AllReports.Tables["stiUserReportDT"].NewRow();
                                    newRow["ReportKey"] = reportKey;
                                    newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    AllReports.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = AllReports.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    // Same default-selection rule as the constructor: a saved
                                    // machine choice wins, otherwise the default row.
                                    string myMyZ1 = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (myMyZ1 != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myMyZ1);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(AllReports.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }
                        break;
                    }
                // Edit: loads the focused record's stored bytes into the designer and, if the user
                // confirms, writes the saved design back to that record.
                case 1:
                    {
                        int rowNumber = gridView1.FocusedRowHandle;
                        // Focused handles equal to int.MinValue or -2147483646 are skipped, and so
                        // is any handle IsDataRow rejects, such as a group row.
                        if (rowNumber != int.MinValue && rowNumber != -2147483646)
                        {
                            if (gridView1.IsDataRow(rowNumber))
                            {
                                // Key and name are read as display text from the focused row and
                                // used to fetch a fresh copy of the record, not the grid's cached
                                // bytes.
                                string ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                                string ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                                var q1 = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                                // A null result means the record no longer exists. The grid is
                                // reloaded so it drops the row.
                                if (q1 == null)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }

                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport nReport = new Stimulsoft.Report.StiReport();

                                try
                                {
                                    // Any failure from here to the designer, including bytes that
                                    // do not parse as a report, is caught below and only shown as
                                    // a message.
                                    nReport.Load(q1.StiReportFileStream);
                                    nReport.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
							InvoiceTasvieh_DataSet myData = new InvoiceTasvieh_DataSet();
							myData.DataSetName = "جدول فاکتورهای تسویه نشده";
							nReport.RegData(myData);
							// A stored design may already hold InvoiceType from when it was
							// created, so the variable is added only if it is absent and never
							// duplicated.
							if (nReport.Dictionary.Variables["InvoiceType"] == null)
								nReport.Dictionary.Variables.Add("", "InvoiceType", "نوع فاکتور", typeof(string), "", false);
							nReport.Dictionary.Synchronize();
                                    nReport.Design(true, this);
                                    // Asked after the designer closes. Yes is the default button,
                                    // and No discards all designer changes.
                                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        try
                                        {
                                            // The stored ReportName already carries its extension,
                                            // so the temporary file keeps the record's own name.
                                            string MyReportPath = Application.StartupPath + "\\Report\\" + ReportName;
                                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(MyReportPath));
                                            nReport.Save(MyReportPath);
                                            q1.StiReportFileStream = File.ReadAllBytes(MyReportPath);
                                            File.Delete(MyReportPath);
                                            int EffectedRow = 0;
                                            // Update reports a count through its out parameter,
                                            // and the next check reads it.
                                            m_StiUserReportDA.Update(q1, out EffectedRow);
                                            // Any nonzero count shows the changed-by-another-user
                                            // warning; zero shows nothing.
                                            if (EffectedRow != 0)
                                            {
                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                        }
                                        // The grid is reloaded after a Yes answer even when saving
                                        // threw.
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }
                            }
                        }
                        break;
                    }
                // Delete: confirms, checks again that the record still exists, deletes it, then
                // rebuilds the grid and the lookup.
                case 2:
                    {
                        int rowNumber = gridView1.FocusedRowHandle;
                        if (rowNumber != int.MinValue && rowNumber != -2147483646)
                        {
                            if (gridView1.IsDataRow(rowNumber))
                            {
                                string ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                                string ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                                var q1 = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                                // First existence check, before the user is asked anything.
                                if (q1 == null)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }
                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // Checked again after the confirmation, because another user
                                    // may have deleted the record while the dialog was open.
                                    q1 = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                                    if (q1 == null)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        return;
                                    }
                                    // The return value is not read; the grid and the lookup are
                                    // rebuilt regardless.
                                    m_StiUserReportDA.Delete(ReportKey, ReportName);
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet AllReports = new DataSet();
                                    AllReports = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow newRow = AllReports.Tables["stiUserReportDT"].NewRow();
                                    newRow["ReportKey"] = reportKey;
                                    newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    AllReports.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = AllReports.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    string myMyZ1 = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    // If the saved default is the design just deleted, the lookup
                                    // falls back to the default row. For example, with saved
                                    // "A.mrt" and "A.mrt" deleted, row 0 is selected.
                                    if (myMyZ1 != "" && (SafeFarsiStr(myMyZ1) != SafeFarsiStr(ReportName)))
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myMyZ1);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(AllReports.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                            }
                        }
                        break;
                    }
                // Import: stores an .mrt file chosen from disk as a new record, opens it in the
                // designer, then writes the designer's result back to that record.
                case 3:
                    {
                        string UserPath = Application.StartupPath + "\\Report";
                        // If creating the folder fails, the error is shown but the open dialog
                        // still starts there.
                        if (!Directory.Exists(UserPath))
                        {
                            try
                            {
                                Directory.CreateDirectory(UserPath);
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                            }
                        }

                        // Only one existing .mrt file can be picked. RestoreDirectory puts the
                        // process's current directory back after the dialog closes.
                        xtraOpenFileDialog1.InitialDirectory = UserPath;
                        xtraOpenFileDialog1.Filter = @"Report Files(*.mrt)|*.mrt";
                        xtraOpenFileDialog1.FileName = "";
                        xtraOpenFileDialog1.CheckFileExists = true;
                        xtraOpenFileDialog1.ValidateNames = true;
                        xtraOpenFileDialog1.RestoreDirectory = true;
                        xtraOpenFileDialog1.Multiselect = false;
                        if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            // A null SafeFileName ends the import before anything is stored.
                            if (xtraOpenFileDialog1.SafeFileName == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                                return;
                            }
                            // Imported file names over 50 characters are rejected and the import
                            // stops. The limit guards the ReportName value that is stored
                            // as-is, extension included.
                            if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                return;
                            }
                            StiUserReportDATA q1 = new StiUserReportDATA();
                            q1.ReportKey = reportKey;
                            // The bare file name, extension included, becomes ReportName and later
                            // the lookup value.
                            q1.ReportName = xtraOpenFileDialog1.SafeFileName;
                            q1.UserId = HomePageForm.CurrentUser_Data.UserId;
                            string ShamsiNow = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            q1.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiNow);
                            q1.CreateTime = m_CommonDA.CurrentTimeLong();
                            q1.Description = this.Text;
                            string myFile = xtraOpenFileDialog1.FileName;
                            // The imported file is stored as raw bytes before it is opened in the
                            // designer. Changes made in that designer session are written back to
                            // the database record once it closes.
                            try
                            {
                                // An unreadable file stops the import with its error message, and
                                // no record is created.
                                q1.StiReportFileStream = File.ReadAllBytes(myFile);
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                                return;
                            }
                            // On a false Insert the designer never opens.
                            if (m_StiUserReportDA.Insert(q1))
                            {
                                try
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    Stimulsoft.Report.StiReport nReport = new Stimulsoft.Report.StiReport();
                                    // The designer opens the file on disk, not the stored bytes.
                                    // Both hold the same content at this point.
                                    nReport.Load(xtraOpenFileDialog1.FileName);
                                    nReport.Design(true, this);
                                    // Re-reads the just-inserted record. If it is gone by then,
                                    // the null reference throws inside this try and only the
                                    // message is shown.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, q1.ReportName);
                                    // Serialized straight to bytes, so no temporary file is
                                    // needed, unlike the other save paths.
                                    importedData.StiReportFileStream = nReport.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet AllReports = new DataSet();
                                    AllReports = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow newRow = AllReports.Tables["stiUserReportDT"].NewRow();
                                    newRow["ReportKey"] = reportKey;
                                    newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    AllReports.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = AllReports.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    string myMyZ1 = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (myMyZ1 != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myMyZ1);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(AllReports.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                                catch (Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }
                            }
                        }
                        break;
                    }
                // New design from a shipped template: copies ReportNULL\<reportKey>.mrt into
                // Report, adds the standard variables, opens the designer, then stores the result
                // under the entered name.
                case 4:
                    {
                        // Both paths are named after reportKey. For example, key "K" uses
                        // ReportNULL\K.mrt as the template and Report\K.mrt as the working copy.
                        string AdrNullReport = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                        string AdrReport = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";

                        string UserPath = Application.StartupPath + "\\Report";
                        // Without the template file only a message is shown and nothing is
                        // created.
                        if (File.Exists(AdrNullReport))
                        {
                            try
                            {
                                // The access rule is added only when this code creates the folder.
                                // An existing folder keeps its permissions.
                                if (!Directory.Exists(UserPath))
                                {
                                    Directory.CreateDirectory(UserPath);
                                    // BuiltinUsersSid is the local Users group, so every local
                                    // user gets full control of the folder.
                                    SecurityIdentifier everyone = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                    DirectorySecurity sec = Directory.GetAccessControl(UserPath);
                                    // Both inheritance flags pass the rule down to the subfolders
                                    // and files created in the folder later.
                                    FileSystemAccessRule rule = new FileSystemAccessRule(
                                    everyone, FileSystemRights.FullControl, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                                    PropagationFlags.None, AccessControlType.Allow);
                                    sec.AddAccessRule(rule);
                                    Directory.SetAccessControl(UserPath, sec);
                                }
                                // Overwrites any working copy left in Report by an earlier run.
                                File.Copy(AdrNullReport, AdrReport, true);

                                using (RequsetStiReportFileNameForm frm = new RequsetStiReportFileNameForm(reportKey))
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    Stimulsoft.Report.StiReport nReport = new Stimulsoft.Report.StiReport();
                                    // Loaded from the copy, so the template in ReportNULL is never
                                    // modified.
                                    nReport.Load(AdrReport);
                                    nReport.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
							InvoiceTasvieh_DataSet myData = new InvoiceTasvieh_DataSet();
							myData.DataSetName = "جدول فاکتورهای تسویه نشده";
							nReport.RegData(myData);
							// Adds InvoiceType with no category and 14 variables under one shared
							// category: two bools defaulting to "true", one Image and eleven
							// strings, all with empty values.
							nReport.Dictionary.Variables.Add("", "InvoiceType", "نوع فاکتور", typeof(string), "", false);
							nReport.Dictionary.Variables.Add("مشخصات شخصی خودمان", "ShowMySpec", "نمایش مشخصات شخصی خودمان", typeof(bool), "true", false);
							nReport.Dictionary.Variables.Add("مشخصات شخصی خودمان", "HasArm", "نمایش آرم", typeof(bool), "true", false);
							nReport.Dictionary.Variables.Add("مشخصات شخصی خودمان", "MyArm", "آرم", typeof(Image), "", false);
							nReport.Dictionary.Variables.Add("مشخصات شخصی خودمان", "MyState", "استان", typeof(string), "", false);
							nReport.Dictionary.Variables.Add("مشخصات شخصی خودمان", "MyAddress", "آدرس", typeof(string), "", false);
							nReport.Dictionary.Variables.Add("مشخصات شخصی خودمان", "MyTel", "تلفن", typeof(string), "", false);
							nReport.Dictionary.Variables.Add("مشخصات شخصی خودمان", "MySabtNumber", "شناسه ثبت / شماره ملی", typeof(string), "", false);
							nReport.Dictionary.Variables.Add("مشخصات شخصی خودمان", "MyCity", "شهر", typeof(string), "", false);
							nReport.Dictionary.Variables.Add("مشخصات شخصی خودمان", "MyFax", "فکس", typeof(string), "", false);
							nReport.Dictionary.Variables.Add("مشخصات شخصی خودمان", "MyEconomicCode", "کد اقتصادی", typeof(string), "", false);
							nReport.Dictionary.Variables.Add("مشخصات شخصی خودمان", "MyPostalCode", "کد پستی", typeof(string), "", false);
							nReport.Dictionary.Variables.Add("مشخصات شخصی خودمان", "MyMobile", "موبایل", typeof(string), "", false);
							nReport.Dictionary.Variables.Add("مشخصات شخصی خودمان", "MyName", "نام", typeof(string), "", false);
							nReport.Dictionary.Variables.Add("مشخصات شخصی خودمان", "MyAliasName", "نام مستعار", typeof(string), "", false);
							nReport.Dictionary.Synchronize();
                                    // Modal; the copy is deleted only after the designer closes,
                                    // while the loaded report stays in memory.
                                    nReport.Design(true, this);
                                    // The working copy is removed before saving, so the save below
                                    // writes a fresh file under the user's chosen name.
                                    File.Delete(AdrReport);

                                    StiUserReportDATA objDATA = new StiUserReportDATA();
                                    objDATA.ReportKey = reportKey;
                                    // The name is stored as entered, with no .mrt appended, unlike
                                    // the new-design path.
                                    objDATA.ReportName = frm.myReportFileName;
                                    objDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string ShamsiNow = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    objDATA.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiNow);
                                    objDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    objDATA.Description = this.Text;
                                    // The temporary file under Report is read back as bytes and
                                    // deleted, as in the other save paths.
                                    string myAdres = Application.StartupPath + "\\Report\\" + frm.myReportFileName;
                                    nReport.Save(myAdres);
                                    objDATA.StiReportFileStream = File.ReadAllBytes(myAdres);
                                    File.Delete(myAdres);
                                    // The refresh and reselection below match the new-design path
                                    // and run only when Insert reports true.
                                    if (m_StiUserReportDA.Insert(objDATA))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet AllReports = new DataSet();
                                        AllReports = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow newRow = AllReports.Tables["stiUserReportDT"].NewRow();
                                        newRow["ReportKey"] = reportKey;
                                        newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        AllReports.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = AllReports.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        string myMyZ1 = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (myMyZ1 != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myMyZ1);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(AllReports.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Errors from the folder, ACL, copy, designer or save steps all
                                // end here as a plain message.
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                            return;
                        }
                        break;
                    }
                // Opens DevExpress's ribbon print preview of the grid as currently shown: its
                // columns, filter and grouping.
                case 5:
                    {
                        gridView1.ShowRibbonPrintPreview();
                        break;
                    }
                // Restore to default: deletes both layout files and closes the form, so the next
                // open uses the designer layout and default bounds.
                case 6:
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " + "\n\n" + "آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo,
                                                                   MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                // File.Delete does not throw when the file is missing, so an
                                // absent layout file is not an error here.
                                File.Delete(SavedGridViewLayoutFileName);
                                File.Delete(mListLayout);
                                // Must be set before Close, because FormClosed runs during Close
                                // and would otherwise write the layouts back.
                                _RestoreFormClick = true;
                                this.Close();
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Saves the grid layout and the window bounds for the next open, unless the restore button
        /// just deleted them.
        /// </summary>
        private void InvoiceTasviyehNashodeh_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;

            try
            {
                this.gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When minimized or maximized, RestoreBounds gives the normal-state rectangle, so
                // the saved size is never a maximized or minimized one.
                Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // Written through the base-class writer. The argument order is X, Y, Height,
                // Width, the same order ReadFromXML returns in Load.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs each time the lookup opens. It regenerates the popup columns from the bound table
        /// and shows only ReportName.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit edit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (edit != null)
            {
                // PopulateColumns rebuilds the columns from the data source, so the hiding and
                // captions below must be redone on each popup.
                edit.Properties.PopulateColumns();
                // The default row has nulls in all these columns, and the saved records would show
                // their raw bytes and metadata, so only the name remains visible.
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
        /// Saves the selected design name as this machine's default for reportKey. The constructor
        /// and every refresh read it back.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on every change, including changes made in code. A null EditValue becomes an
            // empty string, which later reads as no saved default.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
