/*
 * Lists the report templates stored in the database for one report key and lets the user create,
 * edit, delete or import them, or start one from a shipped default. New, Edit and Default open the
 * Stimulsoft designer against the same typed dataset and the same ten report variables. In New,
 * Edit and Default the designer's result is saved to a temporary file in the Report folder, read
 * back as bytes and deleted before the row is inserted or updated; Import stores the picked file's
 * bytes and then the designer's SaveToByteArray output. A lookup above the grid selects the active
 * template, and each change to it is stored per machine. The lookup's list starts with a
 * placeholder row for the built-in design. The grid layout and window bounds are kept per user in
 * XML files, restored on open and saved on close unless a reset was requested.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Stimulsoft.Report;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class MoienOfCustomerWithProduct_stiUserReportForm : Welvevik.WinUI.Forms.StiUserReport.MyBase_AdvancedStiUserReportForm
    {
        #region Variables
        /// <summary>
        /// Used only for the date and time conversions that fill CreateDate and CreateTime on each
        /// row this form inserts.
        /// </summary>
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        /// <summary>
        /// All template reads, inserts, updates and deletes go through this object, by report key
        /// alone or by key plus name.
        /// </summary>
        private Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Stores and returns the active template name under the machine's host name and the key
        /// reportKey + "_RepDefaultName". The constructor, the lookup's change handler and each
        /// action that rebuilds the lookup use it.
        /// </summary>
        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set once in the constructor; every query filters on it and every new row is written with
        /// it, so all templates listed here share one report key.
        /// </summary>
        private string reportKey;

        /// <summary>
        /// Set only by the Restore action just before Close, so FormClosed skips saving and the
        /// layout files it has just deleted stay deleted.
        /// </summary>
        bool _RestoreFormClick = false;
        /// <summary>
        /// Per-user grid layout file. Field initializers run before the constructor body, so
        /// HomePageForm.CurrentUser_Data must already be set; for UserId 7 the name ends in
        /// ...FormGridView7.xml.
        /// </summary>
        string SavedGridViewLayoutFileName = Welvevik.WinUI.Forms.SplashForm.mySaveLayoutPath + "\\MoienOfCustomerWithProduct_stiUserReportFormGridView" + Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Per-user window bounds file, read in Load and written in FormClosed; for UserId 7 the
        /// name ends in ...FormLayout7.xml.
        /// </summary>
        string mListLayout = Welvevik.WinUI.Forms.SplashForm.mySaveLayoutPath + "\\MoienOfCustomerWithProduct_stiUserReportFormLayout" + Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        #endregion Variables

        /// <summary>
        /// The grid is filled in the background, while the lookup is filled synchronously from a
        /// separate query, so the two can finish in either order.
        /// </summary>
        public MoienOfCustomerWithProduct_stiUserReportForm(string ReportKey)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            Text = @"طراحی گزارش توسط کاربر - معین طرف حساب";
            // RefreshGrid hides this panel once its query has returned.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void, so this call returns at its first await and the lookup
            // setup below runs while the grid query is still in flight.
            RefreshGrid();

            // The lookup gets its own DataSet from a second query, so the placeholder row added to
            // it below never appears in the grid.
            DataSet _dataset = new DataSet();
            _dataset = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // When the query yields no table, the lookup is left unbound and no active template is
            // chosen.
            if (_dataset.Tables["stiUserReportDT"] == null) return;
            // A placeholder row is put at index 0 to stand for the built-in design. Only ReportKey
            // and ReportName are filled, and the row is not sent to the database here.
            DataRow _datarow = _dataset.Tables["stiUserReportDT"].NewRow();
            _datarow["ReportKey"] = reportKey;
            _datarow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            _dataset.Tables["stiUserReportDT"].Rows.InsertAt(_datarow, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = _dataset.Tables["stiUserReportDT"];
            // The name is both display text and value, so EditValue holds a plain template name;
            // names must be unique within the key for a selection to be unambiguous.
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // The saved choice is per machine, not per user. The host name is trimmed and
            // lowercased so one computer always maps to the same key, e.g. "PC-01" becomes
            // "pc-01".
            string ReportDefault = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // Assigning EditValue raises EditValueChanged when the value changes, and that handler
            // writes the selection straight back to the per-machine store.
            if (ReportDefault != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDefault);
            }
            else
            {
                // Row 0 is the placeholder inserted above, so with no saved choice the built-in
                // design is selected.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_dataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// The query runs on a thread-pool thread. The await resumes on the UI thread, so the
        /// control updates after it run on the thread that owns the controls. Callers show the
        /// loading panel before calling.
        /// </summary>
        async private void RefreshGrid()
        {
            // The caption copies the form title; the first call comes after the constructor has
            // set Text.
            gridView1.ViewCaption = this.Text;
            DataSet _data = await System.Threading.Tasks.Task.Run(() =>
            {
                return GetData();
            });
            // The panel is hidden before the null check, so it does not stay up after a failed
            // query.
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (_data.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = _data.Tables["stiUserReportDT"];
            // ForceInitialize creates the columns from the new source now, so the Columns[...]
            // lookups below find them; each column name used here must exist in the returned
            // table.
            gridControl1.ForceInitialize();

            // The key and the template bytes stay bound but are hidden, cannot be turned back on
            // from the column chooser, and cannot be filtered. Edit and Delete still read
            // ReportKey from this hidden column.
            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // Captions for the columns that stay visible.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";

            // The saved layout is applied last, on top of the settings above; a failure to read it
            // only shows its message.
            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ee)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ee.Message);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread through Task.Run in RefreshGrid, so it must not touch any
        /// control.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        #region   Read / Generate   Layout   from  XML
        /// <summary>
        /// Bounds are applied only when both height and width read as positive, so with no usable
        /// saved values the designer size stays. A negative X or Y is clamped to 0, e.g. x = -8, y
        /// = 120 gives Left 0, Top 120.
        /// </summary>
        private void MoienOfCustomerWithProduct_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int x, y, h, w;
            x = 0;
            y = 0;
            w = 0;
            h = 0;
            ReadFromXML(mListLayout, out x, out y, out h, out w);
            if (h > 0 && w > 0)
            {
                this.Left = (x < 0) ? 0 : x;
                this.Top = (y < 0) ? 0 : y;
                this.Height = h;
                this.Width = w;
            }
            // Keeps the form above other windows when the application's kit string contains
            // "TopMost". The match is ordinal and so case-sensitive.
            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }

        }
        #endregion Read / Generate   Layout   from  XML

        #region Actions
        /// <summary>
        /// Dispatches the group's custom buttons by the integer in each button's Tag: 0 new, 1
        /// edit, 2 delete, 3 import, 4 start from the shipped default, 5 print, 6 reset layout. Any
        /// other number does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Convert.ToInt32 turns a null Tag into 0, so a button with no Tag runs New; a
            // non-numeric Tag throws here, before the switch.
            int Tag = System.Convert.ToInt32(e.Button.Properties.Tag);
            switch (Tag)
            {
                #region New
                case 0:
                    {
                        // Asks for the new template's name. The using statement disposes the
                        // dialog whether or not OK is chosen; myReportFileName is read inside the
                        // block, while the dialog still exists.
                        using (Welvevik.WinUI.Forms.RequsetStiReportFileNameForm frmRequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                        if (frmRequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                        {
                            // This is a static Stimulsoft setting, so it holds for every designer
                            // opened afterwards in the process. It stops the designer from asking
                            // to save, because this code does the saving after Design returns.
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            StiReport rep = new StiReport();
                            // These assemblies are what the report's compiled script may
                            // reference. EllaLin.dll must be present next to the application
                            // for templates that use it to compile.
                            rep.ReferencedAssemblies = new string[] {
                                "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll",
                                "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll","Stimulsoft.Base.Dll",
                                "Stimulsoft.Report.Dll","EllaLin.dll"};
                            // The typed dataset gives the designer its data schema. Edit and
                            // Default register the same dataset under the same name, so templates
                            // made by any of these paths bind to the same source.
                            Welvevik.WinUI.Forms.stiDataSet.MoienOfCustomerA4_DataSet DS = new Welvevik.WinUI.Forms.stiDataSet.MoienOfCustomerA4_DataSet();
                            DS.DataSetName = "جدول اسناد";
                            rep.RegData(DS);
                            // The blank report is compiled and rendered before the variables below
                            // are added.
                            rep.Compile();
                            rep.Render();

                            // These ten variables are the parameters a template can use. Edit adds
                            // any of them a stored template lacks, and Default adds them to the
                            // shipped copy. NoShowBedBes is the only Boolean and the only one with
                            // a non-empty initial value, "true".
                            rep.Dictionary.Variables.Add("", "MyMandeh", "مانده", typeof(Decimal), "", false);
                            rep.Dictionary.Variables.Add("", "FirstRowMandeh", "مانده در سطر اول", typeof(Decimal), "", false);
                            rep.Dictionary.Variables.Add("", "NoShowBedBes", "عدم نمایش جمع بد / بس اولیه و مانده نهایی", typeof(Boolean), "true", false);
                            rep.Dictionary.Variables.Add("", "CustomerCode", "کد طرف حساب", typeof(string), "", false);
                            rep.Dictionary.Variables.Add("", "ManghoolBed", "مانده بدهکاری از قبل", typeof(Decimal), "", false);
                            rep.Dictionary.Variables.Add("", "ManghoolBes", "مانده بستانکاری از قبل", typeof(Decimal), "", false);
                            rep.Dictionary.Variables.Add("", "CustomerName", "نام طرف حساب", typeof(string), "", false);
                            rep.Dictionary.Variables.Add("", "CustomerTe", "تلفن طرف حساب", typeof(string), "", false);
                            rep.Dictionary.Variables.Add("", "CustomerMobile", "موبایل طرف حساب", typeof(string), "", false);
                            rep.Dictionary.Variables.Add("", "CustomerAddress", "آدرس طرف حساب", typeof(string), "", false);
                            // Synchronize brings the dictionary in line with the registered data
                            // and the added variables before the designer shows them.
                            rep.Dictionary.Synchronize();

                            // The lines after this run once Design returns, and the row is built
                            // and inserted even if the user changed nothing.
                            rep.Design(true, this);
                            Welvevik.MODEL.DATA.StiUserReportDATA Row = new Welvevik.MODEL.DATA.StiUserReportDATA();
                            Row.ReportKey = reportKey;
                            // New templates are stored with ".mrt" appended to the entered name,
                            // e.g. "Sales" becomes "Sales.mrt". Edit later uses that stored name
                            // as its temporary file name.
                            Row.ReportName = frmRequsetStiReportFileNameForm.myReportFileName + ".mrt";
                            Row.UserId = Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId;
                            // CreateDate is today's date passed through CommonDA's Shamsi
                            // conversion and back; CreateTime comes from CommonDA's current time.
                            string ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            Row.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                            Row.CreateTime = m_CommonDA.CurrentTimeLong();
                            Row.Description = this.Text;
                            try
                            {
                                // The template is round-tripped through a temporary file in the
                                // Report folder only to get its bytes. The file is deleted right
                                // away, so the database blob is the only copy kept. The Report
                                // folder is created first if it does not exist; a failed Save shows its
                                // message.
                                string path = Application.StartupPath + "\\Report\\" + frmRequsetStiReportFileNameForm.myReportFileName + ".mrt";
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
                                rep.Save(path);
                                Row.StiReportFileStream = File.ReadAllBytes(path);
                                File.Delete(path);
                                // When Insert returns false, the grid and lookup stay as they were
                                // and this branch shows no message.
                                if (m_StiUserReportDA.Insert(Row))
                                {
                                    // After a successful insert the grid reloads in the
                                    // background. The lookup is rebuilt as in the constructor,
                                    // with the placeholder row at index 0 and the saved name
                                    // re-selected. Assigning EditValue writes the selection back
                                    // through EditValueChanged.
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet _dataset = new DataSet();
                                    _dataset = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow _datarow = _dataset.Tables["stiUserReportDT"].NewRow();
                                    _datarow["ReportKey"] = reportKey;
                                    _datarow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    _dataset.Tables["stiUserReportDT"].Rows.InsertAt(_datarow, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = _dataset.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    string ReportDefault = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (ReportDefault != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDefault);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_dataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                            }
                            catch (Exception ee)
                            {
                                // Failures in saving, reading or deleting the temporary file, in
                                // the insert or in rebuilding the lookup all end here and show
                                // only their message.
                                DevExpress.XtraEditors.XtraMessageBox.Show(ee.Message);
                            }
                        }
                        break;
                    }
                #endregion new
                #region Edit
                case 1:
                    {
                        // The focused row must pass all three tests: the two special negative
                        // handle values are excluded, and IsDataRow must confirm a data row.
                        int _FocusedRowCurrentRowHandle = gridView1.FocusedRowHandle;
                        if (_FocusedRowCurrentRowHandle != int.MinValue && _FocusedRowCurrentRowHandle != -2147483646 && gridView1.IsDataRow(_FocusedRowCurrentRowHandle))
                        {
                            // Key and name are read as display text, including from the hidden
                            // ReportKey column, and together they identify the stored row.
                            string _ReportKey = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string _ReportName = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                            // The row is fetched again from the database rather than taken from
                            // the grid. A template removed by another user since the last refresh
                            // is caught here, and the grid is reloaded.
                            StiUserReportDATA Row = m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName);
                            if (Row == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            StiReport rep = new StiReport();
                            try
                            {
                                // The template is loaded from its stored bytes. The referenced
                                // assemblies and the data source are then set again, so it
                                // compiles against the same set as a new template.
                                rep.Load(Row.StiReportFileStream);
                                rep.ReferencedAssemblies = new string[] {
                                "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll",
                                "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll","Stimulsoft.Base.Dll",
                                "Stimulsoft.Report.Dll","EllaLin.dll"};
                                Welvevik.WinUI.Forms.stiDataSet.MoienOfCustomerA4_DataSet DS = new Welvevik.WinUI.Forms.stiDataSet.MoienOfCustomerA4_DataSet();
                                DS.DataSetName = "جدول اسناد";
                                rep.RegData(DS);

                                // Only variables the template lacks are added. Those already saved
                                // in it, and their values, are kept, and a template missing any of
                                // the ten gains it here.
                                if (rep.Dictionary.Variables["MyMandeh"] == null)
                                    rep.Dictionary.Variables.Add("", "MyMandeh", "مانده", typeof(Decimal), "", false);
                                if (rep.Dictionary.Variables["FirstRowMandeh"] == null)
                                    rep.Dictionary.Variables.Add("", "FirstRowMandeh", "مانده در سطر اول", typeof(Decimal), "", false);
                                if (rep.Dictionary.Variables["NoShowBedBes"] == null)
                                    rep.Dictionary.Variables.Add("", "NoShowBedBes", "عدم نمایش جمع بد / بس اولیه و مانده نهایی", typeof(Boolean), "true", false);
                                if (rep.Dictionary.Variables["CustomerCode"] == null)
                                    rep.Dictionary.Variables.Add("", "CustomerCode", "کد طرف حساب", typeof(string), "", false);
                                if (rep.Dictionary.Variables["ManghoolBed"] == null)
                                    rep.Dictionary.Variables.Add("", "ManghoolBed", "مانده بدهکاری از قبل", typeof(Decimal), "", false);
                                if (rep.Dictionary.Variables["ManghoolBes"] == null)
                                    rep.Dictionary.Variables.Add("", "ManghoolBes", "مانده بستانکاری از قبل", typeof(Decimal), "", false);
                                if (rep.Dictionary.Variables["CustomerName"] == null)
                                    rep.Dictionary.Variables.Add("", "CustomerName", "نام طرف حساب", typeof(string), "", false);
                                if (rep.Dictionary.Variables["CustomerTe"] == null)
                                    rep.Dictionary.Variables.Add("", "CustomerTe", "تلفن طرف حساب", typeof(string), "", false);
                                if (rep.Dictionary.Variables["CustomerMobile"] == null)
                                    rep.Dictionary.Variables.Add("", "CustomerMobile", "موبایل طرف حساب", typeof(string), "", false);
                                if (rep.Dictionary.Variables["CustomerAddress"] == null)
                                    rep.Dictionary.Variables.Add("", "CustomerAddress", "آدرس طرف حساب", typeof(string), "", false);
                                rep.Dictionary.Synchronize();

                                // The designer does not save. After Design returns, the user is
                                // asked whether to store the edited template.
                                rep.Design(true, this);

                                if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    try
                                    {
                                        // The temporary file uses the stored name as it is, e.g.
                                        // "Sales.mrt", inside the Report folder, which is created
                                        // first if it does not exist.
                                        string path = Application.StartupPath + "\\Report\\" + _ReportName;
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
                                        rep.Save(path);
                                        Row.StiReportFileStream = File.ReadAllBytes(path);
                                        File.Delete(path);
                                        int _StatusFlag = 0;
                                        // Update reports through its out flag. Any non-zero value
                                        // is treated as the row having been changed by another
                                        // user, and only a message is shown.
                                        m_StiUserReportDA.Update(Row, out _StatusFlag);
                                        if (_StatusFlag != 0)
                                        {
                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        }
                                    }
                                    catch (Exception ee)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(ee.Message);
                                    }
                                    // The grid is reloaded whether the save succeeded or failed.
                                    // The lookup is not rebuilt, because Edit changes no name.
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                }
                            }
                            catch (Exception ee)
                            {
                                // Catches load, setup and design failures; the save step has its
                                // own handler above.
                                DevExpress.XtraEditors.XtraMessageBox.Show(ee.Message);
                            }
                        }
                        break;
                    }
                #endregion Edit
                #region Delete
                case 2:
                    {
                        // Uses the same focused-row tests as Edit.
                        int _FocusedRowCurrentRowHandle = gridView1.FocusedRowHandle;
                        if (_FocusedRowCurrentRowHandle != int.MinValue && _FocusedRowCurrentRowHandle != -2147483646 && gridView1.IsDataRow(_FocusedRowCurrentRowHandle))
                        {
                            string _ReportKey = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string _ReportName = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                            // Existence is checked both before and after the confirmation prompt,
                            // because another user may delete the row while the prompt is open.
                            // Either miss shows a message and reloads the grid.
                            if (m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName) == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                if (m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName) == null)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }
                                m_StiUserReportDA.Delete(_ReportKey, _ReportName);
                                // The grid and lookup are rebuilt as after an insert, so the
                                // deleted name leaves both lists.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet _dataset = new DataSet();
                                _dataset = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow _datarow = _dataset.Tables["stiUserReportDT"].NewRow();
                                _datarow["ReportKey"] = reportKey;
                                _datarow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                _dataset.Tables["stiUserReportDT"].Rows.InsertAt(_datarow, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = _dataset.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string ReportDefault = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                // The saved default is kept only when it is not the template just
                                // deleted; otherwise the placeholder is selected, and
                                // EditValueChanged stores that as the new default. E.g. with
                                // "A.mrt" saved, deleting "A.mrt" selects the placeholder, while
                                // deleting "B.mrt" keeps "A.mrt". Both names pass through
                                // SafeFarsiStr, so they are compared in the same form.
                                if (ReportDefault != "" && SafeFarsiStr(ReportDefault) != SafeFarsiStr(_ReportName))
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDefault);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_dataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                        break;
                    }
                #endregion Delete
                #region Import
                case 3:
                    {
                        // The open dialog starts in the Report folder, which is created first if
                        // it does not exist. A failure to create it only shows a message, and the
                        // dialog still opens.
                        string dirName = Application.StartupPath + "\\Report";
                        if (!System.IO.Directory.Exists(dirName))
                        {
                            try
                            {
                                System.IO.Directory.CreateDirectory(dirName);
                            }
                            catch (Exception ee)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, ee.Message);
                            }
                        }
                        xtraOpenFileDialog1.InitialDirectory = dirName;
                        xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                        xtraOpenFileDialog1.FileName = "";
                        xtraOpenFileDialog1.CheckFileExists = true;
                        xtraOpenFileDialog1.ValidateNames = true;
                        xtraOpenFileDialog1.RestoreDirectory = true;
                        xtraOpenFileDialog1.Multiselect = false;
                        if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            // SafeFileName is the name without its folder, e.g. "Sales.mrt" for a
                            // file picked as ...\Sales.mrt. It becomes the stored ReportName,
                            // extension included.
                            if (xtraOpenFileDialog1.SafeFileName == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                                return;
                            }
                            else
                            {
                                // File names longer than 50 characters are rejected, and only the
                                // import is cancelled.
                                if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                    return;
                                }
                            }
                            Welvevik.MODEL.DATA.StiUserReportDATA Row = new Welvevik.MODEL.DATA.StiUserReportDATA();
                            Row.ReportKey = reportKey;
                            Row.ReportName = xtraOpenFileDialog1.SafeFileName;
                            Row.UserId = Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId;
                            string ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            Row.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                            Row.CreateTime = m_CommonDA.CurrentTimeLong();
                            Row.Description = this.Text;
                            string _FileNamePath = xtraOpenFileDialog1.FileName;
                            // The bytes are taken from the original file on disk. Any changes made
                            // in the designer opened below are saved back to the database once it closes.
                            try
                            {
                                Row.StiReportFileStream = File.ReadAllBytes(_FileNamePath);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                                return;
                            }
                            // The row is inserted first with the file's original bytes, so the
                            // import is stored even if the designer step below fails.
                            if (m_StiUserReportDA.Insert(Row))
                            {
                                try
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    StiReport rep = new StiReport();
                                    // The designer opens the file on disk, not the bytes read
                                    // above. No assemblies, data source or variables are set here,
                                    // so the template is used as it was saved.
                                    rep.Load(xtraOpenFileDialog1.FileName);
                                    rep.Design(true, this);
                                    // The row just inserted is fetched back by key and name, and
                                    // its bytes are replaced with what the designer now holds.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, Row.ReportName);
                                    importedData.StiReportFileStream = rep.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);
                                    // The grid and lookup are rebuilt as after New.
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet _dataset = new DataSet();
                                    _dataset = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow _datarow = _dataset.Tables["stiUserReportDT"].NewRow();
                                    _datarow["ReportKey"] = reportKey;
                                    _datarow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    _dataset.Tables["stiUserReportDT"].Rows.InsertAt(_datarow, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = _dataset.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    string ReportDefault = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (ReportDefault != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDefault);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_dataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                                catch (Exception ee)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ee.Message);
                                }
                            }
                        }
                        break;
                    }
                #endregion Import
                #region Default
                case 4:
                    {
                        // Builds three paths from the startup folder: the shipped template for
                        // this key under ReportNULL, its working copy under Report, and the Report
                        // folder itself. E.g. key "Moien" gives ReportNULL\Moien.mrt and
                        // Report\Moien.mrt.
                        string DefaultFileName = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                        string StartupFileName = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                        string setUpPath = Application.StartupPath + "\\Report";
                        if (File.Exists(DefaultFileName))
                        {
                            try
                            {
                                // Only a Report folder created here gets the extra access rule. It
                                // gives the built-in Users group full control, inherited by files
                                // and subfolders.
                                if (!System.IO.Directory.Exists(setUpPath))
                                {
                                    System.IO.Directory.CreateDirectory(setUpPath);

                                    System.Security.Principal.SecurityIdentifier sid = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                    System.Security.AccessControl.DirectorySecurity sec = System.IO.Directory.GetAccessControl(setUpPath);
                                    System.Security.AccessControl.FileSystemAccessRule accessRule = new System.Security.AccessControl.FileSystemAccessRule(sid, System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.InheritanceFlags.ObjectInherit | System.Security.AccessControl.InheritanceFlags.ContainerInherit, System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
                                    sec.AddAccessRule(accessRule);
                                    System.IO.Directory.SetAccessControl(setUpPath, sec);
                                }

                                // The shipped template overwrites any earlier working copy before
                                // the name dialog opens. If the dialog is cancelled, or the user
                                // answers No to saving, the copy stays in the Report folder.
                                File.Copy(DefaultFileName, StartupFileName, true);
                                using (Welvevik.WinUI.Forms.RequsetStiReportFileNameForm frmRequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                                if (frmRequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    StiReport rep = new StiReport();
                                    // The designer works on the copy. The assemblies, the data
                                    // source and all ten variables are then set as for a new
                                    // template.
                                    rep.Load(StartupFileName);
                                    rep.ReferencedAssemblies = new string[] {
                                    "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll",
                                    "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll","Stimulsoft.Base.Dll",
                                    "Stimulsoft.Report.Dll","EllaLin.dll"};
                                    Welvevik.WinUI.Forms.stiDataSet.MoienOfCustomerA4_DataSet DS = new Welvevik.WinUI.Forms.stiDataSet.MoienOfCustomerA4_DataSet();
                                    DS.DataSetName = "جدول اسناد";
                                    rep.RegData(DS);

                                    rep.Dictionary.Variables.Add("", "MyMandeh", "مانده", typeof(Decimal), "", false);
                                    rep.Dictionary.Variables.Add("", "FirstRowMandeh", "مانده در سطر اول", typeof(Decimal), "", false);
                                    rep.Dictionary.Variables.Add("", "NoShowBedBes", "عدم نمایش جمع بد / بس اولیه و مانده نهایی", typeof(Boolean), "true", false);
                                    rep.Dictionary.Variables.Add("", "CustomerCode", "کد طرف حساب", typeof(string), "", false);
                                    rep.Dictionary.Variables.Add("", "ManghoolBed", "مانده بدهکاری از قبل", typeof(Decimal), "", false);
                                    rep.Dictionary.Variables.Add("", "ManghoolBes", "مانده بستانکاری از قبل", typeof(Decimal), "", false);
                                    rep.Dictionary.Variables.Add("", "CustomerName", "نام طرف حساب", typeof(string), "", false);
                                    rep.Dictionary.Variables.Add("", "CustomerTe", "تلفن طرف حساب", typeof(string), "", false);
                                    rep.Dictionary.Variables.Add("", "CustomerMobile", "موبایل طرف حساب", typeof(string), "", false);
                                    rep.Dictionary.Variables.Add("", "CustomerAddress", "آدرس طرف حساب", typeof(string), "", false);
                                    rep.Dictionary.Synchronize();

                                    rep.Design(true, this);

                                    if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        // The working copy is removed only on Yes. The template is
                                        // then saved under the entered name, with no extension
                                        // appended here, as a temporary file, read into the row
                                        // and deleted.
                                        File.Delete(StartupFileName);
                                        Welvevik.MODEL.DATA.StiUserReportDATA Row = new Welvevik.MODEL.DATA.StiUserReportDATA();
                                        Row.ReportKey = reportKey;
                                        Row.ReportName = frmRequsetStiReportFileNameForm.myReportFileName;
                                        Row.UserId = Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId;
                                        string ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        Row.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                                        Row.CreateTime = m_CommonDA.CurrentTimeLong();
                                        Row.Description = this.Text;
                                        string path = Application.StartupPath + "\\Report\\" + frmRequsetStiReportFileNameForm.myReportFileName;
                                        rep.Save(path);
                                        Row.StiReportFileStream = File.ReadAllBytes(path);
                                        File.Delete(path);
                                        if (m_StiUserReportDA.Insert(Row))
                                        {
                                            // The grid and lookup are rebuilt as after New.
                                            gridView1.ShowLoadingPanel();
                                            RefreshGrid();
                                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                                            DataSet _dataset = new DataSet();
                                            _dataset = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                            DataRow _datarow = _dataset.Tables["stiUserReportDT"].NewRow();
                                            _datarow["ReportKey"] = reportKey;
                                            _datarow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                            _dataset.Tables["stiUserReportDT"].Rows.InsertAt(_datarow, 0);
                                            lookUpEdit_ActiveReport.Properties.DataSource = _dataset.Tables["stiUserReportDT"];
                                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                            string ReportDefault = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                            if (ReportDefault != "")
                                            {
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDefault);
                                            }
                                            else
                                            {
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_dataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ee)
                            {
                                // Covers the folder setup, copy, design, save and insert; any
                                // failure shows only its message.
                                DevExpress.XtraEditors.XtraMessageBox.Show(ee.Message);
                            }
                        }
                        else
                        {
                            // When the shipped file for this key is not found, nothing is copied
                            // or stored.
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                            return;
                        }
                        break;
                    }
                #endregion Default
                #region Print
                case 5:
                    {
                        // Opens the grid's own ribbon print preview, which prints the template
                        // list as it is currently shown.
                        gridView1.ShowRibbonPrintPreview();
                        break;
                    }
                #endregion Print
                #region Restore
                case 6:
                    {
                        // Resets both per-user files after confirmation. File.Delete does not
                        // throw for a missing file, as long as its folder exists, so a reset with
                        // nothing saved still closes the form.
                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                System.IO.File.Delete(SavedGridViewLayoutFileName);
                                System.IO.File.Delete(mListLayout);
                                // The flag must be set before Close, because Close raises
                                // FormClosed, which would otherwise write the current layout
                                // straight back into the files just deleted.
                                _RestoreFormClick = true;
                                this.Close();
                            }
                            catch (Exception ee)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ee.Message);
                            }
                        }
                        break;
                    }
                #endregion Restore
            }
        }
        #endregion Actions

        #region Generate Layout  to XML
        /// <summary>
        /// Saves the grid layout and the window bounds for the current user when the form closes,
        /// unless a layout reset has just been requested. A minimized or maximized form saves its
        /// normal bounds, and Load then restores those values as they are.
        /// </summary>
        private void MoienOfCustomerWithProduct_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
            {
                return;
            }

            try
            {
                // Grid layout and bounds share one try, so if the grid layout cannot be saved, the
                // bounds are not written either.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ee)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ee.Message);
            }
        }
        #endregion Generate Layout  to XML

        #region lookUpEdit Events
        /// <summary>
        /// Rebuilds the popup's columns from the current data source each time it opens, since the
        /// source is replaced whenever templates are added or removed. Only ReportName is left
        /// visible, and every name hidden here must exist in the bound table.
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
        /// Persists the current selection as this machine's default for reportKey. It also runs
        /// when code assigns EditValue, so the constructor and each lookup rebuild write their
        /// choice too. A null EditValue becomes an empty string before SafeFarsiStr.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(System.Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
        #endregion lookUpEdit Events
    }
}
