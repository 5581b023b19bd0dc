/*
 * Lists the saved report designs for one report key in a grid, and lets the user create, edit,
 * delete, import or start one from a stock file in the Stimulsoft designer. It also picks which
 * design is active on this machine. The constructor sets per-user layout file paths, starts an
 * asynchronous grid load through RefreshGrid, and fills the lookup from a second synchronous query
 * with a placeholder row inserted at index 0. Each save writes the design to a temporary .mrt
 * under the Report folder, reads its bytes, deletes the file and stores the bytes through
 * StiUserReportDA, then reloads the grid and rebuilds the lookup. The lookup value is kept per
 * host name under reportKey + "_RepDefaultName". The grid layout and window bounds are written on
 * close unless the reset button was used.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Form bound to a single report key. Every query, insert, delete and machine-default lookup
    /// uses that key, and layout files are kept per user id.
    /// </summary>
    public class Resid_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// ReportKey must be set before RefreshGrid runs, because the background query reads the
        /// reportKey field. The data-access objects are created before it for the same reason.
        /// </summary>
        public Resid_stiUserReportForm(string ReportKey)
        {
            // The grid layout file name is built from the layout folder, a fixed prefix and the
            // current user id; user 7 gets "...GridView7.xml". RefreshGrid reads it, FormClosed
            // writes it and the reset button deletes it.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\Resid_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            // Window bounds file per user, read in the Load handler and written in FormClosed in
            // the order left, top, height, width.
            mListLayout = SplashForm.mySaveLayoutPath + "\\Resid_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            // Set after InitializeComponent, so it replaces the designer's Text. RefreshGrid
            // copies it into the grid caption, and new or imported records store it as their
            // Description.
            Text = "طراحی گزارش توسط کاربر - رسید";
            // The loading panel stays up until RefreshGrid has its data; every later caller shows
            // it the same way before calling RefreshGrid.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void, so the constructor does not wait for it. The query below
            // runs while the grid's own query is still on the thread pool.
            RefreshGrid();
            DataSet m_Data = new DataSet();
            // A separate DataSet from the grid's. Because of that, the placeholder row added below
            // shows in the lookup but never in the grid.
            m_Data = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table the constructor stops here, leaving the lookup unbound and its value
            // unset.
            if (m_Data.Tables["stiUserReportDT"] == null) return;
            // Only ReportKey and ReportName are filled on the placeholder row. Its name goes
            // through SafeFarsiStr, like every name given to or compared against the lookup.
            DataRow newRow = m_Data.Tables["stiUserReportDT"].NewRow();
            newRow["ReportKey"] = reportKey;
            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            m_Data.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

            // Display and value member are both ReportName, so EditValue is the name string
            // itself. The stored machine default is matched by that name.
            lookUpEdit_ActiveReport.Properties.DataSource = m_Data.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The host name is trimmed and lowercased so each machine gets one entry; for a key
            // "R1" the setting name is "R1_RepDefaultName". Setting EditValue below raises
            // EditValueChanged, which writes the value back for this host.
            var DefaultActReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty string means nothing is stored for this machine. Rows[0] is then the
            // placeholder inserted above, so the placeholder becomes the selection.
            if (DefaultActReport != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultActReport);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_Data.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }

        }
        #region Property
        /// <summary>
        /// Used only for the date and time stamps on new and imported records.
        /// </summary>
        CommonDA m_CommonDA;
        private StiUserReportDA m_StiUserReportDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private string reportKey;
        /// <summary>
        /// Set by the reset button just before Close, so FormClosed does not write back the layout
        /// files the reset has just deleted.
        /// </summary>
        private bool _RestoreFormClick;
        #endregion
        #region Refresh Method
        /// <summary>
        /// The query runs on the thread pool through Task.Run. The code after await resumes on the
        /// UI thread, where the grid can be touched. Callers must show the loading panel first,
        /// because this method hides it.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;

            //get data
            var data = await Task.Run(() => GetData());

            //binding
            gridView1.HideLoadingPanel();
            // The table name "stiUserReportDT" must match what FindAllstiUserReport returns. The
            // column settings below index columns by name and depend on that schema.
            // A failed query has shown its message and left no table; the grid stays empty.
            if (data.Tables["stiUserReportDT"] == null) return;
            // ForceInitialize makes the grid build its columns from the table now, so the lookups
            // by column name below find them.
            gridControl1.DataSource = data.Tables["stiUserReportDT"];
            gridControl1.ForceInitialize();

            #region جنبه ظاهری
            //Visible False
            gridView1.Columns["ReportKey"].Visible = false;
            // ReportKey and the stored design bytes are hidden, removed from the column chooser
            // and excluded from filtering. Both stay in the table because the edit and delete
            // buttons read ReportKey from the focused row.
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            //نام ستون ها
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            // Columns are looked up by name, so a missing column in the returned table throws
            // here.
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";

            //Restor saved layout
            try
            {
                // The saved layout is applied last, so the user's stored arrangement is laid over
                // the defaults set above. A failure only shows its message and leaves the grid
                // bound.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

            #endregion

        }
        #endregion
        #region Methods
        /// <summary>
        /// Runs on a background thread for RefreshGrid. The new DataSet created first is replaced
        /// by the query result.
        /// </summary>
        private DataSet GetData()
        {
            DataSet dt = new DataSet();
            dt = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            return dt;
        }
        #endregion

        #region Event
        /// <summary>
        /// ReadFromXML fills the four values. They are applied only when height and width are both
        /// positive, so zeros keep the designer size.
        /// </summary>
        private void Resid_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int l=0, t=0, h=0, w=0;
            ReadFromXML(mListLayout, out l, out t, out h, out w);
            if (h > 0 && w > 0)
            {
                // Negative positions are clamped to zero; a saved left of -8 becomes 0 and a left
                // of 120 is kept.
                Left = l < 0 ? 0 : l;
                Top = t < 0 ? 0 : t;
                Height = h;
                Width = w;
            }
            // Ordinal comparison makes the match case-sensitive, and TopMost is set only when
            // IndexOf returns a position greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// The button's Tag is converted to an int and selects the action: 0 create, 1 edit, 2
        /// delete, 3 import, 4 stock file, 5 preview, 6 reset. Any other number does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                case 0:  //ایجاد گزارش جدید
                    // The using statement covers the whole if block, so the name dialog is
                    // disposed once the design has been saved or cancelled.
                    using (var VAdd_Rep = new RequsetStiReportFileNameForm(reportKey))
                    if (VAdd_Rep.ShowDialog() == DialogResult.OK)
                    {
                        // The designer's own save prompt is turned off; the design is saved by
                        // this code after Design returns.
                        StiDesigner.DontAskSaveReport = true;
                        StiReport stiReportOne = new StiReport();
                        // The same assembly list is set in the create, edit and stock-file paths,
                        // so the three lists must be changed together.
                        stiReportOne.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                        // The receipt DataSet is registered under one fixed name in every path
                        // that registers data, so a design keeps the same data source names from
                        // one path to another.
                        var stiDataSet = new WinUI.Forms.stiDataSet.InvoiceFResid_DataSet();
                        stiDataSet.DataSetName = "اطلاعات رسید";
                        stiReportOne.RegData(stiDataSet);
                        // In this path only, the new report is compiled and rendered before its
                        // variables are added.
                        stiReportOne.Compile();
                        stiReportOne.Render();

                        //Dictionary
                        stiReportOne.Dictionary.Variables.Add("", "SanadDate", "تاریخ سند", typeof(string), "", false);
                        stiReportOne.Dictionary.Variables.Add("", "SanadTime", "ساعت", typeof(string), "", false);
                        stiReportOne.Dictionary.Variables.Add("", "Sharh", "شرح رسید", typeof(string), "", false);
                        stiReportOne.Dictionary.Variables.Add("", "Comment", "شرح سند", typeof(string), "", false);
                        stiReportOne.Dictionary.Variables.Add("", "SanadNumber", "شماره سند", typeof(string), "", false);
                        stiReportOne.Dictionary.Variables.Add("", "Mandeh", "مانده حساب", typeof(string), "", false);
                        stiReportOne.Dictionary.Variables.Add("", "Ezafat", "مبلغ اضافات", typeof(decimal), "", false);
                        stiReportOne.Dictionary.Variables.Add("", "Takhfif", "مبلغ تخفیف", typeof(decimal), "", false);
                        stiReportOne.Dictionary.Variables.Add("", "Check", "مبلغ چک", typeof(decimal), "", false);
                        stiReportOne.Dictionary.Variables.Add("", "Cart", "مبلغ کارت", typeof(decimal), "", false);
                        stiReportOne.Dictionary.Variables.Add("", "Naghd", "مبلغ نقد", typeof(decimal), "", false);
                        stiReportOne.Dictionary.Variables.Add("", "UserName", "نام کاربر", typeof(string), "", false);
                        stiReportOne.Dictionary.Variables.Add("", "ShowMandehInResid", "نمایش مانده حساب طرف حساب", typeof(bool), "true", false);
                        stiReportOne.Dictionary.Synchronize();


                        // Design is modal and returns when the designer closes. Whatever is in the
                        // report at that point is saved without asking.
                        stiReportOne.Design(true,this);
                        StiUserReportDATA Sti_Data = new StiUserReportDATA();
                        Sti_Data.ReportKey = reportKey;
                        // ".mrt" is appended here, so a name "R1" is stored as "R1.mrt"; the
                        // stock-file path stores the name without it.
                        Sti_Data.ReportName = VAdd_Rep.myReportFileName + ".mrt";
                        Sti_Data.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // The current time is turned into a Shamsi date string and back, and the
                        // result is stored as CreateDate; CreateTime comes from CurrentTimeLong.
                        string Persian_Date = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        Sti_Data.CreateDate = m_CommonDA.ShamsiToMiladi(Persian_Date);
                        Sti_Data.CreateTime = m_CommonDA.CurrentTimeLong();
                        Sti_Data.Description = this.Text;
                        try
                        {
                            // The design goes through a temporary file: the folder is created if
                            // missing, the design is saved, its bytes are read and the file is
                            // deleted. A file already there with the same name is overwritten.
                            var FilPath = Application.StartupPath + @"\Report\" + VAdd_Rep.myReportFileName + ".mrt";
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FilPath));
                            stiReportOne.Save(FilPath);
                            Sti_Data.StiReportFileStream = File.ReadAllBytes(FilPath);
                            File.Delete(FilPath);
                            // Insert returns a bool. On false nothing is refreshed and no message
                            // is shown.
                            if (m_StiUserReportDA.Insert(Sti_Data))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                // The lookup is unbound, then rebound to a fresh query with the
                                // placeholder at index 0, so the new design appears in it.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet m_Data = new DataSet();
                                m_Data = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow newRow = m_Data.Tables["stiUserReportDT"].NewRow();
                                newRow["ReportKey"] = reportKey;
                                newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                m_Data.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = m_Data.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                var DefaultActReport =
                                    m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (DefaultActReport != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultActReport);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_Data.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case 1: //ویرایش گزارش
                    // Only a data row is acted on. Group rows and the two handles compared here
                    // are skipped, and with no focused data row the button does nothing.
                    int Index1 = gridView1.FocusedRowHandle;
                    if (Index1 != Int32.MinValue && Index1 != -2147483646 && gridView1.IsDataRow(Index1))
                    {
                        // Key and name are read as display text from the focused row and used to
                        // fetch the current record again. Null means another user deleted it, and
                        // the grid is reloaded.
                        var RepKey =
                            Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle,
                                gridView1.Columns["ReportKey"]));
                        var RepName =
                            Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle,
                                gridView1.Columns["ReportName"]));
                        var vReport = m_StiUserReportDA.GetByReportName(RepKey, RepName);
                        if (vReport == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        // The prompt is turned off because this path asks its own yes/no question
                        // after the designer closes.
                        StiDesigner.DontAskSaveReport = true;
                        StiReport stiReportOne = new StiReport();
                        try
                        {
                            // The stored bytes are loaded first. The assemblies and data are
                            // then set again on top of them, and variables the design lacks are
                            // added, so designs saved before a variable was added still get it.
                            stiReportOne.Load(vReport.StiReportFileStream);
                            stiReportOne.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            var stiDataSet = new WinUI.Forms.stiDataSet.InvoiceFResid_DataSet();
                            stiDataSet.DataSetName = "اطلاعات رسید";
                            stiReportOne.RegData(stiDataSet);
                            //Dictionary
                            if (stiReportOne.Dictionary.Variables["SanadDate"] == null)
                                stiReportOne.Dictionary.Variables.Add("", "SanadDate", "تاریخ سند", typeof(string), "", false);
                            if (stiReportOne.Dictionary.Variables["SanadTime"] == null)
                                stiReportOne.Dictionary.Variables.Add("", "SanadTime", "ساعت", typeof(string), "", false);
                            if (stiReportOne.Dictionary.Variables["Sharh"] == null)
                                stiReportOne.Dictionary.Variables.Add("", "Sharh", "شرح رسید", typeof(string), "", false);
                            if (stiReportOne.Dictionary.Variables["Comment"] == null)
                                stiReportOne.Dictionary.Variables.Add("", "Comment", "شرح سند", typeof(string), "", false);
                            if (stiReportOne.Dictionary.Variables["SanadNumber"] == null)
                                stiReportOne.Dictionary.Variables.Add("", "SanadNumber", "شماره سند", typeof(string), "", false);
                            if (stiReportOne.Dictionary.Variables["Mandeh"] == null)
                                stiReportOne.Dictionary.Variables.Add("", "Mandeh", "مانده حساب", typeof(string), "", false);
                            if (stiReportOne.Dictionary.Variables["Ezafat"] == null)
                                stiReportOne.Dictionary.Variables.Add("", "Ezafat", "مبلغ اضافات", typeof(decimal), "", false);
                            if (stiReportOne.Dictionary.Variables["Takhfif"] == null)
                                stiReportOne.Dictionary.Variables.Add("", "Takhfif", "مبلغ تخفیف", typeof(decimal), "", false);
                            if (stiReportOne.Dictionary.Variables["Check"] == null)
                                stiReportOne.Dictionary.Variables.Add("", "Check", "مبلغ چک", typeof(decimal), "", false);
                            if (stiReportOne.Dictionary.Variables["Cart"] == null)
                                stiReportOne.Dictionary.Variables.Add("", "Cart", "مبلغ کارت", typeof(decimal), "", false);
                            if (stiReportOne.Dictionary.Variables["Naghd"] == null)
                                stiReportOne.Dictionary.Variables.Add("", "Naghd", "مبلغ نقد", typeof(decimal), "", false);
                            if (stiReportOne.Dictionary.Variables["UserName"] == null)
                                stiReportOne.Dictionary.Variables.Add("", "UserName", "نام کاربر", typeof(string), "", false);
                            if (stiReportOne.Dictionary.Variables["ShowMandehInResid"] == null)
                                stiReportOne.Dictionary.Variables.Add("", "ShowMandehInResid", "نمایش مانده حساب طرف حساب", typeof(bool), "true", false);
                            stiReportOne.Dictionary.Synchronize();

                            // The designer edits the loaded report in place. Answering No discards
                            // the edits, writes nothing and leaves the grid as it was.
                            stiReportOne.Design(true, this);
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file uses the stored name as is; a design
                                    // created here already ends in ".mrt".
                                    var FilPath = Application.StartupPath + @"\Report\" + RepName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FilPath));
                                    stiReportOne.Save(FilPath);
                                    vReport.StiReportFileStream = File.ReadAllBytes(FilPath);
                                    File.Delete(FilPath);
                                    int RecordsAffected = 0;
                                    // RecordsAffected is the only result examined, and the
                                    // concurrent-change message is tied to it being non-zero.
                                    m_StiUserReportDA.Update(vReport, out RecordsAffected);
                                    if (RecordsAffected != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                                // The reload happens whether or not the save above threw.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case 2: //حذف گزارش
                    // The row checks and the re-fetch of the record are the same as in the edit
                    // case.
                    int Index = gridView1.FocusedRowHandle;
                    if (Index != Int32.MinValue && Index != -2147483646 && gridView1.IsDataRow(Index))
                    {
                        var RepKey =
                            Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle,
                                gridView1.Columns["ReportKey"]));
                        var RepName =
                            Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle,
                                gridView1.Columns["ReportName"]));
                        var existingReport = m_StiUserReportDA.GetByReportName(RepKey, RepName);
                        if (existingReport == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        // The existence check is repeated after the confirmation, because another
                        // user may delete the record while the question is open.
                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            if (m_StiUserReportDA.GetByReportName(RepKey, RepName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            // The delete's result is not examined; the grid and lookup are rebuilt
                            // in either case.
                            m_StiUserReportDA.Delete(RepKey, RepName);
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet m_Data = new DataSet();
                            m_Data = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            DataRow newRow = m_Data.Tables["stiUserReportDT"].NewRow();
                            newRow["ReportKey"] = reportKey;
                            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            m_Data.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

                            lookUpEdit_ActiveReport.Properties.DataSource = m_Data.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                            var DefaultActReport =
                                m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            //اگر کاربر گزارش پیش فرض خود را حذف کرد
                            if (DefaultActReport != "" && SafeFarsiStr(DefaultActReport) != SafeFarsiStr(RepName))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultActReport);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_Data.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }

                    }
                    break;
                case 3: //ایمپورت گزارش
                    // The Report folder is created if missing. A failure only shows its message,
                    // and the file dialog still opens.
                    var BackupPath = Application.StartupPath + @"\Report";
                    if (!Directory.Exists(BackupPath))
                    {
                        try
                        {
                            Directory.CreateDirectory(BackupPath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }

                    // One existing .mrt file may be picked, and RestoreDirectory puts the working
                    // directory back after the dialog closes.
                    xtraOpenFileDialog1.InitialDirectory = BackupPath;
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;
                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // SafeFileName is the file name without its path but with its extension,
                        // so "R3.mrt" becomes the stored ReportName.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }

                        // Names longer than 50 characters are rejected before insert; the form
                        // stays open.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }

                        StiUserReportDATA Sti_Data = new StiUserReportDATA();
                        Sti_Data.ReportKey = reportKey;
                        Sti_Data.ReportName = xtraOpenFileDialog1.SafeFileName;
                        Sti_Data.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string Persian_Date = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        Sti_Data.CreateDate = m_CommonDA.ShamsiToMiladi(Persian_Date);
                        Sti_Data.CreateTime = m_CommonDA.CurrentTimeLong();
                        Sti_Data.Description = this.Text;
                        var ImportAddres = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // A read failure returns before anything is inserted.
                            Sti_Data.StiReportFileStream = File.ReadAllBytes(ImportAddres);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        // The record is inserted first and then opened in the designer. The
                        // designer's result replaces the stored bytes through Update, so a design
                        // is stored even if designing fails.
                        if (m_StiUserReportDA.Insert(Sti_Data))
                        {
                            try
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport stiReportOne = new StiReport();
                                // After the insert, the imported file is opened in the designer
                                // from disk. Changes made there are written back to the
                                // database once it closes.
                                stiReportOne.Load(xtraOpenFileDialog1.FileName);
                                stiReportOne.Design(true, this);
                                // The inserted record is fetched again by key and name so that
                                // Update gets the stored record. SaveToByteArray serializes the
                                // design directly, without a temporary file.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, Sti_Data.ReportName);
                                importedData.StiReportFileStream = stiReportOne.SaveToByteArray();
                                int importBusy;
                                // The out count from Update is not examined in this path.
                                m_StiUserReportDA.Update(importedData, out importBusy);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet m_Data = new DataSet();
                                m_Data = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow newRow = m_Data.Tables["stiUserReportDT"].NewRow();
                                newRow["ReportKey"] = reportKey;
                                newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                m_Data.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = m_Data.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                var DefaultActReport =
                                    m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (DefaultActReport != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultActReport);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_Data.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
                case 4: //فایل استاندارد
                    // The stock design is kept as ReportNULL\<key>.mrt and copied to
                    // Report\<key>.mrt, and the designer works on that copy.
                    var LogAddress = Application.StartupPath + @"\ReportNULL\" + reportKey + ".mrt";

                    var LogAddress2 = Application.StartupPath + @"\Report\" + reportKey + ".mrt";
                    var FolderPath = Application.StartupPath + @"\Report";
                    // Without the stock file only a message is shown.
                    if (File.Exists(LogAddress))
                    {
                        try
                        {
                            //اگر فولدر مربوطه وجود نداشت ایجاد شود
                            if (!Directory.Exists(FolderPath))
                            {
                                // When this code creates the Report folder, the built-in Users
                                // group is granted full control on it, inherited by the files and
                                // folders inside it. An existing folder's permissions are left
                                // unchanged.
                                Directory.CreateDirectory(FolderPath);
                                System.Security.Principal.SecurityIdentifier securityIdentifier = new System.Security.Principal.SecurityIdentifier(
                                System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);

                                System.Security.AccessControl.DirectorySecurity dirSecurity =
                                    System.IO.Directory.GetAccessControl(FolderPath);
                                System.Security.AccessControl.FileSystemAccessRule fileAccessRule =
                                    new System.Security.AccessControl.FileSystemAccessRule(
                                        securityIdentifier,
                                        System.Security.AccessControl.FileSystemRights.FullControl,
                                        System.Security.AccessControl.InheritanceFlags.ObjectInherit |
                                        System.Security.AccessControl.InheritanceFlags.ContainerInherit,
                                        System.Security.AccessControl.PropagationFlags.None,
                                        System.Security.AccessControl.AccessControlType.Allow);
                                dirSecurity.AddAccessRule(fileAccessRule);
                                Directory.SetAccessControl(FolderPath, dirSecurity);
                            }
                            // The copy overwrites any file of the same name. It is deleted only
                            // when the user later agrees to save, so cancelling the name dialog or
                            // answering No leaves it in the Report folder.
                            File.Copy(LogAddress, LogAddress2, true);
                            using (var VAdd_Rep1 = new RequsetStiReportFileNameForm(reportKey))
                            if (VAdd_Rep1.ShowDialog() == DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport stiReportOne = new StiReport();
                                // The design is loaded from the copy, then assemblies, data and
                                // all thirteen variables are set, as in the create path, but
                                // without compiling or rendering.
                                stiReportOne.Load(LogAddress2);

                                stiReportOne.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                var stiDataSet = new WinUI.Forms.stiDataSet.InvoiceFResid_DataSet();
                                stiDataSet.DataSetName = "اطلاعات رسید";
                                stiReportOne.RegData(stiDataSet);

                                //Dictionary
                                stiReportOne.Dictionary.Variables.Add("", "SanadDate", "تاریخ سند", typeof(string), "", false);
                                stiReportOne.Dictionary.Variables.Add("", "SanadTime", "ساعت", typeof(string), "", false);
                                stiReportOne.Dictionary.Variables.Add("", "Sharh", "شرح رسید", typeof(string), "", false);
                                stiReportOne.Dictionary.Variables.Add("", "Comment", "شرح سند", typeof(string), "", false);
                                stiReportOne.Dictionary.Variables.Add("", "SanadNumber", "شماره سند", typeof(string), "", false);
                                stiReportOne.Dictionary.Variables.Add("", "Mandeh", "مانده حساب", typeof(string), "", false);
                                stiReportOne.Dictionary.Variables.Add("", "Ezafat", "مبلغ اضافات", typeof(decimal), "", false);
                                stiReportOne.Dictionary.Variables.Add("", "Takhfif", "مبلغ تخفیف", typeof(decimal), "", false);
                                stiReportOne.Dictionary.Variables.Add("", "Check", "مبلغ چک", typeof(decimal), "", false);
                                stiReportOne.Dictionary.Variables.Add("", "Cart", "مبلغ کارت", typeof(decimal), "", false);
                                stiReportOne.Dictionary.Variables.Add("", "Naghd", "مبلغ نقد", typeof(decimal), "", false);
                                stiReportOne.Dictionary.Variables.Add("", "UserName", "نام کاربر", typeof(string), "", false);
                                stiReportOne.Dictionary.Variables.Add("", "ShowMandehInResid", "نمایش مانده حساب طرف حساب", typeof(bool), "true", false);
                                stiReportOne.Dictionary.Synchronize();

                                stiReportOne.Design(true, this);
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // The copy is removed before the design is saved under the
                                    // name the user gave.
                                    File.Delete(LogAddress2);
                                    StiUserReportDATA Sti_Data = new StiUserReportDATA();
                                    Sti_Data.ReportKey = reportKey;
                                    // The name is stored exactly as typed; ".mrt" is not appended
                                    // here, so the temporary file below also has no extension.
                                    Sti_Data.ReportName = VAdd_Rep1.myReportFileName;
                                    Sti_Data.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string Persian_Date = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                    Sti_Data.CreateDate = m_CommonDA.ShamsiToMiladi(Persian_Date);
                                    Sti_Data.CreateTime = m_CommonDA.CurrentTimeLong();
                                    Sti_Data.Description = this.Text;
                                    var FillPath = Application.StartupPath + @"\Report\" + VAdd_Rep1.myReportFileName;
                                    // The Report folder is known to exist here, because the copy
                                    // was written into it above.
                                    stiReportOne.Save(FillPath);
                                    Sti_Data.StiReportFileStream = File.ReadAllBytes(FillPath);
                                    File.Delete(FillPath);
                                    //Insert
                                    if (m_StiUserReportDA.Insert(Sti_Data))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet m_Data = new DataSet();
                                        m_Data = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow newRow = m_Data.Tables["stiUserReportDT"].NewRow();
                                        newRow["ReportKey"] = reportKey;
                                        newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        m_Data.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

                                        lookUpEdit_ActiveReport.Properties.DataSource = m_Data.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        var DefaultActReport =
                                            m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (DefaultActReport != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultActReport);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_Data.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                    }
                    break;
                case 5: //پیش نمایش
                    // Shows the grid's rows in the ribbon print preview; the stored designs are
                    // not involved.
                    gridView1.ShowRibbonPrintPreview();
                    break;
                case 6:
                    //پاک کردن فایل متناظر با این گرید در زمان ذخیره و همچنین فایل وضعیت فرم
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // Both layout files are deleted; File.Delete does not fail on a file
                            // that is missing. The flag then stops FormClosed from writing them
                            // again, so the next opening uses the designer layout.
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            _RestoreFormClick = true;
                            Close();
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Saves the grid layout and the window position. When the window is minimized or
        /// maximized, RestoreBounds is stored instead, so the next Load gets the normal size.
        /// </summary>
        private void Resid_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                System.Drawing.Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                // The arguments are in the order x, y, height, width, which the Load handler reads
                // back as left, top, height and width.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// PopulateColumns rebuilds the popup columns from the bound table each time it opens.
        /// Every column except ReportName is then hidden, and the names must match the query's
        /// table.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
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
        /// Runs on every change of EditValue, including those made in code by the constructor and
        /// the create, delete and import paths. Each one stores the current name for this host; a
        /// null value is stored as an empty string.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(),
                reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
        #endregion
        /// <summary>
        /// Both layout paths are set in the constructor before InitializeComponent and used by the
        /// Load, FormClosed and reset code.
        /// </summary>
        string SavedGridViewLayoutFileName;
        string mListLayout;

        /// <summary>
        /// Disposed only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hooks up the button, lookup, Load and FormClosed handlers. EditValueChanged is wired
        /// here, before the constructor sets EditValue, so the constructor's first selection is
        /// already written for this host.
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
            this.groupControl_UserReport.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_UserReport.Appearance.Options.UseFont = true;
            this.groupControl_UserReport.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_UserReport.AppearanceCaption.Options.UseFont = true;
            this.groupControl_UserReport.Size = new Size(933, 473);
            this.groupControl_UserReport.CustomButtonClick += new BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            this.gridControl1.Size = new Size(929, 426);
            // 
            // gridView1
            // 
            this.gridView1.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new Point(0, 473);
            this.panelControl_Bottom.Size = new Size(933, 81);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new Point(397, 23);
            this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new Point(750, 27);
            // 
            // Resid_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(933, 554);
            this.Margin = new Padding(3, 5, 3, 5);
            this.Name = "Resid_stiUserReportForm";
            this.Text = "Resid_stiUserReportForm";
            this.FormClosed += new FormClosedEventHandler(this.Resid_stiUserReportForm_FormClosed);
            this.Load += new EventHandler(this.Resid_stiUserReportForm_Load);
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
