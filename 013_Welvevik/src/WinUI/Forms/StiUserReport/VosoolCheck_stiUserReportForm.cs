/*
 * Keeps Stimulsoft report designs for one report key as byte arrays in the database, lists them in
 * a grid and lets the user pick the active design for this computer. The constructor loads the
 * grid in the background through RefreshGrid and GetData. It also fills the lookup from a second
 * query, with a placeholder row on top, and selects the name stored for this host. The group
 * control's custom-button handler switches on each button's Tag to create, edit, delete, import or
 * template-start a design, preview the grid or reset the layout. Each write path gets the design's
 * bytes (mostly through a temporary file under the Report folder), inserts or updates the row,
 * then rebuilds both grid and lookup. Load and FormClosed read and write the window bounds and
 * grid layout files, and _RestoreFormClick tells FormClosed to skip that after a reset.
 */
using System;
using System.IO;
using System.Data;
using System.ComponentModel;
using System.Security;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Form for one report key: the grid lists the stored designs, the bottom lookup picks the
    /// active one, and the group control's custom buttons run the design actions.
    /// </summary>
    public class VosoolCheck_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        //-------------------------------------------
        // Class-level objects
        Welvevik.MODEL.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Reads, inserts, updates and deletes design rows; lists are fetched by report key, single
        /// rows by report key plus report name.
        /// </summary>
        Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Stores per-computer settings; this form reads and writes one entry named reportKey +
        /// "_RepDefaultName" under the lowercased host name.
        /// </summary>
        Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set once in the constructor; every list query, the placeholder row and the setting name
        /// depend on it. The edit action declares a local of the same name that hides it inside
        /// that block.
        /// </summary>
        private string reportKey;

        /// <summary>
        /// Set only by the reset action just before Close, so FormClosed skips saving and the
        /// deleted layout files stay deleted.
        /// </summary>
        private bool _RestoreFormClick = false;
        /// <summary>
        /// Built at construction from the splash layout folder and the current user id; for user id
        /// 7 the name ends in Customer_stiUserReportFormGridView7.xml. Holds the grid layout
        /// written on close and restored after each grid load.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\Customer_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Same folder and user id; holds the window position and size written by CreateToXML on
        /// close and read by ReadFromXML on load.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + @"\Customer_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Null unless designer components are added; Dispose only disposes it when set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        //-------------------------------------------
        public VosoolCheck_stiUserReportForm(string ReportKey)
        {

            // Must run first: it wires the handlers, including EditValueChanged, before the lookup
            // is given a value below.
            InitializeComponent();

            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
            // Must be assigned before RefreshGrid, whose background query reads it.
            reportKey = ReportKey;

            // Set before RefreshGrid, which copies this text into the grid caption; it also
            // becomes the Description of every new design row.
            this.Text = "طراحی گزارش توسط کاربر - گزارش چکها";
            // RefreshGrid hides this panel once its query finishes.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void and returns at its first await, so the lookup below is
            // filled by a second, synchronous query while the grid query is still running.
            RefreshGrid();
            //--------------------------------------------------
            DataSet dataset = new DataSet();
            // A result set separate from the grid's, so the placeholder row added below never
            // appears in the grid.
            dataset = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // Without the table the constructor stops here and the lookup stays unbound.
            if (dataset.Tables["stiUserReportDT"] == null) return;
            // The placeholder row carries only ReportKey and ReportName; its other columns keep
            // their defaults.
            DataRow newRow = dataset.Tables["stiUserReportDT"].NewRow();
            newRow["ReportKey"] = reportKey;
            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            // Inserted at index 0 so Rows[0] is the placeholder, which is the fallback selection
            // below.
            dataset.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = dataset.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Value and display are both the name, so EditValue is a name string and two designs
            // with the same name cannot be told apart in the lookup.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The setting is keyed by host name, trimmed and lowercased so "PC1" and "pc1" map to
            // one entry; the choice is per computer, not per user.
            string pcName = System.Net.Dns.GetHostName().Trim().ToLower();
            // For reportKey "X" the setting name is "X_RepDefaultName".
            string defaultValue = m_MyPcDefaultDA.GetStringByName(pcName, reportKey + "_RepDefaultName");
            // A stored name wins; otherwise the placeholder at row 0 is chosen.
            if (defaultValue != "")
            {
                // Assigning EditValue raises EditValueChanged, which writes the same name straight
                // back to the setting.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultValue);
            }
            else
            {
                // A computer with no saved choice starts on the placeholder, which
                // EditValueChanged then saves as its choice.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
            //--------------------------------------------------
        }



        /// <summary>
        /// مجدد پرکردن گرید
        /// بر اساس داده های بروز شده
        /// </summary>
        private async void RefreshGrid()
        {
            // Reloads the grid off the UI thread and, after the await, binds it on the UI thread,
            // hides the key and byte columns, sets captions and reapplies the saved layout. Each
            // caller shows the loading panel first, and this method hides it.
            gridView1.ViewCaption = this.Text;

            // load data into grid
            DataSet data = await Task.Run(() => GetData());

            //
            gridView1.HideLoadingPanel();
            // ForceInitialize creates the grid columns right away. The column indexers below would
            // not find them until the view had built its columns.
            // A failed query has shown its message and left no table; the grid stays empty.
            if (data.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = data.Tables["stiUserReportDT"];
            gridControl1.ForceInitialize();
            // The key and the stored design bytes are hidden, and the user can neither show them
            // again nor filter on them; these column names must match the returned table.
            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // Captions for the visible columns; a saved layout restored below can still change
            // their order, width and visibility.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";
            //

            try
            {
                // Restored after captions and visibility are set, so a saved file overrides them;
                // when no file exists the settings above remain.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                // A broken layout file only shows its message; the grid keeps the settings made
                // above.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }



        /// <summary>
        /// لود نمودن محتویات گرید
        /// </summary>
        private DataSet GetData()
        {
            // Runs on a thread-pool thread through Task.Run, so it touches no controls; it only
            // uses the data-access object and reportKey.
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// ناظر به لود شدن فرم
        /// </summary>
        private void VosoolCheck_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int left = 0;
            int top = 0;
            int _height = 0;
            int width = 0;
            ReadFromXML(mListLayout, out left, out top, out _height, out width);
            // Saved bounds are applied only when height and width are both positive; otherwise the
            // designer size from InitializeComponent stays.
            if (_height > 0 && width > 0)
            {
                // Negative coordinates are clamped, so a saved left of -8 opens at 0.
                Left = left < 0 ? 0 : left;
                Top = top < 0 ? 0 : top;
                Height = _height;
                Width = width;
            }


            // Ordinal search of the splash kit string; the index must be greater than 0, so a
            // match at the very start does not set TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }


        }

        /// <summary>
        /// ناظر به کلیک شدن دکمه های گروه کنترل
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Each custom button carries its action number in Tag: 0 new blank design, 1 edit, 2
            // delete, 3 import a file, 4 new design from the template, 5 grid preview, 6 reset
            // layout. Any other number does nothing, and a null Tag converts to 0.
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                #region << افزودن طرح از مرکز >>
                case 0:
                    {
                        // The name dialog is disposed when the block ends; the designer opens only
                        // on OK, so Cancel creates nothing.
                        using (RequsetStiReportFileNameForm objRequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                        if (objRequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                        {
                            // Static setting, so it stays set for every later designer in the
                            // process; the design is taken from the in-memory report after the
                            // designer closes.
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
                            // Assemblies the report script may reference when compiled; the edit
                            // and template actions set the same list.
                            stiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                            Welvevik.WinUI.Forms.stiDataSet.VosoolCheck_DataSet myDataSet = new Welvevik.WinUI.Forms.stiDataSet.VosoolCheck_DataSet();
                            // The edit and template actions register the data set under this same
                            // name, so designs made here see the same data source there.
                            myDataSet.DataSetName = "جدول وصول چکها";
                            stiReport.RegData(myDataSet);

                            stiReport.Compile();
                            stiReport.Render();
                            stiReport.Dictionary.Synchronize();

                            // The code after this call takes the report as the designer left it;
                            // this action saves it without asking.
                            stiReport.Design(true, this);


                            Welvevik.MODEL.DATA.StiUserReportDATA objStiUserReportDATA = new Welvevik.MODEL.DATA.StiUserReportDATA();
                            objStiUserReportDATA.ReportKey = reportKey;
                            objStiUserReportDATA.ReportName = objRequsetStiReportFileNameForm.myReportFileName;
                            objStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            // Today's date goes to Shamsi text and back through ShamsiToMiladi,
                            // and that result becomes CreateDate.
                            string ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            objStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                            objStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            objStiUserReportDATA.Description = this.Text;

                            try
                            {
                                // The report is saved to a file only to get its bytes for the
                                // database, and the file is deleted at once. The Report
                                // folder under the startup path is created first if missing. If Save
                                // throws, the message is shown without inserting anything.
                                string fileName = System.Windows.Forms.Application.StartupPath + "\\Report\\" + objRequsetStiReportFileNameForm.myReportFileName;
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(fileName));
                                stiReport.Save(fileName);
                                objStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(fileName);
                                File.Delete(fileName);

                                // Insert reports success as a bool; on false nothing is refreshed
                                // and no message is shown here.
                                if (m_StiUserReportDA.Insert(objStiUserReportDATA))
                                {
                                    gridView1.ShowLoadingPanel();
                                    // Grid and lookup are both rebuilt from fresh queries; the
                                    // lookup's source is cleared first so it rebinds to the new
                                    // table.
                                    RefreshGrid();
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet dataset = new DataSet();
                                    dataset = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow newRow = dataset.Tables["stiUserReportDT"].NewRow();
                                    newRow["ReportKey"] = reportKey;
                                    newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    dataset.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

                                    lookUpEdit_ActiveReport.Properties.DataSource = dataset.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    string pcName = System.Net.Dns.GetHostName().Trim().ToLower();
                                    string defaultValue = m_MyPcDefaultDA.GetStringByName(pcName, reportKey + "_RepDefaultName");
                                    // Same selection rule as the constructor: the saved name
                                    // first, else the placeholder at row 0.
                                    if (defaultValue != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultValue);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }

                    }
                    break;
                #endregion

                #region << ویرایش طرح >>
                case 1:
                    {
                        // A focused data row is required: int.MinValue and -2147483646 are
                        // excluded and IsDataRow must also hold, so with no focused data row the
                        // button does nothing.
                        int currentRowHandle = gridView1.FocusedRowHandle;
                        if (currentRowHandle != int.MinValue && currentRowHandle != -2147483646 && gridView1.IsDataRow(currentRowHandle))
                        {
                            // This local reportKey comes from the focused row's hidden ReportKey
                            // column and hides the field for the rest of the block.
                            string reportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string reportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                            // The row is re-read from the database, so a design deleted by another
                            // user since the grid loaded comes back null.
                            Welvevik.MODEL.DATA.StiUserReportDATA objStiUserReportDATA = m_StiUserReportDA.GetByReportName(reportKey, reportName);
                            if (objStiUserReportDATA == null)
                            {
                                // After the deleted-by-another-user message the grid is reloaded
                                // and the handler returns.
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();

                            try
                            {
                                // ReferencedAssemblies and the data set are set after Load, so the
                                // fixed assembly list replaces whatever list the stored design
                                // had.
                                stiReport.Load(objStiUserReportDATA.StiReportFileStream);
                                stiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                Welvevik.WinUI.Forms.stiDataSet.VosoolCheck_DataSet myDataSet = new Welvevik.WinUI.Forms.stiDataSet.VosoolCheck_DataSet();
                                myDataSet.DataSetName = "جدول وصول چکها";
                                stiReport.RegData(myDataSet);
                                stiReport.Dictionary.Synchronize();
                                stiReport.Design(true, this);

                                // Unlike a new blank design, an edit is written back only on Yes;
                                // No leaves the stored bytes unchanged.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                {

                                    try
                                    {
                                        // The temporary file uses the design's own name under the
                                        // Report folder and is deleted once its bytes are read.
                                        string fileName = System.Windows.Forms.Application.StartupPath + "\\Report\\" + reportName;
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(fileName));
                                        stiReport.Save(fileName);
                                        objStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(fileName);
                                        File.Delete(fileName);

                                        int intvalue;
                                        // A nonzero intvalue shows the changed-by-another-user
                                        // message; the code treats 0 as a completed update.
                                        m_StiUserReportDA.Update(objStiUserReportDATA, out intvalue);
                                        if (intvalue != 0)
                                        {
                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                    }

                                    // After Yes the grid reloads whether the save worked, threw or
                                    // hit a conflict.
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
                #endregion

                #region << حذف طرح >>
                case 2:
                    {
                        int currentRowHandle = gridView1.FocusedRowHandle;
                        if (currentRowHandle != int.MinValue && currentRowHandle != -2147483646 && gridView1.IsDataRow(currentRowHandle))
                        {
                            // Key and name come from the focused row; the key gets its own local
                            // because the lookup rebuild below uses the field.
                            string selectedReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string reportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                            // Looked up before and again after the confirmation, so a design
                            // deleted by another user while the question was open is reported
                            // instead of deleted.
                            Welvevik.MODEL.DATA.StiUserReportDATA objStiUserReportDATA = m_StiUserReportDA.GetByReportName(selectedReportKey, reportName);
                            if (objStiUserReportDATA == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                            {
                                objStiUserReportDATA = m_StiUserReportDA.GetByReportName(selectedReportKey, reportName);
                                if (objStiUserReportDATA == null)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }

                                // The grid and lookup are rebuilt after this call whatever its
                                // outcome.
                                m_StiUserReportDA.Delete(selectedReportKey, reportName);

                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dataset = new DataSet();
                                dataset = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow newRow = dataset.Tables["stiUserReportDT"].NewRow();
                                newRow["ReportKey"] = reportKey;
                                newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dataset.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = dataset.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";


                                string pcName = System.Net.Dns.GetHostName().Trim().ToLower();
                                string defaultValue = m_MyPcDefaultDA.GetStringByName(pcName, reportKey + "_RepDefaultName");
                                // If the saved default is the design just deleted, row 0 is chosen
                                // instead; names are compared after SafeFarsiStr. Saved "A" and
                                // deleted "A" gives the placeholder; deleted "B" keeps "A".
                                if (defaultValue != "" && SafeFarsiStr(defaultValue) != SafeFarsiStr(reportName))
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultValue);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }

                            }
                        }
                    }
                    break;
                #endregion

                #region << دریافت فایل طراحی از مسیر دلخواه >>
                case 3:
                    {
                        // The Report folder under the startup path is the dialog's starting
                        // folder; if it cannot be created the message shows and the dialog still
                        // opens.
                        string Report_Path = System.Windows.Forms.Application.StartupPath + "\\Report";
                        //------------
                        // اگر این مسیر وجود نداشت میخواهیم که به صورت خودکار ساخته شود
                        if (!Directory.Exists(Report_Path))
                        {
                            try
                            {
                                Directory.CreateDirectory(Report_Path);
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                            }
                        }
                        //------------
                        xtraOpenFileDialog1.InitialDirectory = Report_Path;
                        // Only .mrt files, one at a time, and the file must exist.
                        xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                        xtraOpenFileDialog1.FileName = "";
                        xtraOpenFileDialog1.CheckFileExists = true;
                        xtraOpenFileDialog1.ValidateNames = true;
                        xtraOpenFileDialog1.RestoreDirectory = true;
                        xtraOpenFileDialog1.Multiselect = false;

                        if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            // SafeFileName is the picked name without its folder; it becomes
                            // ReportName.
                            if (xtraOpenFileDialog1.SafeFileName == null)
                            {
                                XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                                return;
                            }
                            else
                            {
                                // Names longer than 50 characters are rejected; only the import
                                // stops, not the whole form.
                                if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                    return;
                                }
                            }


                            // The new row is named after the picked file, extension included, so
                            // "Sales.mrt" is stored as "Sales.mrt".
                            Welvevik.MODEL.DATA.StiUserReportDATA objStiUserReportDATA = new Welvevik.MODEL.DATA.StiUserReportDATA();
                            objStiUserReportDATA.ReportKey = reportKey;
                            objStiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                            objStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            string ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            objStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                            objStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            objStiUserReportDATA.Description = this.Text;
                            string fileName = xtraOpenFileDialog1.FileName;
                            // The bytes are read before the designer opens. Changes made in the
                            // designer afterwards replace them in the stored row once it closes.
                            try
                            {
                                objStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(fileName);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                                return;
                            }
                            // The original bytes are inserted first; the designer opens only if
                            // Insert succeeds.
                            if (m_StiUserReportDA.Insert(objStiUserReportDATA))
                            {
                                try
                                {

                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
                                    // Loaded from the picked path, not from the stored bytes; this
                                    // action sets no data set and no assembly list.
                                    stiReport.Load(xtraOpenFileDialog1.FileName);
                                    stiReport.Design(true, this);
                                    // The row just inserted is read back by key and name, given
                                    // the designer's bytes and updated, so the stored design ends
                                    // up as the designer left it.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, objStiUserReportDATA.ReportName);
                                    // SaveToByteArray gets the bytes without the temporary file
                                    // the other actions use.
                                    importedData.StiReportFileStream = stiReport.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);

                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet dataset = new DataSet();
                                    dataset = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow newRow = dataset.Tables["stiUserReportDT"].NewRow();
                                    newRow["ReportKey"] = reportKey;
                                    newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    dataset.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

                                    lookUpEdit_ActiveReport.Properties.DataSource = dataset.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    string pcName = System.Net.Dns.GetHostName().Trim().ToLower();
                                    string defaultValue = m_MyPcDefaultDA.GetStringByName(pcName, reportKey + "_RepDefaultName");
                                    if (defaultValue != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultValue);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }

                                }
                                catch (Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }
                            }
                        }
                    }
                    break;
                #endregion

                #region << طراحی جدید >>
                case 4:
                    {
                        // f1 is the template and f2 its working copy; for key "X" they are
                        // ReportNULL\X.mrt and Report\X.mrt under the startup path.
                        string f1 = System.Windows.Forms.Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                        string f2 = System.Windows.Forms.Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                        string Report_Path = System.Windows.Forms.Application.StartupPath + "\\Report";
                        //--------------
                        if (System.IO.File.Exists(f1))
                        {

                            try
                            {
                                if (!Directory.Exists(Report_Path))
                                {
                                    Directory.CreateDirectory(Report_Path);
                                }
                                // Overwrites any earlier copy, so each new design starts from the
                                // current template.
                                File.Copy(f1, f2, true);

                                // The name is asked before the designer opens; Cancel ends the
                                // action here.
                                using (RequsetStiReportFileNameForm objRequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                                if (objRequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
                                    // Loaded from the copy, so the template file itself is never
                                    // opened by the designer.
                                    stiReport.Load(f2);
                                    stiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                    Welvevik.WinUI.Forms.stiDataSet.VosoolCheck_DataSet myDataSet = new Welvevik.WinUI.Forms.stiDataSet.VosoolCheck_DataSet();
                                    myDataSet.DataSetName = "جدول وصول چکها";
                                    stiReport.RegData(myDataSet);
                                    stiReport.Dictionary.Synchronize();
                                    stiReport.Design(true, this);


                                    // Only Yes stores the new design.
                                    if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        Welvevik.MODEL.DATA.StiUserReportDATA objStiUserReportDATA = new Welvevik.MODEL.DATA.StiUserReportDATA();
                                        // The working copy is removed first; the design is then
                                        // saved under the chosen name in the same folder.
                                        System.IO.File.Delete(f2);
                                        objStiUserReportDATA.ReportKey = reportKey;
                                        objStiUserReportDATA.ReportName = objRequsetStiReportFileNameForm.myReportFileName;
                                        objStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                        string ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        objStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                                        objStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                        objStiUserReportDATA.Description = this.Text;

                                        // This action does not create the folder here; it was
                                        // created before the copy above.
                                        string fileName0 = System.Windows.Forms.Application.StartupPath + "\\Report\\" + objRequsetStiReportFileNameForm.myReportFileName;
                                        stiReport.Save(fileName0);
                                        objStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(fileName0);
                                        File.Delete(fileName0);



                                        if (m_StiUserReportDA.Insert(objStiUserReportDATA))
                                        {
                                            gridView1.ShowLoadingPanel();
                                            RefreshGrid();
                                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                                            DataSet dataset = new DataSet();
                                            dataset = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                            DataRow newRow = dataset.Tables["stiUserReportDT"].NewRow();
                                            newRow["ReportKey"] = reportKey;
                                            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                            dataset.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

                                            lookUpEdit_ActiveReport.Properties.DataSource = dataset.Tables["stiUserReportDT"];
                                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                            string pcName = System.Net.Dns.GetHostName().Trim().ToLower();
                                            string defaultValue = m_MyPcDefaultDA.GetStringByName(pcName, reportKey + "_RepDefaultName");
                                            if (defaultValue != "")
                                            {
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultValue);
                                            }
                                            else
                                            {
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                            }


                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }
                        else
                        {
                            // Without the template file the action stops with a message.
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                            return;
                        }
                    }
                    break;
                #endregion

                #region << مشاهده پیش نمایش گزارش >>
                case 5:
                    {
                        // Previews the grid's rows as currently shown, not a report design.
                        gridView1.ShowRibbonPrintPreview();
                    }
                    break;
                #endregion

                #region << برگشت به پیش فرض >>
                case 6:
                    {
                        // Nothing is deleted unless the user answers Yes.
                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                        {
                            try
                            {
                                // File.Delete does not throw for a missing file in an existing
                                // folder, so a reset with no saved layout still closes the form.
                                System.IO.File.Delete(SavedGridViewLayoutFileName);
                                System.IO.File.Delete(mListLayout);
                                // Set before Close so FormClosed does not write the layouts
                                // straight back; the next open uses the designer defaults.
                                _RestoreFormClick = true;
                                this.Close();
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
                #endregion
            }
        }

        /// <summary>
        /// ناظر به بسته شدن فرم
        /// </summary>
        private void VosoolCheck_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After a reset nothing is saved, so the defaults return on the next open.
            if (_RestoreFormClick)
            {
                return;
            }
            //--------------
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When minimized or maximized, RestoreBounds gives the normal-window rectangle, so
                // a maximized form is saved with its normal size and position.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // Arguments go as X, Y, height, width, the same order ReadFromXML returns them in
                // Load.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }


        /// <summary>
        /// قبل از باز شدن جدول در ویرایش کردن ارزش فیلد
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Runs before each drop-down opens; PopulateColumns rebuilds the columns from the
            // current data source, so the hiding and caption below are redone every time.
            var edit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                // Every column but ReportName is hidden; each named column must exist in the bound
                // table.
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
        /// پس از تغییر طرح انتخاب شده
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Every change, including the ones made in code after each rebuild, saves the selected
            // name as this computer's choice.
            string pcName = System.Net.Dns.GetHostName().Trim().ToLower();
            // Convert.ToString turns a null EditValue into an empty string, which the readers of
            // this setting treat as no saved choice.
            m_MyPcDefaultDA.UpdateString(pcName, reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));

        }

        /// <summary>
        /// Disposes the designer components when disposing, then lets the base form release its
        /// own.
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
        /// Designer setup: fonts and sizes for the group control, grid, bottom panel, lookup and
        /// label, a read-only grid view with a caption and no group panel, and the wiring of the
        /// button, lookup, Load and FormClosed handlers. BeginInit and SuspendLayout hold the
        /// changes until the matching EndInit and ResumeLayout at the end.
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(910, 375);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Size = new System.Drawing.Size(906, 328);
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
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 375);
            this.panelControl_Bottom.Size = new System.Drawing.Size(910, 81);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(448, 23);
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(727, 27);
            // 
            // VosoolCheck_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 456);
            this.Name = "VosoolCheck_stiUserReportForm";
            this.Text = "VosoolCheck_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VosoolCheck_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.VosoolCheck_stiUserReportForm_Load);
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
