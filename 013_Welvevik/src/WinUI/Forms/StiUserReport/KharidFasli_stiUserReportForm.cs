/*
 * Lets the user keep a list of Stimulsoft report layouts for one report key in the database, and
 * create, edit, import, delete and pick among them; it also remembers the grid layout and window
 * bounds per user. The constructor loads the stored rows twice: once on a worker thread through
 * RefreshGrid and GetData for the grid, and once directly for the lookup editor, where a synthetic
 * first row is put ahead of the stored ones. The group's custom buttons route by tag into one
 * switch, and every case that changes the table rebuilds the grid and the lookup in the same way.
 * The lookup's chosen name is stored per machine host name under reportKey plus "_RepDefaultName"
 * and read back whenever the lookup is rebuilt. Load restores the window bounds saved by
 * FormClosed, and the reset button deletes both layout files and stops that save.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report;
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.StiUserReport
{ 

    public partial class KharidFasli_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    { 
        /// <summary>
        /// Data-access helpers created in the constructor: m_CommonDA supplies the date and time
        /// conversions for new rows, m_StiUserReportDA reads and writes the stored layouts, and
        /// m_MyPcDefaultDA keeps the per-host chosen layout name.
        /// </summary>
        Welvevik.MODEL.DA.CommonDA m_CommonDA;
        Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// The key that every query, insert and template path of this form is scoped to; it is set
        /// once from the constructor argument.
        /// </summary>
        string reportKey;
        /// <summary>
        /// Set only by the restore-defaults button just before Close, so FormClosed skips writing
        /// the layout files that button has just deleted.
        /// </summary>
        bool _RestoreFormClick;
        /// <summary>
        /// Field initializers run before the constructor body, so SplashForm.mySaveLayoutPath and
        /// HomePageForm.CurrentUser_Data must already be set when this form is built. The user id
        /// keeps each user's file apart; for UserId 7 the grid file ends in
        /// KharidFasli_stiUserReportFormGridView7.xml.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\KharidFasli_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// The window position and size file, read by Load and written by FormClosed, also kept
        /// apart by user id.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\KharidFasli_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        
        /// <summary>
        /// ReportKey selects the rows shown and the template file used by the default-file button.
        /// </summary>
        public KharidFasli_stiUserReportForm(string ReportKey)
        {
            InitializeComponent();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            this.Text = "طراحی گزارش توسط کاربر - خرید فصلی";
            // The loading panel is shown here and hidden by RefreshGrid once its query returns;
            // RefreshGrid is async void, so the constructor goes on while that query runs on a
            // worker thread.
            gridView1.ShowLoadingPanel();
            RefreshGrid();
            // A second, synchronous query feeds the lookup editor; it does not wait for the grid's
            // query or share its DataSet, so the grid's table and the lookup's table are separate
            // objects.
            DataSet dsUserReport = new DataSet();
            dsUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // If the query left no stiUserReportDT table, the lookup gets no data source and no
            // selection.
            if (dsUserReport.Tables["stiUserReportDT"] == null) return;
            // The new row fills only ReportKey and ReportName, and InsertAt 0 puts it ahead of the
            // stored rows, so the fallback below, which reads Rows[0], picks it. For stored rows
            // A.mrt and B.mrt the list becomes the synthetic row, A.mrt, B.mrt.
            DataRow drUserReport = dsUserReport.Tables["stiUserReportDT"].NewRow();
            drUserReport["ReportKey"] = reportKey;
            drUserReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            dsUserReport.Tables["stiUserReportDT"].Rows.InsertAt(drUserReport, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = dsUserReport.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Value and display both use ReportName, so a selection is known by its name only, and
            // two rows with the same name cannot be told apart.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // The remembered name is keyed by the trimmed, lower-cased host name, so each machine
            // keeps its own choice; an empty result means nothing is stored, and the synthetic
            // first row is selected. Setting EditValue raises EditValueChanged, wired in
            // InitializeComponent, which writes the chosen name back under the same key.
            string defaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (defaultReportName != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultReportName);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }

        /// <summary>
        /// Runs GetData on a thread-pool task and, after the await, binds the result to the grid on
        /// the captured context, which for this form is the UI thread. Each call starts a new
        /// query; callers show the loading panel first and this method hides it.
        /// </summary>
        async void RefreshGrid()
        {
            // The caption follows this.Text, which the constructor sets after InitializeComponent,
            // so the grid caption is the form title.
            gridView1.ViewCaption = this.Text;
            DataSet dsGet = await System.Threading.Tasks.Task.Run(() => { return GetData(); });
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (dsGet.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = dsGet.Tables["stiUserReportDT"];
            // ForceInitialize builds the columns from the new table at once, so the lookups by
            // column name below find them; every column named below must be in the table returned
            // by FindAllstiUserReport.
            gridControl1.ForceInitialize();
            // ReportKey and the stored file bytes are hidden, and turning off AllowShowHide and
            // AllowFilter keeps the user from showing them again or filtering on them.
            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;
            // The remaining visible columns get Persian captions.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";
            // The saved layout is applied after the setup above, so widths, order or visibility
            // saved at close are laid over it; a layout file that cannot be read only shows its
            // message, and the grid keeps the setup above.
            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Called on a worker thread by RefreshGrid; it reads only reportKey and the data-access
        /// object and touches no control.
        /// </summary>
        DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        void KharidFasli_stiUserReportForm_Load(object sender, EventArgs e)
        { 
            // ReadFromXML belongs to the base form and fills the four values from mListLayout. The
            // bounds are applied only when both width and height are positive, so zeros leave the
            // designer size; a negative left or top is clamped, so a saved X of -8 gives Left 0.
            int LocationX = 0, LocationY = 0, Width = 0, Height = 0;
            ReadFromXML(mListLayout, out LocationX, out LocationY, out Width, out Height);
            if (Width > 0 && Height > 0)
            {
                this.Left = (LocationX < 0 ? 0 : LocationX);
                this.Top = (LocationY < 0 ? 0 : LocationY);
                this.Height = Height;
                this.Width = Width;
            }
            // Reads the shared SplashForm._Kit text; the form is made TopMost when "TopMost" is
            // found there at an index above zero under ordinal comparison.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Each custom button carries an integer tag, and this switch runs the matching action; a
        /// tag outside 0 to 6 does nothing. The cases that add, delete or import a row end by
        /// reloading the grid and rebuilding the lookup with the synthetic first row, the same
        /// steps the constructor takes.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {

            // Convert.ToInt32 returns 0 for a null tag, so a button with no tag runs the
            // new-design case.
            int ButtonTag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (ButtonTag)
            {
                case 0://شرایط جدید
                    {
                        // The name dialog is modal and is disposed by the using when the block
                        // ends; nothing happens unless it returns OK.
                        using (RequsetStiReportFileNameForm frmget = new RequsetStiReportFileNameForm(reportKey))
                        if (frmget.ShowDialog() == DialogResult.OK)
                        {
                            // DontAskSaveReport is a static designer setting, so it stays set for
                            // every later designer in the process; it lets the designer close
                            // without its own save prompt, because saving is done by this code.
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            // A new, empty report is compiled and rendered with the dataset
                            // registered, and only then are the variables added; Synchronize then
                            // updates the dictionary from the registered data.
                            Stimulsoft.Report.StiReport myReport = new Stimulsoft.Report.StiReport();
                            // Assemblies the compiled report may reference; EllaLin.dll must
                            // be found at run time, or Compile below fails.
                            myReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            // The typed dataset gives the designer its table schema, and the
                            // DataSetName set here is the name the designer shows for it.
                            var myData = new Welvevik.WinUI.Forms.stiDataSet.KharidFasli_DataSet();
                            myData.DataSetName = "جدول اطلاعات خرید فصلی";
                            myReport.RegData(myData);
                            myReport.Compile();
                            myReport.Render();
                            // The eleven variables give the designer named fields. RedLine is a
                            // bool with the default text "true", FaslNumber is Int32 and SumPrice
                            // is decimal; the rest are strings with empty defaults.
                            myReport.Dictionary.Variables.Add("", "YearAmalkard", "سال عملکرد", typeof(System.String), "", false);
                            myReport.Dictionary.Variables.Add("", "KharidarName", "نام خریدار", typeof(System.String), "", false);
                            myReport.Dictionary.Variables.Add("", "Address", "آدرس", typeof(System.String), "", false);
                            myReport.Dictionary.Variables.Add("", "OldEconomicCode", "شماره اقتصادی قدیم", typeof(System.String), "", false);
                            myReport.Dictionary.Variables.Add("", "Tel", "تلفن", typeof(System.String), "", false);
                            myReport.Dictionary.Variables.Add("", "RegistrationNo", "شماره ثبت", typeof(System.String), "", false);
                            myReport.Dictionary.Variables.Add("", "PostalCode", "کد پستی", typeof(System.String), "", false);
                            myReport.Dictionary.Variables.Add("", "FaslNumber", "شماره فصل", typeof(System.Int32), "", false);
                            myReport.Dictionary.Variables.Add("", "RedLine", "رنگ قرمز مربوط به سطر برگشتی", typeof(bool), "true", false);
                            myReport.Dictionary.Variables.Add("", "SumPrice", "جمع کل", typeof(decimal), "", false);
                            myReport.Dictionary.Variables.Add("", "NewEconomicCode", "شمارع اقتصادی جدید", typeof(System.String), "", false);
                            myReport.Dictionary.Synchronize();
                            // Design with true is modal, so the lines after it run only once the
                            // user closes the designer, and whatever the layout holds then is what
                            // gets stored.
                            myReport.Design(true, this);
                            StiUserReportDATA ent = new StiUserReportDATA();
                            ent.ReportKey = reportKey;
                            // .mrt is added to the chosen name here, so the stored ReportName
                            // carries the extension, and the edit case later uses it unchanged as
                            // a file name.
                            ent.ReportName = frmget.myReportFileName + ".mrt";
                            ent.UserId = HomePageForm.CurrentUser_Data.UserId;
                            // The creation date goes through MiladiToShamsi and back through
                            // ShamsiToMiladi, so the stored value is whatever that round trip
                            // returns for the current moment.
                            string CreateDateShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            ent.CreateDate = m_CommonDA.ShamsiToMiladi(CreateDateShamsi);
                            ent.CreateTime = m_CommonDA.CurrentTimeLong();
                            ent.Description = this.Text;
                            try
                            {
                                // The report is written to a file under the Report folder beside
                                // the program only so its bytes can be read, and the file is then
                                // deleted; the folder is created first in case it is missing. Any
                                // exception from here on, whether from saving, reading, inserting
                                // or rebuilding the lookup, is shown as a message.
                                string ff = Application.StartupPath + "\\Report\\" + frmget.myReportFileName + ".mrt";
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(ff));
                                myReport.Save(ff);
                                ent.StiReportFileStream = File.ReadAllBytes(ff);
                                File.Delete(ff);
                                // When Insert returns false, the grid and the lookup stay as they
                                // were and no message is shown.
                                if (m_StiUserReportDA.Insert(ent))
                                {
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    // The lookup is detached first and then bound to a freshly
                                    // queried table, with the synthetic row put back at index 0,
                                    // so the fallback choice works as in the constructor.
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet dsUserReport = new DataSet();
                                    dsUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow drUserReport = dsUserReport.Tables["stiUserReportDT"].NewRow();
                                    drUserReport["ReportKey"] = reportKey;
                                    drUserReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    dsUserReport.Tables["stiUserReportDT"].Rows.InsertAt(drUserReport, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = dsUserReport.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    // Selecting the remembered name again, or the first row when
                                    // none is stored, raises EditValueChanged, which stores the
                                    // selection again for this host.
                                    string defaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (defaultReportName != "")
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultReportName);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
                case 1://ویرایش
                    {
                        // Only a real data row can be edited: the invalid handle (nothing focused)
                        // and the auto-filter row are turned away here, and IsDataRow turns away
                        // group rows.
                        int foc = gridView1.FocusedRowHandle;
                        if (foc != DevExpress.XtraGrid.GridControl.InvalidRowHandle && foc != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                        {
                            if (gridView1.IsDataRow(foc) == true)
                            {
                                // The key and the name are read as the grid's display text and
                                // used to fetch the current stored row, so the edit works on the
                                // database copy rather than on the bytes held by the grid.
                                string myReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                                string myReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                                Welvevik.MODEL.DATA.StiUserReportDATA getent = m_StiUserReportDA.GetByReportName(myReportKey, myReportName);
                                // A null row means the row is no longer stored, for example after
                                // another user deleted it; the grid is reloaded and the handler
                                // returns.
                                if (getent == null)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                // A new report object is made for each edit. A failure anywhere
                                // from loading through the save prompt is shown by the outer
                                // catch, while a failure during the save itself is shown by the
                                // inner catch and is still followed by the reload.
                                Stimulsoft.Report.StiReport myStimulsoftReport = new Stimulsoft.Report.StiReport();
                                try
                                {
                                    // The stored bytes are loaded before the references and dataset
                                    // are set again, so each edit session gets the current
                                    // definitions whatever was saved earlier; a variable the layout
                                    // already has is kept, not added again.
                                    myStimulsoftReport.Load(getent.StiReportFileStream);
                                    myStimulsoftReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                    var myData = new Welvevik.WinUI.Forms.stiDataSet.KharidFasli_DataSet();
                                    myData.DataSetName = "جدول اطلاعات خرید فصلی";
                                    myStimulsoftReport.RegData(myData);
                                    if (myStimulsoftReport.Dictionary.Variables["YearAmalkard"] == null)
                                        myStimulsoftReport.Dictionary.Variables.Add("", "YearAmalkard", "سال عملکرد", typeof(System.String), "", false);
                                    if (myStimulsoftReport.Dictionary.Variables["KharidarName"] == null)
                                        myStimulsoftReport.Dictionary.Variables.Add("", "KharidarName", "نام خریدار", typeof(System.String), "", false);
                                    if (myStimulsoftReport.Dictionary.Variables["Address"] == null)
                                        myStimulsoftReport.Dictionary.Variables.Add("", "Address", "آدرس", typeof(System.String), "", false);
                                    if (myStimulsoftReport.Dictionary.Variables["OldEconomicCode"] == null)
                                        myStimulsoftReport.Dictionary.Variables.Add("", "OldEconomicCode", "شماره اقتصادی قدیم", typeof(System.String), "", false);
                                    if (myStimulsoftReport.Dictionary.Variables["Tel"] == null)
                                        myStimulsoftReport.Dictionary.Variables.Add("", "Tel", "تلفن", typeof(System.String), "", false);
                                    if (myStimulsoftReport.Dictionary.Variables["RegistrationNo"] == null)
                                        myStimulsoftReport.Dictionary.Variables.Add("", "RegistrationNo", "شماره ثبت", typeof(System.String), "", false);
                                    if (myStimulsoftReport.Dictionary.Variables["PostalCode"] == null)
                                        myStimulsoftReport.Dictionary.Variables.Add("", "PostalCode", "کد پستی", typeof(System.String), "", false);
                                    if (myStimulsoftReport.Dictionary.Variables["FaslNumber"] == null)
                                        myStimulsoftReport.Dictionary.Variables.Add("", "FaslNumber", "شماره فصل", typeof(System.Int32), "", false);
                                    if (myStimulsoftReport.Dictionary.Variables["RedLine"] == null)
                                        myStimulsoftReport.Dictionary.Variables.Add("", "RedLine", "رنگ قرمز مربوط به سطر برگشتی", typeof(bool), "true", false);
                                    if (myStimulsoftReport.Dictionary.Variables["SumPrice"] == null)
                                        myStimulsoftReport.Dictionary.Variables.Add("", "SumPrice", "جمع کل", typeof(decimal), "", false);
                                    if (myStimulsoftReport.Dictionary.Variables["NewEconomicCode"] == null)
                                        myStimulsoftReport.Dictionary.Variables.Add("", "NewEconomicCode", "شمارع اقتصادی جدید", typeof(System.String), "", false);
                                    myStimulsoftReport.Dictionary.Synchronize();
                                    myStimulsoftReport.Design(true, this);
                                    // Nothing is written unless the user answers Yes after closing
                                    // the designer; answering No drops the changes and leaves the
                                    // grid as it was.
                                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        try
                                        {
                                            // myReportName is used unchanged as the file name, so
                                            // rows made by the new-design case keep their .mrt
                                            // extension here.
                                            string tt = Application.StartupPath + "\\Report\\" + myReportName;
                                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tt));
                                            myStimulsoftReport.Save(tt);
                                            getent.StiReportFileStream = File.ReadAllBytes(tt);
                                            File.Delete(tt);
                                            // Update reports back through allertStatus, and any
                                            // nonzero value is taken as a change made by another
                                            // user, who is told to close and reopen the form.
                                            // After a Yes the grid is reloaded in every outcome,
                                            // even after an exception.
                                            int allertStatus = 0;
                                            m_StiUserReportDA.Update(getent, out allertStatus);
                                            if (allertStatus != 0)
                                            {
                                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                        }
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
                    }
                    break;
                case 2://حذف
                    {
                        // The same focus and data-row checks as in the edit case.
                        int foc = gridView1.FocusedRowHandle;
                        if (foc != DevExpress.XtraGrid.GridControl.InvalidRowHandle && foc != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                        {
                            if (gridView1.IsDataRow(foc) == true)
                            {
                                string myReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                                string myReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                                Welvevik.MODEL.DATA.StiUserReportDATA getent = m_StiUserReportDA.GetByReportName(myReportKey, myReportName);
                                if (getent == null)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }
                                // The row is fetched again after the user confirms, because it may
                                // have been deleted while the prompt was open; the first fetch
                                // only catches rows already gone before the question.
                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    getent = m_StiUserReportDA.GetByReportName(myReportKey, myReportName);
                                    if (getent == null)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        return;
                                    }
                                    m_StiUserReportDA.Delete(myReportKey, myReportName);
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet dsUserReport = new DataSet();
                                    dsUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow drUserReport = dsUserReport.Tables["stiUserReportDT"].NewRow();
                                    drUserReport["ReportKey"] = reportKey;
                                    drUserReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    dsUserReport.Tables["stiUserReportDT"].Rows.InsertAt(drUserReport, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = dsUserReport.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    string defaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    // The lookup is rebuilt without the deleted name. If the
                                    // remembered default, compared after SafeFarsiStr on both
                                    // sides, equals the deleted name, or nothing is remembered,
                                    // Rows[0] is selected: a default of A.mrt survives deleting
                                    // B.mrt, while deleting A.mrt falls back to the synthetic row.
                                    if (defaultReportName != "" && SafeFarsiStr(defaultReportName) != SafeFarsiStr(myReportName))
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultReportName);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    // Returns right after the rebuild, so the break below is
                                    // reached only when a check fails or the user answers No.
                                    return;
                                }
                            }
                        }
                    }
                    break;
                case 3://انتخاب فایل
                    {
                        // Imports an .mrt file picked from disk. The Report folder beside the
                        // program is created if missing so the dialog can start there; if creating
                        // it fails, the message is shown and the dialog still opens.
                        string GetDirectoryDefault = Application.StartupPath + "\\Report";
                        if (Directory.Exists(GetDirectoryDefault) == false)
                        {
                            try
                            {
                                Directory.CreateDirectory(GetDirectoryDefault);
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                            }
                        }
                        // Only one existing .mrt file can be picked, and RestoreDirectory puts the
                        // working directory back after the dialog closes.
                        xtraOpenFileDialog1.InitialDirectory = GetDirectoryDefault;
                        xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                        xtraOpenFileDialog1.FileName = "";
                        xtraOpenFileDialog1.CheckFileExists = true;
                        xtraOpenFileDialog1.ValidateNames = true;
                        xtraOpenFileDialog1.RestoreDirectory = true;
                        xtraOpenFileDialog1.Multiselect = false;
                        if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            // SafeFileName is the name without its folder, and it becomes
                            // ReportName as it stands, extension included.
                            if (xtraOpenFileDialog1.SafeFileName == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                                return;
                            }
                            // Names longer than 50 characters are refused, and the form returns to
                            // the list.
                            if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                return;
                            }
                            // The imported row gets the same fields as a new design: this form's
                            // key, the current user, the converted date, the current time and the
                            // form title as its description.
                            Welvevik.MODEL.DATA.StiUserReportDATA newrec = new MODEL.DATA.StiUserReportDATA();
                            newrec.ReportKey = reportKey;
                            newrec.ReportName = xtraOpenFileDialog1.SafeFileName;
                            newrec.UserId = HomePageForm.CurrentUser_Data.UserId;
                            string CreateDateShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            newrec.CreateDate = m_CommonDA.ShamsiToMiladi(CreateDateShamsi);
                            newrec.CreateTime = m_CommonDA.CurrentTimeLong();
                            newrec.Description = this.Text;
                            string FileNameGEt = xtraOpenFileDialog1.FileName;
                            // The file bytes are stored exactly as picked, before the file is
                            // opened in the designer. Changes made in the designer after import
                            // are saved back once it closes.
                            try
                            {
                                // A read failure stops the import before anything is inserted.
                                newrec.StiReportFileStream = File.ReadAllBytes(FileNameGEt);
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                                return;
                            }
                            // The row is inserted before the designer opens; if Insert returns
                            // false the designer does not open and no message is shown.
                            if (m_StiUserReportDA.Insert(newrec))
                            {
                                try
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    Stimulsoft.Report.StiReport myStimulsoftReport = new Stimulsoft.Report.StiReport();
                                    // The designer opens the file from disk, not the stored bytes,
                                    // and no dataset or variables are added, so it shows only what
                                    // the file defines. After it closes, the row just inserted is
                                    // fetched by key and name, and its bytes are replaced through
                                    // Update with the designer's layout.
                                    myStimulsoftReport.Load(xtraOpenFileDialog1.FileName);
                                    myStimulsoftReport.Design(true, this);
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, newrec.ReportName);
                                    importedData.StiReportFileStream = myStimulsoftReport.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet dsUserReport = new DataSet();
                                    dsUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow drUserReport = dsUserReport.Tables["stiUserReportDT"].NewRow();
                                    drUserReport["ReportKey"] = reportKey;
                                    drUserReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    dsUserReport.Tables["stiUserReportDT"].Rows.InsertAt(drUserReport, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = dsUserReport.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    string defaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (defaultReportName != "")
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultReportName);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                                catch (Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }
                            }
                        }
                    }
                    break;
                case 4://فایل پیش فرض
                    {
                        // The template ReportNULL\<reportKey>.mrt beside the program is copied
                        // over Report\<reportKey>.mrt and opened in the designer; for reportKey X
                        // the copy is Report\X.mrt, overwritten each time. When the template is
                        // missing, only a message is shown.
                        string fileNULL = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                        string dir = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                        string DirectoryReport = Application.StartupPath + "\\Report";
                        if (File.Exists(fileNULL))
                        {
                            try
                            {
                                // Only when this case creates the Report folder does it give the
                                // built-in Users group full control, inherited by subfolders and
                                // files; a folder that already exists keeps its permissions.
                                if (Directory.Exists(DirectoryReport) == false)
                                {
                                    Directory.CreateDirectory(DirectoryReport);
                                    System.Security.Principal.SecurityIdentifier sid = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                    System.Security.AccessControl.DirectorySecurity ds = System.IO.Directory.GetAccessControl(DirectoryReport);
                                    System.Security.AccessControl.FileSystemAccessRule fsa = new System.Security.AccessControl.FileSystemAccessRule(sid, System.Security.AccessControl.FileSystemRights.FullControl,
                                    System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit,
                                    System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
                                    ds.AddAccessRule(fsa);
                                    Directory.SetAccessControl(DirectoryReport, ds);
                                }
                                File.Copy(fileNULL, dir, true);
                                // The copy is made before the name dialog, so cancelling the
                                // dialog leaves Report\<reportKey>.mrt in place.
                                using (RequsetStiReportFileNameForm frmget = new RequsetStiReportFileNameForm(reportKey))
                                if (frmget.ShowDialog() == DialogResult.OK)
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    Stimulsoft.Report.StiReport myReport = new Stimulsoft.Report.StiReport();
                                    // The copy is loaded, not the template, so this case never
                                    // changes the template in ReportNULL.
                                    myReport.Load(dir);
                                    myReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                    var myData = new Welvevik.WinUI.Forms.stiDataSet.KharidFasli_DataSet();
                                    myData.DataSetName = "جدول اطلاعات خرید فصلی";
                                    myReport.RegData(myData);
                                    // Here the variables are added without the existence checks
                                    // that the edit case makes.
                                    myReport.Dictionary.Variables.Add("", "YearAmalkard", "سال عملکرد", typeof(System.String), "", false);
                                    myReport.Dictionary.Variables.Add("", "KharidarName", "نام خریدار", typeof(System.String), "", false);
                                    myReport.Dictionary.Variables.Add("", "Address", "آدرس", typeof(System.String), "", false);
                                    myReport.Dictionary.Variables.Add("", "OldEconomicCode", "شماره اقتصادی قدیم", typeof(System.String), "", false);
                                    myReport.Dictionary.Variables.Add("", "Tel", "تلفن", typeof(System.String), "", false);
                                    myReport.Dictionary.Variables.Add("", "RegistrationNo", "شماره ثبت", typeof(System.String), "", false);
                                    myReport.Dictionary.Variables.Add("", "PostalCode", "کد پستی", typeof(System.String), "", false);
                                    myReport.Dictionary.Variables.Add("", "FaslNumber", "شماره فصل", typeof(System.Int32), "", false);
                                    myReport.Dictionary.Variables.Add("", "RedLine", "رنگ قرمز مربوط به سطر برگشتی", typeof(bool), "true", false);
                                    myReport.Dictionary.Variables.Add("", "SumPrice", "جمع کل", typeof(decimal), "", false);
                                    myReport.Dictionary.Variables.Add("", "NewEconomicCode", "شمارع اقتصادی جدید", typeof(System.String), "", false);
                                    myReport.Dictionary.Synchronize();
                                    myReport.Design(true, this);
                                    // Once the modal designer closes, No leaves the copied
                                    // template in Report; Yes deletes it and stores the design
                                    // under the chosen name.
                                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        File.Delete(dir);
                                        Welvevik.MODEL.DATA.StiUserReportDATA newrec = new MODEL.DATA.StiUserReportDATA();
                                        newrec.ReportKey = reportKey;
                                        // Unlike the new-design case, no .mrt is added, so the
                                        // stored name and the temporary file name are exactly what
                                        // the dialog returned.
                                        newrec.ReportName = frmget.myReportFileName;
                                        newrec.UserId = HomePageForm.CurrentUser_Data.UserId;
                                        string CreateDateShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        newrec.CreateDate = m_CommonDA.ShamsiToMiladi(CreateDateShamsi);
                                        newrec.CreateTime = m_CommonDA.CurrentTimeLong();
                                        newrec.Description = this.Text;
                                        // The temporary file goes into the Report folder, which
                                        // exists by now because the template copy was written
                                        // there.
                                        string ff = Application.StartupPath + "\\Report\\" + frmget.myReportFileName;
                                        myReport.Save(ff);
                                        newrec.StiReportFileStream = File.ReadAllBytes(ff);
                                        File.Delete(ff);
                                        // When Insert returns false, the grid and the lookup are
                                        // left as they were and no message is shown.
                                        if (m_StiUserReportDA.Insert(newrec))
                                        {
                                            gridView1.ShowLoadingPanel();
                                            RefreshGrid();
                                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                                            DataSet dsUserReport = new DataSet();
                                            dsUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                            DataRow drUserReport = dsUserReport.Tables["stiUserReportDT"].NewRow();
                                            drUserReport["ReportKey"] = reportKey;
                                            drUserReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                            dsUserReport.Tables["stiUserReportDT"].Rows.InsertAt(drUserReport, 0);
                                            lookUpEdit_ActiveReport.Properties.DataSource = dsUserReport.Tables["stiUserReportDT"];
                                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                            string defaultReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                            if (defaultReportName != "")
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultReportName);
                                            else
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                            // Shown when ReportNULL holds no template for this key; nothing is
                            // copied or inserted.
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :" +
                                "\n" + "\n" + "فایل پیش فرض در مسیر نرم افزار یافت نشد");
                            return;
                        }
                    }
                    break;
                case 5://پیش نمایش چاپ
                    {
                        // Opens the grid's own print preview of the rows as they are currently
                        // shown, not a Stimulsoft report.
                        gridView1.ShowRibbonPrintPreview();
                    }
                    break;
                case 6://برگشت به پیش فرض
                    {
                        // Resetting deletes both layout files and closes the form. With the flag
                        // set, FormClosed writes nothing, so on the next opening RefreshGrid finds
                        // no grid layout file and skips the restore. If a delete throws, the
                        // message is shown and the form stays open.
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : " + "\n" + "\n" +
                        "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " + "\n" + "\n" +
                        "آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                File.Delete(SavedGridViewLayoutFileName);
                                File.Delete(mListLayout);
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
            }
        }

        /// <summary>
        /// Saves the grid layout and the window rectangle for the next Load, unless the reset
        /// button closed the form. When the window is maximized or minimized, RestoreBounds gives
        /// its normal rectangle, so a maximized window is saved at its normal size.
        /// </summary>
        private void KharidFasli_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick == true)
                return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// PopulateColumns rebuilds the popup's columns from the current data source each time it
        /// opens, so the hiding is done again every time and only ReportName stays visible. Every
        /// column named here must be in the bound table.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit edit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (edit != null)
            {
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
        /// Writes the current selection for this host under reportKey plus "_RepDefaultName", the
        /// key the constructor and the rebuild steps read back. It also runs when code assigns
        /// EditValue, so every rebuild stores its selection, and choosing the synthetic row stores
        /// that row's name.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
    }

}
