/*
 * Manages the saved report designs for one report key: it lists them in a grid, opens the report
 * designer to create, edit or import a design, and stores each design as bytes through
 * StiUserReportDA. The constructor starts an asynchronous grid load and fills the lookup of active
 * designs at the same time. Every change to the list reloads the grid through RefreshGrid, and
 * most of them also rebuild the lookup. The lookup's selection is kept per machine through
 * MyPcDefaultDA. Grid layout and window bounds go to per-user XML files: they are read when the
 * form loads and written when it closes, unless Reset All deleted them first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Threading.Tasks;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using System.Security.Principal;
using System.Security.AccessControl;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class ProductsMoienMonthly_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        #region ========================== کلاس هایی که در بالای تمام فرم ها تعریف هستند و فراخوانی فرم ReportForm باید انجام شود===================================
        /// <summary>
        /// Supplies the date conversion and time value stamped on each newly inserted record.
        /// </summary>
        CommonDA m_CommonDA;
        /// <summary>
        /// Reads and writes the stored designs; every query here is filtered by reportKey, and a
        /// single design is addressed by the pair of key and report name.
        /// </summary>
        StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Holds per-machine settings keyed by the lowercased, trimmed host name; this form uses it
        /// only for the name of the selected design.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set once in the constructor. It filters every query, prefixes the per-machine setting
        /// name (key "K" gives "K_RepDefaultName"), and names the bundled template file under
        /// ReportNULL.
        /// </summary>
        string reportKey;
        /// <summary>
        /// Set only by Reset All, so that FormClosed does not write back the layout files that were
        /// just deleted.
        /// </summary>
        bool _RestoreFormClick = false;
        public ProductsMoienMonthly_stiUserReportForm(string ReportKey)
        {
            // The user id in both file names keeps each user's grid layout and window bounds apart
            // on the same machine.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "ProductsMoienMonthly_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\" + "ProductsMoienMonthly_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            this.Text = "طراحی گزارش توسط کاربر - گزارش معین کالاها - نمایش بتفکیک ماه";
            // The loading panel shown here is hidden by RefreshGrid once its query returns; every
            // caller pairs the two calls in this order.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is not awaited. It returns at its first await, and the lookup below is
            // filled by a second, synchronous query while the grid query is still running.
            RefreshGrid();
            DataSet _DS = new DataSet();
            _DS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no result table the lookup stays unbound, no design is selected and the
            // constructor ends here.
            if (_DS.Tables["stiUserReportDT"] == null) return;
            // A placeholder row for the built-in default design is inserted at position 0, so
            // Rows[0] is always that placeholder and is the fallback when no per-machine choice
            // exists.
            DataRow newRow = _DS.Tables["stiUserReportDT"].NewRow();
            newRow["ReportKey"] = reportKey;
            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            _DS.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = _DS.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Because ValueMember is the name, EditValue holds a report name string, and the
            // selection is tracked by name rather than by key.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // Reads back the last choice made on this machine;
            // lookUpEdit_ActiveReport_EditValueChanged writes it under the same host name and
            // setting name.
            string myRepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (myRepDefaultName != "")
            {
                // Assigning EditValue here can raise EditValueChanged, which stores the same name
                // back for this machine.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myRepDefaultName);
            }
            else
            {
                // When no stored choice exists, the placeholder row inserted above becomes the
                // selection.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_DS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }
        /// <summary>
        /// Declared async void, so callers cannot wait for it or catch its exceptions. Its effects
        /// on the grid arrive after the query finishes.
        /// </summary>
        private async void RefreshGrid()
        {
            // The grid caption repeats the form title, which also appears in the print preview.
            gridView1.ViewCaption = this.Text;
            // The query runs on a pool thread. The await resumes on the UI thread, because it was
            // started there, so the grid calls below run on the UI thread.
            DataSet _DS = await Task.Run(() => { return GetData(); });
            gridView1.HideLoadingPanel();
            // The column tweaks below require the DataSource to be bound first. ForceInitialize
            // then makes the columns exist before they are looked up by name.
            // A failed query has shown its message and left no table; the grid stays empty.
            if (_DS.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = _DS.Tables["stiUserReportDT"];
            gridControl1.ForceInitialize();
            // ReportKey and StiReportFileStream are hidden and also removed from the column
            // chooser and the filter, so a user cannot bring them back from the grid menus.
            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;
            // Captions are set only for the columns a user sees; they depend on these exact column
            // names coming back from FindAllstiUserReport.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";
            try
            {
                // The saved layout is applied after the defaults above, so anything it records
                // overrides them; without a file the defaults stay.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                // An unreadable layout file only shows its message; the grid keeps the columns as
                // configured above.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Runs on the pool thread started by RefreshGrid, so it only queries and must not touch
        /// controls.
        /// </summary>
        DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }
        #region "SaveState and RestoreState LayoutForm"
        /// <summary>
        /// Grid layout XML, written in FormClosed, restored at the end of RefreshGrid and deleted
        /// by Reset All.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        /// <summary>
        /// Window bounds XML, written by CreateToXML in FormClosed, read by ReadFromXML in Load and
        /// deleted by Reset All.
        /// </summary>
        private string mListLayout;
        private void ProductsMoienMonthly_stiUserReportForm_Load(object sender, EventArgs e)
        {
            Int32 myLeft = 0, myTop = 0, myWidth = 0, myHeight = 0;
            // The four values come back in stored order. FormClosed writes X, Y, Height, Width, so
            // the third value arrives in myWidth and holds the height, which is why it goes to
            // Height below. Both sides must change together.
            ReadFromXML(mListLayout, out myLeft, out myTop, out myWidth, out myHeight);
            // A zero or negative size counts as no saved bounds, and the designer size of 1044 by
            // 466 client pixels is kept.
            if (myWidth > 0 && myHeight > 0)
            {
                // Negative positions are clamped to 0, so a form saved at X = -8 reopens at X = 0.
                Left = myLeft < 0 ? 0 : myLeft;
                Top = myTop < 0 ? 0 : myTop;
                Height = myWidth;
                Width = myHeight;
            }
            // IndexOf returns 0 for a match at the very start of the string, so only a match after
            // the first character turns TopMost on.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0){TopMost = true;}
        }
        #endregion
        #endregion
        #region =========================================================================================================
        /// <summary>
        /// Each caption button carries an integer Tag that selects one of seven actions, 0 to 6. A
        /// null Tag converts to 0 and takes the new-report path, and any other number does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int myTag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (myTag)
            { 
                case 0://new report
            #region کسب و بازسازی گزارش از طراح
                    // Only OK goes on. The dialog supplies myReportFileName, the name under which
                    // the new design is stored and the temporary file is written.
                    using (RequsetStiReportFileNameForm myform = new RequsetStiReportFileNameForm(reportKey))
                    if (myform.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Set before every designer session in this handler, since each path saves
                        // the design itself after the designer closes.
                        StiDesigner.DontAskSaveReport = true;
                        StiReport Report1 = new StiReport();
                        // The same assembly list is set in every path that registers the data set,
                        // so designs compile against the same references wherever they were made.
                        Report1.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll" , "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        ProductMoien_DataSet _DataSet1 = new ProductMoien_DataSet();
                        _DataSet1.DataSetName = "جدول اطلاعات";
                        // InvoiceDate is removed before RegData, so the designer's dictionary
                        // never offers that column. The edit and template paths do the same.
                        _DataSet1.Tables["اطلاعات فاکتور"].Columns.Remove("InvoiceDate");
                        Report1.RegData(_DataSet1);
                        Report1.Compile();
                        Report1.Render();
                        // These three variables are the ones the edit path checks for: a string
                        // condition text, an int year and a bool that defaults to "true".
                        Report1.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                        Report1.Dictionary.Variables.Add("", "myYear", "سال", typeof(int), "", false);
                        Report1.Dictionary.Variables.Add("", "NewPageAfter", "نمایش هر گروه در یک صفحه", typeof(bool), "true", false);
                        // Brings the dictionary in line with the registered data set before the
                        // designer opens.
                        Report1.Dictionary.Synchronize();
                        // The designer is modal with this form as owner. The code below runs only
                        // after it closes, and the result is stored without asking, unlike the
                        // edit and template paths.
                        Report1.Design(true, this);
                        #region save_new_stiReport_To_Data_Base
                        StiUserReportDATA _data = new StiUserReportDATA();
                        _data.ReportKey = reportKey;
                        _data.ReportName = myform.myReportFileName;
                        _data.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // CreateDate gets the current date turned into a Shamsi string and then
                        // converted back through CommonDA.
                        string myDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        _data.CreateDate = m_CommonDA.ShamsiToMiladi(myDate);
                        _data.CreateTime = m_CommonDA.CurrentTimeLong();
                        _data.Description = this.Text;
                        try
                        {
                            // The report is written to a temporary file under Report, read back as
                            // bytes and deleted. The database holds only the bytes. The Report
                            // folder is created first if it does not exist.
                            string pathFile = Application.StartupPath + @"\" + "Report" + @"\" + myform.myReportFileName; 
                            Directory.CreateDirectory(Path.GetDirectoryName(pathFile));
                            Report1.Save(pathFile);
                            _data.StiReportFileStream = File.ReadAllBytes(pathFile);
                            File.Delete(pathFile);
                            // On a successful insert the grid is reloaded and the lookup is
                            // rebuilt as in the constructor, placeholder first, with the stored
                            // per-machine choice or Rows[0] selected.
                            if (m_StiUserReportDA.Insert(_data))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet _DS = new DataSet();
                                _DS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow newRow = _DS.Tables["stiUserReportDT"].NewRow();
                                newRow["ReportKey"] = reportKey;
                                newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                _DS.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = _DS.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string myRepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (myRepDefaultName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myRepDefaultName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_DS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception while saving, reading back or inserting only shows its
                            // message, and the grid and lookup are left as they were.
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                        #endregion
                    }
            #endregion
                    break;
                case 1://edit
            #region ویرایش گزارش از طراح و افزودن آن در پایگاه داده
                    // Only a real data row qualifies. The invalid handle (nothing focused), the
                    // auto-filter row and group rows are excluded, and the button does nothing for
                    // them.
                    int SelectedRowHandle = gridView1.FocusedRowHandle;
                    if (SelectedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && SelectedRowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(SelectedRowHandle))
                    {
                        // Key and name are read as the display text of the hidden and visible
                        // columns; together they address the stored record.
                        string myReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string myReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        // The record is fetched again rather than taken from the grid, so a design
                        // removed by another user since the last refresh is caught here.
                        StiUserReportDATA _data = m_StiUserReportDA.GetByReportName(myReportKey, myReportName);
                        if (_data == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        StiDesigner.DontAskSaveReport = true;
                        StiReport Report1 = new StiReport();
                        try
                        {
                            // The stored bytes are loaded first. The data set is then
                            // registered again, and only the variables the saved file lacks are
                            // added.
                            Report1.Load(_data.StiReportFileStream);
                            // References and data set are set again after Load, so a stored design
                            // always runs against the current data set and assembly list.
                            Report1.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            ProductMoien_DataSet _DataSet1 = new ProductMoien_DataSet();
                            _DataSet1.DataSetName = "جدول اطلاعات";
                            _DataSet1.Tables["اطلاعات فاکتور"].Columns.Remove("InvoiceDate");
                            Report1.RegData(_DataSet1);
                            // A design that lacks any of the three variables, such as an imported
                            // file, gets it added; variables already present keep their saved
                            // values.
                            if (Report1.Dictionary.Variables["myCondition"] == null)
                                Report1.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                            if (Report1.Dictionary.Variables["myYear"] == null)
                                Report1.Dictionary.Variables.Add("", "myYear", "سال", typeof(int), "", false);
                            if (Report1.Dictionary.Variables["NewPageAfter"] == null)
                                Report1.Dictionary.Variables.Add("", "NewPageAfter", "نمایش هر گروه در یک صفحه", typeof(bool), "true", false);
                            Report1.Dictionary.Synchronize();
                            Report1.Design(true, this);
                            // Only Yes stores the edit. Answering No discards whatever was changed
                            // in the designer, and the grid is not refreshed.
                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file is named after the report. It is written,
                                    // read back as bytes and deleted, so only the bytes reach the
                                    // database.
                                    string pathFile = Application.StartupPath + @"\" + "Report" + @"\" + myReportName;
                                    Directory.CreateDirectory(Path.GetDirectoryName(pathFile));
                                    Report1.Save(pathFile);
                                    _data.StiReportFileStream = File.ReadAllBytes(pathFile);
                                    File.Delete(pathFile);
                                    int status = 0;
                                    // Update reports through status. 0 means stored, and any other
                                    // value is shown as a change made by another user, with no
                                    // retry.
                                    m_StiUserReportDA.Update(_data, out status);
                                    if (status != 0)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }
                                // After a Yes the grid is reloaded even if saving failed. The
                                // lookup is not rebuilt here, since an edit keeps the same name.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }
            #endregion
                    break;
                case 2://delete
            #region حذف گزارش
                    // Reuses the variable declared in the edit case; all switch sections of one
                    // switch share a single scope.
                    SelectedRowHandle = gridView1.FocusedRowHandle;
                    if (SelectedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && SelectedRowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(SelectedRowHandle))
                    {
                        string myReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string myReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        // First check: a design already gone is reported before the confirmation
                        // is shown.
                        StiUserReportDATA _data = m_StiUserReportDA.GetByReportName(myReportKey, myReportName);
                        if (_data == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Second check after the confirmation, because another user may delete
                            // the design while the dialog is open.
                            _data = m_StiUserReportDA.GetByReportName(myReportKey, myReportName);
                            if (_data == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            // Deletion is addressed by key and name, the same pair used by the
                            // lookups above.
                            m_StiUserReportDA.Delete(myReportKey, myReportName);
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet _DS = new DataSet();
                            _DS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            DataRow newRow = _DS.Tables["stiUserReportDT"].NewRow();
                            newRow["ReportKey"] = reportKey;
                            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            _DS.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
                            lookUpEdit_ActiveReport.Properties.DataSource = _DS.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                            string myRepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // The stored default is kept only if it is not the design just
                            // deleted; both sides go through SafeFarsiStr so they compare in one
                            // form. Deleting the default "A" falls back to Rows[0], the
                            // placeholder.
                            if (myRepDefaultName != "" && SafeFarsiStr(myRepDefaultName) != SafeFarsiStr(myReportName))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myRepDefaultName);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_DS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                    }
            #endregion
                    break;
                case 3://New report From File
            #region افزودن گزارش از طریق فایل با پسوند .mrt
                    // The folder is only the dialog's starting point, so a failure to create it is
                    // reported and the import goes on.
                    string ReportDirectory = Application.StartupPath + @"\" + "Report";
                    if (!System.IO.Directory.Exists(ReportDirectory))
                    {
                        try
                        {
                            System.IO.Directory.CreateDirectory(ReportDirectory);
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                        }
                    }
                    xtraOpenFileDialog1.InitialDirectory = ReportDirectory;
                    // A single existing .mrt file is required. FileName is cleared so that no
                    // earlier choice is preset in the dialog.
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;
                    if (xtraOpenFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        // A missing file name stops the import with a message; nothing is stored.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }
                        // Names longer than 50 characters are rejected. Only the import stops; the
                        // form stays open.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }
                        StiUserReportDATA _data = new StiUserReportDATA();
                        _data.ReportKey = reportKey;
                        // The stored name is the picked file name including its extension, unlike
                        // the other paths, where the name comes from the name dialog.
                        _data.ReportName = xtraOpenFileDialog1.SafeFileName;
                        _data.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string myDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        _data.CreateDate = m_CommonDA.ShamsiToMiladi(myDate);
                        _data.CreateTime = m_CommonDA.CurrentTimeLong();
                        _data.Description = this.Text;
                        string pathFile = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // The file is stored exactly as read: on import no data set is
                            // registered and no variables are added before the insert.
                            _data.StiReportFileStream = File.ReadAllBytes(pathFile);
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        // The designer opens only after a successful insert, and it edits the file
                        // on disk, not the stored copy. Changes made there are written back to
                        // the database once it closes.
                        if (m_StiUserReportDA.Insert(_data))
                        {
                            try
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport Report1 = new StiReport();
                                // Loads from the picked file on disk, not from the bytes just
                                // stored.
                                Report1.Load(xtraOpenFileDialog1.FileName);
                                Report1.Design(true, this);
                                // The inserted record is fetched back by key and name, and its
                                // bytes are replaced with the designer's state as it was when the
                                // designer closed.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, _data.ReportName);
                                importedData.StiReportFileStream = Report1.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);
                                // After the write-back the grid and lookup are rebuilt as in the
                                // new-report path.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet _DS = new DataSet();
                                _DS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow newRow = _DS.Tables["stiUserReportDT"].NewRow();
                                newRow["ReportKey"] = reportKey;
                                newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                _DS.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = _DS.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string myRepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (myRepDefaultName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myRepDefaultName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_DS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failure while designing or writing back shows its message; the
                                // record inserted above stays in the database.
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
            #endregion
                    break;
                case 4://default
            #region اضافه کردن گزارش پیش فرض از برنامه برای اولین بار
                    // The template ReportNULL\{reportKey}.mrt is copied to Report\{reportKey}.mrt,
                    // replacing any earlier copy, and the user designs from that copy.
                    string myReportNullFile = Application.StartupPath + @"\" + "ReportNULL" + @"\" + reportKey + ".mrt";
                    string myReportFile = Application.StartupPath + @"\" + "Report" + @"\" + reportKey + ".mrt";  
                    string myReportDirectory = Application.StartupPath + @"\" + "Report";  
                    if (System.IO.File.Exists(myReportNullFile))
                    {
                        try
                        {
                            // When this path creates the Report folder, the built-in Users group
                            // is given full control, inherited by its subfolders and files, so
                            // other Windows accounts on the machine can write there too.
                            if (!System.IO.Directory.Exists(myReportDirectory))
                            {
                                System.IO.Directory.CreateDirectory(myReportDirectory);
                                //دسترسی برای تمام کاربرهای برنامه فعال شود
                                SecurityIdentifier usersSid = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                DirectorySecurity ds = System.IO.Directory.GetAccessControl(myReportDirectory);
                                FileSystemAccessRule fsa = new FileSystemAccessRule(usersSid,
                                                                                    FileSystemRights.FullControl,
                                                                                    InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                                                                                    PropagationFlags.None,
                                                                                    AccessControlType.Allow);
                                ds.AddAccessRule(fsa);
                                System.IO.Directory.SetAccessControl(myReportDirectory, ds);
                            }
                            // The third argument allows overwriting, so a copy left by an earlier
                            // run does not stop this one.
                            System.IO.File.Copy(myReportNullFile, myReportFile, true);
                            // If the name dialog is cancelled, the copy under Report stays on disk
                            // and nothing is stored.
                            using (RequsetStiReportFileNameForm myform = new RequsetStiReportFileNameForm(reportKey))
                            if (myform.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport Report1 = new StiReport();
                                Report1.Load(myReportFile);
                                Report1.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                ProductMoien_DataSet _DataSet1 = new ProductMoien_DataSet();
                                _DataSet1.DataSetName = "جدول اطلاعات";
                                _DataSet1.Tables["اطلاعات فاکتور"].Columns.Remove("InvoiceDate");
                                Report1.RegData(_DataSet1);
                                // Unlike the edit path, the three variables are added here without
                                // checking whether the template already defines them.
                                Report1.Dictionary.Variables.Add("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                                Report1.Dictionary.Variables.Add("", "myYear", "سال", typeof(int), "", false);
                                Report1.Dictionary.Variables.Add("", "NewPageAfter", "نمایش هر گروه در یک صفحه", typeof(bool), "true", false);
                                Report1.Dictionary.Synchronize();
                                Report1.Design(true, this);
                                // Only Yes stores the design. No leaves the working copy on disk
                                // and inserts nothing.
                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    // The working copy is deleted first. The design is then
                                    // written again under the chosen name, read back as bytes and
                                    // deleted, as in the new-report path.
                                    System.IO.File.Delete(myReportFile);
                                    #region save_new_stiReport_To_Data_Base
                                    StiUserReportDATA _data = new StiUserReportDATA();
                                    _data.ReportKey = reportKey;
                                    _data.ReportName = myform.myReportFileName;
                                    _data.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string myDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                    _data.CreateDate = m_CommonDA.ShamsiToMiladi(myDate);
                                    _data.CreateTime = m_CommonDA.CurrentTimeLong();
                                    _data.Description = this.Text;
                                    string pathFile = Application.StartupPath + @"\" + "Report" + @"\" + myform.myReportFileName;
                                    Report1.Save(pathFile);
                                    _data.StiReportFileStream = File.ReadAllBytes(pathFile);
                                    File.Delete(pathFile);
                                    // A successful insert rebuilds the grid and lookup the same
                                    // way as the other paths that add a design.
                                    if (m_StiUserReportDA.Insert(_data))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet _DS = new DataSet();
                                        _DS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow newRow = _DS.Tables["stiUserReportDT"].NewRow();
                                        newRow["ReportKey"] = reportKey;
                                        newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        _DS.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = _DS.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        string myRepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey +"_RepDefaultName");
                                        if (myRepDefaultName != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myRepDefaultName);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_DS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                    }
                                    #endregion
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure in copying, setting access, loading or saving only shows
                            // its message; nothing is inserted.
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        // Without the bundled template this action stops at the message; nothing
                        // is copied or created.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
            #endregion
                    break;
                case 5://Preview

            #region نمایش نتیجه گزارش
                    // Opens the print preview of the grid listing the stored designs, not of any
                    // report design.
                    gridView1.ShowRibbonPrintPreview();
            #endregion
                    break;
                case 6://Reset All

            #region برگشت به قبل
                    // Only Yes resets. The form then closes, and the designer defaults are used
                    // the next time it opens.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {
                            // File.Delete does not fail when the file is absent, so either layout
                            // file may already be missing.
                            System.IO.File.Delete(SavedGridViewLayoutFileName);
                            System.IO.File.Delete(mListLayout);
                            _RestoreFormClick = true; //--->| برای  خروج فرم بدون ذخیره تنظیمات 
                            // Closing raises FormClosed, which sees _RestoreFormClick set and
                            // returns before saving anything.
                            this.Close();
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }
            #endregion
                    break;
            }
        }
        #endregion
        #region FormClosed save grid view layout
        /// <summary>
        /// Skipped after Reset All so that the deleted layout files are not written again;
        /// otherwise both the grid layout and the window bounds are saved.
        /// </summary>
        private void ProductsMoienMonthly_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick == true){return;}
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                //------------> قبل از خاتمه، موقعیت صفحه فعلی خوانده و ذخیره شود 
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // RestoreBounds is used when the form is maximized or minimized, so the
                // normal-state bounds are stored. Height is passed before Width to match the order
                // Load reads them in.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                // A failed write only shows its message; the form still closes.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion
        #region ============================== lookUpEdit_ActiveReport re-position=============================
        /// <summary>
        /// Each time the list opens, PopulateColumns rebuilds the columns from the bound table, so
        /// every column except ReportName has to be hidden again on each open.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit myEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (myEdit != null)
            {
                myEdit.Properties.PopulateColumns();
                myEdit.Properties.Columns["ReportKey"].Visible = false;
                myEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                myEdit.Properties.Columns["CreateDate"].Visible = false;
                myEdit.Properties.Columns["CreateTime"].Visible = false;
                myEdit.Properties.Columns["Description"].Visible = false;
                myEdit.Properties.Columns["UserName"].Visible = false;
                myEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on every change, including those made by code. It stores the selected name for
            // this machine and reportKey, which the constructor and the rebuild paths read back as
            // the selection to restore.
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
        #endregion
    }
}
