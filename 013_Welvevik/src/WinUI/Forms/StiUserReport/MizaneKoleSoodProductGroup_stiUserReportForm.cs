/*
 * Lets a user keep several Stimulsoft report designs under one report key in the database, list
 * them in a grid and a lookup, and create, edit, delete, import or start them from a template
 * file. The constructor builds per-user layout paths, starts an asynchronous grid load and fills
 * the lookup with the stored designs behind a default entry at index 0, selecting the name saved
 * for this machine. The group control's custom buttons, chosen by their Tag, drive each action.
 * After each change the grid is reloaded through RefreshGrid and the lookup is rebuilt the same
 * way the constructor builds it. Designs move as byte arrays: the designed report is saved to an
 * .mrt under StartupPath\Report, read back, and the file removed. Grid layout and window bounds go
 * to per-user XML files on close and come back on load, unless the reset button deleted them
 * first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using IOPath = System.IO.Path;
using IOFile = System.IO.File;
using IODirectory = System.IO.Directory;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class MizaneKoleSoodProductGroup_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        #region Define
        /// <summary>
        /// Used only for the date conversions and CurrentTimeLong that stamp CreateDate and
        /// CreateTime on each record this form inserts.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Reads, inserts, updates and deletes stored designs; FindAllstiUserReport is always
        /// called with reportKey, so the grid and the lookup list only designs stored under that
        /// key.
        /// </summary>
        private StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Holds the chosen lookup entry per machine, under the trimmed, lower-cased host name and
        /// the setting name reportKey + "_RepDefaultName".
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Set once from the constructor argument; besides scoping the stored designs it names the
        /// template ReportNULL\{reportKey}.mrt used by the template button.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the reset button just before Close, so FormClosed skips writing the layout
        /// files that the reset has just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;
        /// <summary>
        /// Full path of the per-user XML with the grid view's layout; restored by RefreshGrid after
        /// each reload and written by FormClosed.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        /// <summary>
        /// Full path of the per-user XML with the window position and size, read in Load through
        /// ReadFromXML and written in FormClosed through CreateToXML.
        /// </summary>
        private string mListLayout;
        #endregion

        #region Init
        /// <summary>
        /// Takes the report key that scopes everything the form shows. Order matters here: the
        /// layout paths are set before RefreshGrid can restore from them, InitializeComponent runs
        /// before any control is touched, and the data-access objects and reportKey exist before
        /// the grid load and the lookup fill use them.
        /// </summary>
        public MizaneKoleSoodProductGroup_stiUserReportForm(String ReportKey)
        {
            // Both file names end in the current user's id, so each user has separate layout
            // files; for UserId 7 the grid file is
            // mySaveLayoutPath\MizaneKoleSoodProductGroup_stiUserReportFormGridView7.xml.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "MizaneKoleSoodProductGroup_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\" + "MizaneKoleSoodProductGroup_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

            InitializeComponent();
            this.m_CommonDA = new CommonDA();
            this.m_StiUserReportDA = new StiUserReportDA();
            this.m_MyPcDefaultDA = new MyPcDefaultDA();
            this.reportKey = ReportKey;
            this.Text = "طراحی گزارش توسط کاربر - نمایش سود گروهی کالا";

            // The panel is shown here and hidden by RefreshGrid once its background query returns;
            // RefreshGrid is not awaited, so the constructor goes on to fill the lookup while the
            // grid still loads.
            this.gridView1.ShowLoadingPanel();
            RefreshGrid();

            // A second, synchronous query loads the same designs for the lookup, as a table
            // separate from the one bound to the grid.
            DataSet _Report = new DataSet();
            _Report = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // Without the table the constructor returns here, leaving the lookup with no data
            // source; the grid load started above still goes on.
            if (_Report.Tables["stiUserReportDT"] == null) return;
            // This row exists only in the lookup's table: it is placed at index 0 as the default
            // entry, carries reportKey and a fixed name but no stored bytes, and is never written
            // to the database.
            DataRow dr = _Report.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            _Report.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);


            // DisplayMember and ValueMember are both ReportName, so EditValue is the plain name
            // string; that is what the EditValueChanged handler stores and what the lines below
            // assign.
            this.lookUpEdit_ActiveReport.Properties.DataSource = _Report.Tables["stiUserReportDT"];
            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // Reads the default stored for this machine; for reportKey "R1" the setting name is
            // "R1_RepDefaultName" under the lower-cased host name.
            String _myRepDefaultName = this.m_MyPcDefaultDA.GetStringByName(
            Dns.GetHostName().Trim().ToLower(),
                reportKey + "_RepDefaultName");

            // An empty result means no default was saved for this machine, so the lookup falls
            // back to row 0, the inserted default entry. EditValueChanged is wired in
            // InitializeComponent, so a value change here runs that handler and stores the name
            // again.
            if (_myRepDefaultName != "")
            {
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_myRepDefaultName);

            }
            else
            {
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_Report.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }
        /// <summary>
        /// Reloads the grid without blocking the UI thread: GetData runs on the thread pool and the
        /// rest of the method resumes on the UI thread after the await. Callers show the loading
        /// panel first. Being async void, it returns to its caller at the await, so code after a
        /// call runs before the grid has its new rows.
        /// </summary>
        private async void RefreshGrid()
        {
            // The caption takes this.Text, which the constructor sets before its first call here.
            this.gridView1.ViewCaption = this.Text;
            // GetData reads reportKey, which the constructor assigns before the first call.
            DataSet _stiReportDataSet = await Task.Run(() => GetData());
            // The panel is hidden before the table check, so it also goes away when the query
            // yields no table.
            this.gridView1.HideLoadingPanel();

            // A failed query has shown its message and left no table; the grid stays empty.
            if (_stiReportDataSet.Tables["stiUserReportDT"] == null) return;
            this.gridControl1.DataSource = _stiReportDataSet.Tables["stiUserReportDT"];
            // ForceInitialize makes the grid create its columns from the bound table now, so the
            // lookups by field name below find them.
            this.gridControl1.ForceInitialize();

            // ReportKey and the stored report bytes are hidden and also kept out of the column
            // chooser and filtering, so the user cannot show them again.
            this.gridView1.Columns["ReportKey"].Visible = false;
            this.gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["StiReportFileStream"].Visible = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // The saved layout is restored after these captions and column settings, so whatever
            // the layout file holds is applied last.
            this.gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            this.gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            this.gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            this.gridView1.Columns["Description"].Caption = "توضیحات";
            this.gridView1.Columns["UserName"].Caption = "نام کاربر";

            try
            {
                // A missing layout file, as on first use or after a reset, leaves the settings
                // above in place; a failing restore shows its message and ends the method.
                if (IOFile.Exists(this.SavedGridViewLayoutFileName))
                {
                    this.gridControl1.MainView.RestoreLayoutFromXml(this.SavedGridViewLayoutFileName);
                }
            }
            catch (Exception Exp)
            {
                XtraMessageBox.Show(this, Exp.Message);
                return;
            }
        }
        /// <summary>
        /// Runs on a worker thread from RefreshGrid, so it touches only reportKey and the
        /// data-access object, never a control.
        /// </summary>
        private DataSet GetData()
        {
            return this.m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }
        #endregion

        #region Event

        /// <summary>
        /// Restores the window position and size that FormClosed saved, then may make the form
        /// topmost.
        /// </summary>
        private void MizaneKoleSoodProductGroup_stiUserReportForm_Load(object sender, EventArgs e)
        {
            #region LayoutForm

            int _left, _top, _height, _width;

            //بازيابي تنظيمات فرم
            this.ReadFromXML(this.mListLayout, out _left, out _top, out _height, out _width);

            //ثبت تنظيمات فرم
            if (_height > 0 && _width > 0)
            {
                // Values are applied only when ReadFromXML gives a positive height and width;
                // negative left or top values are raised to 0, so a saved position of (-8, 40)
                // opens at (0, 40).
                this.Left = (_left < 0 ? 0 : _left);
                this.Top = (_top < 0 ? 0 : _top);
                this.Height = _height;
                this.Width = _width;
            }
            #endregion



            // TopMost is switched on when the text "TopMost" is found in SplashForm._Kit at an
            // index above zero, using an ordinal, case-sensitive match.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }


        /// <summary>
        /// Dispatches the custom buttons by their Tag converted to an integer: 0 new design, 1 edit
        /// the focused design, 2 delete it, 3 import an .mrt file, 4 start from the template file,
        /// 5 grid print preview, 6 reset the saved layouts. Other values match no case and do
        /// nothing; Convert.ToInt32 turns a null Tag into 0.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                case 0:
                    {
                        // The name dialog gets reportKey; its myReportFileName becomes both the
                        // stored ReportName and the temporary file name. Cancelling it skips the
                        // rest of this case.
                        using (RequsetStiReportFileNameForm frmName = new RequsetStiReportFileNameForm(this.reportKey))
                        if (frmName.ShowDialog() == DialogResult.OK)
                        {
                            // This static designer setting stops the designer from asking to save
                            // on close; the code below stores the designed report whenever Design
                            // returns.
                            StiDesigner.DontAskSaveReport = true;
                            // An empty report gets the referenced assemblies, is compiled and
                            // rendered, and only then receives the ten dictionary variables, which
                            // Synchronize brings into the dictionary before the designer opens.
                            StiReport report = new StiReport();
                            report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            report.Compile();
                            report.Render();

                            // The same ten variables, with the same names, captions and types, are
                            // added by the edit and template cases as well; layouts refer to them
                            // by name, so a change to one has to be made in all three places.
                            report.Dictionary.Variables.Add(new StiVariable("", "Conditions", "تاریخ پایان", typeof(string), "", false)); ;
                            report.Dictionary.Variables.Add(new StiVariable("", "EndDate", "تاریخ پایان", typeof(string), "", false)); ;
                            report.Dictionary.Variables.Add(new StiVariable("", "FirstDate", "تاریخ شروع", typeof(string), "", false)); ;
                            report.Dictionary.Variables.Add(new StiVariable("", "Daramad", "درآمد", typeof(decimal), "", false)); ;
                            report.Dictionary.Variables.Add(new StiVariable("", "KoleKharid", "کل خرید", typeof(decimal), "", false)); ;
                            report.Dictionary.Variables.Add(new StiVariable("", "KoleForosh", "کل فروش", typeof(decimal), "", false)); ;
                            report.Dictionary.Variables.Add(new StiVariable("", "FirstDoreh", "موجودی اول دوره", typeof(decimal), "", false)); ;
                            report.Dictionary.Variables.Add(new StiVariable("", "FirstDorehEnd", "موجودی فعلی", typeof(decimal), "", false)); ;
                            report.Dictionary.Variables.Add(new StiVariable("", "SoodType", "نوع سود", typeof(string), "", false)); ;
                            report.Dictionary.Variables.Add(new StiVariable("", "Hazineh", "هزینه", typeof(decimal), "", false)); ;
                            report.Dictionary.Synchronize();

                            // Design is called with true and this form as owner; the save steps
                            // below run once it returns.
                            report.Design(true, this);

                            // The record takes the dialog's name, the current user and the form
                            // caption as Description.
                            StiUserReportDATA _StiReport = new StiUserReportDATA();
                            _StiReport.ReportKey = this.reportKey;
                            _StiReport.ReportName = frmName.myReportFileName;
                            _StiReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                            // CreateDate is not DateTime.Now as is: the value passes through
                            // MiladiToShamsi and then back through ShamsiToMiladi, and CreateTime
                            // comes separately from CurrentTimeLong.
                            String mytempGrgorianDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            _StiReport.CreateDate = m_CommonDA.ShamsiToMiladi(mytempGrgorianDate);
                            _StiReport.CreateTime = m_CommonDA.CurrentTimeLong();
                            _StiReport.Description = this.Text;

                            try
                            {
                                // The report is written to a temporary file under
                                // StartupPath\Report so its bytes can be read back and stored in
                                // the database. That folder is created if missing and must be writable.
                                // The file is deleted again right away.
                                String filepath = Application.StartupPath + "\\Report\\" + frmName.myReportFileName;
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filepath));
                                report.Save(filepath);
                                _StiReport.StiReportFileStream = System.IO.File.ReadAllBytes(filepath);
                                System.IO.File.Delete(filepath);
                                // Only a true result from Insert leads to the refresh and lookup
                                // rebuild; on false nothing further happens here.
                                if (this.m_StiUserReportDA.Insert(_StiReport))
                                {
                                    // RefreshGrid is started without awaiting, so the lookup
                                    // rebuild below runs while the grid still loads.
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    //-----------------------------
                                    // ReSet Value
                                    this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    // Rebuilds the lookup the same way as the constructor, default
                                    // entry at index 0 and the machine's saved default reselected.
                                    // If the query returns no stiUserReportDT table, NewRow throws
                                    // and the catch below shows the message.
                                    DataSet _Report = new DataSet();
                                    _Report = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow dr = _Report.Tables["stiUserReportDT"].NewRow();
                                    dr["ReportKey"] = reportKey;
                                    dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    _Report.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);


                                    this.lookUpEdit_ActiveReport.Properties.DataSource = _Report.Tables["stiUserReportDT"];
                                    this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    String _myRepDefaultName = this.m_MyPcDefaultDA.GetStringByName(
                                    Dns.GetHostName().Trim().ToLower(),
                                        this.reportKey + "_RepDefaultName");

                                    if (_myRepDefaultName != "")
                                    {
                                        this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_myRepDefaultName);

                                    }
                                    else
                                    {
                                        this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_Report.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                    //-----------------------------
                                }
                            }
                            catch (Exception Exp)
                            {

                                XtraMessageBox.Show(Exp.Message);

                            }
                        }
                        break;
                    }

                case 1:
                    {
                        // The focused row is used only when its handle differs from Int32.MinValue
                        // and from -2147483646 and IsDataRow is true, which rejects group rows;
                        // otherwise the button does nothing.
                        Int32 _rowHandle = this.gridView1.FocusedRowHandle;
                        if ((_rowHandle != Int32.MinValue) && (_rowHandle != -2147483646) && this.gridView1.IsDataRow(_rowHandle))
                        {
                            // Key and name are read as the cells' display text and used together
                            // to fetch the current record, so the design opened is the one now in
                            // the database, not the copy loaded into the grid.
                            string _ReportKey = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                            string _ReportName = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));
                            StiUserReportDATA _StiReport = m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName);
                            // A null record means the row was removed after the grid was loaded;
                            // the message is shown and the grid reloaded instead of opening
                            // anything.
                            if (_StiReport == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            StiDesigner.DontAskSaveReport = true;
                            StiReport report = new StiReport();

                            try
                            {


                                // Only the stored bytes are loaded here. Only the variables below
                                // that the layout lacks are added when it is opened for editing.
                                report.Load(_StiReport.StiReportFileStream);

                                // Assigned after loading, so this list replaces whatever
                                // referenced assemblies the stored design carried.
                                report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };


                                // Each variable is added only when the loaded dictionary has no
                                // entry of that name, so designs saved without one get it, and
                                // designs that have it keep their own settings.
                                if (report.Dictionary.Variables["Conditions"] == null)
                                    report.Dictionary.Variables.Add(new StiVariable("", "Conditions", "تاریخ پایان", typeof(string), "", false)); ;
                                if (report.Dictionary.Variables["EndDate"] == null)
                                    report.Dictionary.Variables.Add(new StiVariable("", "EndDate", "تاریخ پایان", typeof(string), "", false)); ;
                                if (report.Dictionary.Variables["FirstDate"] == null)
                                    report.Dictionary.Variables.Add(new StiVariable("", "FirstDate", "تاریخ شروع", typeof(string), "", false)); ;
                                if (report.Dictionary.Variables["Daramad"] == null)
                                    report.Dictionary.Variables.Add(new StiVariable("", "Daramad", "درآمد", typeof(decimal), "", false)); ;
                                if (report.Dictionary.Variables["KoleKharid"] == null)
                                    report.Dictionary.Variables.Add(new StiVariable("", "KoleKharid", "کل خرید", typeof(decimal), "", false)); ;
                                if (report.Dictionary.Variables["KoleForosh"] == null)
                                    report.Dictionary.Variables.Add(new StiVariable("", "KoleForosh", "کل فروش", typeof(decimal), "", false)); ;
                                if (report.Dictionary.Variables["FirstDoreh"] == null)
                                    report.Dictionary.Variables.Add(new StiVariable("", "FirstDoreh", "موجودی اول دوره", typeof(decimal), "", false)); ;
                                if (report.Dictionary.Variables["FirstDorehEnd"] == null)
                                    report.Dictionary.Variables.Add(new StiVariable("", "FirstDorehEnd", "موجودی فعلی", typeof(decimal), "", false)); ;
                                if (report.Dictionary.Variables["SoodType"] == null)
                                    report.Dictionary.Variables.Add(new StiVariable("", "SoodType", "نوع سود", typeof(string), "", false)); ;
                                if (report.Dictionary.Variables["Hazineh"] == null)
                                    report.Dictionary.Variables.Add(new StiVariable("", "Hazineh", "هزینه", typeof(decimal), "", false)); ;
                                report.Dictionary.Synchronize();

                                report.Design(true, this);

                                // Only a Yes answer writes the edited report back; after that
                                // answer the grid is reloaded whether the save succeeded or not.
                                if (XtraMessageBox.Show(this,
                                    "آیا فایل طراحی ویرایش شده ذخیره گردد ؟",
                                    " ",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {

                                    try
                                    {
                                        // The temporary file takes the row's ReportName, and the
                                        // bytes replace StiReportFileStream on the record fetched
                                        // above, so Update targets the same key and name.
                                        String filepath = Application.StartupPath + "\\Report\\" + _ReportName;
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filepath));
                                        report.Save(filepath);
                                        _StiReport.StiReportFileStream = System.IO.File.ReadAllBytes(filepath);
                                        System.IO.File.Delete(filepath);

                                        // Update reports through HasChanges; a nonzero value is
                                        // taken as the record having been changed by another user,
                                        // and the user is told to close and reopen the form.
                                        Int32 HasChanges = 0;
                                        this.m_StiUserReportDA.Update(_StiReport,
                                            out HasChanges);
                                        if (HasChanges != 0)
                                        {
                                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        }
                                    }
                                    catch (Exception Exp)
                                    {
                                        XtraMessageBox.Show(Exp.Message);
                                    }
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                }

                            }
                            catch (Exception Exp)
                            {
                                // The outer catch covers failures in Load, the variable setup and
                                // the designer; the inner one covers the save and update.
                                XtraMessageBox.Show(Exp.Message);
                            }
                        }
                        break;
                    }
                case 2:
                    {
                        // Same focused-row test as the edit case: the two excluded handle values
                        // and non-data rows make the button do nothing.
                        Int32 _rowHandle = this.gridView1.FocusedRowHandle;
                        if ((_rowHandle != Int32.MinValue) && (_rowHandle != -2147483646) && this.gridView1.IsDataRow(_rowHandle))
                        {
                            string _ReportKey = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                            string _ReportName = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));
                            // The record is checked before the confirmation and again after it,
                            // since another user can delete it while the question is open; either
                            // miss shows the message and reloads the grid.
                            if (this.m_StiUserReportDA.GetByReportName(_ReportKey,
                               _ReportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                            {

                                if (this.m_StiUserReportDA.GetByReportName(_ReportKey,
                                         _ReportName) == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }

                                // Deletes by the key and name read from the focused row above.
                                this.m_StiUserReportDA.Delete(_ReportKey,
                                    _ReportName);

                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
  
                                // ReSet Value
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet _Report = new DataSet();
                                _Report = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow dr = _Report.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                _Report.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);


                                this.lookUpEdit_ActiveReport.Properties.DataSource = _Report.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                String _myRepDefaultName = this.m_MyPcDefaultDA.GetStringByName(
                                Dns.GetHostName().Trim().ToLower(),
                                    this.reportKey + "_RepDefaultName");

                                // If the machine's saved default is the name just deleted, the
                                // lookup falls back to row 0, the default entry. With saved
                                // default "A.mrt" and deleted "A.mrt" the row 0 name is selected;
                                // with saved default "B.mrt" it stays selected. Both sides pass
                                // through SafeFarsiStr before comparing.
                                if (_myRepDefaultName != "" &&
                                    SafeFarsiStr(_myRepDefaultName) != SafeFarsiStr(_ReportName))
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_myRepDefaultName);

                                }
                                else
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_Report.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());

                                }

                                //---------------------------------
                            }
                        }
                        break;
                    }
                case 3:
                    {
                        // The Report folder under the startup path is the dialog's starting
                        // folder; a failure to create it is shown, but the dialog still opens.
                        String reportFilePath = Application.StartupPath + "\\" + "Report";
                        if (!IODirectory.Exists(reportFilePath))
                        {
                            try
                            {
                                IODirectory.CreateDirectory(reportFilePath);
                            }
                            catch (Exception Exp)
                            {
                                XtraMessageBox.Show(this, Exp.Message);
                            }
                        }

                        xtraOpenFileDialog1.InitialDirectory = reportFilePath;
                        // Set filter options.
                        xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                        xtraOpenFileDialog1.FileName = "";
                        // CheckFileExists and ValidateNames make the dialog refuse names that are
                        // not valid or do not exist, and RestoreDirectory puts the current
                        // directory back after it closes.
                        xtraOpenFileDialog1.CheckFileExists = true;
                        xtraOpenFileDialog1.ValidateNames = true;
                        xtraOpenFileDialog1.RestoreDirectory = true;

                        xtraOpenFileDialog1.Multiselect = false;
                        if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            // SafeFileName is just the name and extension and becomes ReportName,
                            // while FileName, the full path, is what gets read.
                            if (xtraOpenFileDialog1.SafeFileName == null)
                            {
                                XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                                return;
                            }
                            // Names longer than 50 characters are rejected before the insert. Only
                            // the import stops; the form stays open.
                            if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                return;
                            }
                            StiUserReportDATA _StiReport = new StiUserReportDATA();
                            _StiReport.ReportKey = this.reportKey;
                            _StiReport.ReportName = xtraOpenFileDialog1.SafeFileName;
                            _StiReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                            String mytempGrgorianDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            _StiReport.CreateDate = m_CommonDA.ShamsiToMiladi(mytempGrgorianDate);
                            _StiReport.CreateTime = m_CommonDA.CurrentTimeLong();
                            _StiReport.Description = this.Text;

                            // Reading the bytes is the first step that can fail on the file
                            // itself; a failure shows its message and nothing is inserted.
                            String filepath = xtraOpenFileDialog1.FileName;
                            try
                            {
                                _StiReport.StiReportFileStream = IOFile.ReadAllBytes(filepath);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                                return;
                            }
                            // The design is stored first. Opening the designer afterwards works on
                            // the disk file, and any edits made there are written back to the
                            // database once it closes.
                            if (this.m_StiUserReportDA.Insert(_StiReport))
                            {
                                try
                                {
                                    // The designer loads the file from disk, not the stored bytes.
                                    StiDesigner.DontAskSaveReport = true;
                                    StiReport report = new StiReport();
                                    report.Load(xtraOpenFileDialog1.FileName);
                                    report.Design(true, this);
                                    // The new row is fetched back by reportKey and ReportName; if
                                    // it comes back null, setting its bytes throws and the catch
                                    // below shows the message, with the inserted record left in
                                    // place.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, _StiReport.ReportName);
                                    // SaveToByteArray serialises the report in memory, so this
                                    // case writes no temporary file.
                                    importedData.StiReportFileStream = report.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    //-----------------------------
                                    // ReSet Value
                                    this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    // Same lookup rebuild as in the new-design case, with the
                                    // default entry at index 0.
                                    DataSet _Report = new DataSet();
                                    _Report = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow dr = _Report.Tables["stiUserReportDT"].NewRow();
                                    dr["ReportKey"] = reportKey;
                                    dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    _Report.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);


                                    this.lookUpEdit_ActiveReport.Properties.DataSource = _Report.Tables["stiUserReportDT"];
                                    this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    String _myRepDefaultName = this.m_MyPcDefaultDA.GetStringByName(
                                    Dns.GetHostName().Trim().ToLower(),
                                        reportKey + "_RepDefaultName");

                                    if (_myRepDefaultName != "")
                                    {
                                        this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_myRepDefaultName);

                                    }
                                    else
                                    {
                                        this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_Report.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                    //-----------------------------
                                }
                                catch (Exception Exp)
                                {
                                    XtraMessageBox.Show(Exp.Message);
                                }
                            }
                        }
                        break;
                    }
                case 4:
                    {
                        // Three paths for this case: the template ReportNULL\{reportKey}.mrt, its
                        // working copy Report\{reportKey}.mrt, and the Report folder. For
                        // reportKey "R1" these are StartupPath\ReportNULL\R1.mrt and
                        // StartupPath\Report\R1.mrt.
                        string _NullReportPath = Application.StartupPath + "\\ReportNULL\\" + this.reportKey + ".mrt";
                        string _ReportPath = Application.StartupPath + "\\Report\\" + this.reportKey + ".mrt";
                        string _filepath = Application.StartupPath + "\\" + "Report";
                        // Without the template file only the message in the else branch is shown.
                        if (IOFile.Exists(_NullReportPath))
                        {
                            try
                            {
                                if (!IODirectory.Exists(_filepath))
                                {
                                    // When this case creates the Report folder, it also grants the
                                    // built-in Users group full control, inherited by files and
                                    // subfolders; a folder that already exists is left as it is.
                                    IODirectory.CreateDirectory(_filepath);
                                    SecurityIdentifier everyone = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                    DirectorySecurity security = IODirectory.GetAccessControl(_filepath);
                                    FileSystemAccessRule Rule = new FileSystemAccessRule(everyone, FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow);
                                    security.AddAccessRule(Rule);
                                    IODirectory.SetAccessControl(_filepath, security);
                                }
                                // The template is copied over any earlier working copy, so each
                                // run starts from the template as shipped.
                                IOFile.Copy(_NullReportPath, _ReportPath, true);

                                // The name dialog opens only after the copy; cancelling it leaves
                                // the working copy in the Report folder.
                                using (RequsetStiReportFileNameForm frmName = new RequsetStiReportFileNameForm(this.reportKey))
                                if (frmName.ShowDialog() == DialogResult.OK)
                                {
                                    StiDesigner.DontAskSaveReport = true;
                                    StiReport report = new StiReport();

                                    // The working copy is loaded rather than the template, so the
                                    // template file itself is not changed here.
                                    report.Load(_ReportPath);
                                    report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };


                                    // Unlike the edit case, the ten variables are added without
                                    // checking whether the template already defines them.
                                    report.Dictionary.Variables.Add(new StiVariable("", "Conditions", "تاریخ پایان", typeof(string), "", false));
                                    report.Dictionary.Variables.Add(new StiVariable("", "EndDate", "تاریخ پایان", typeof(string), "", false));
                                    report.Dictionary.Variables.Add(new StiVariable("", "FirstDate", "تاریخ شروع", typeof(string), "", false));
                                    report.Dictionary.Variables.Add(new StiVariable("", "Daramad", "درآمد", typeof(decimal), "", false));
                                    report.Dictionary.Variables.Add(new StiVariable("", "KoleKharid", "کل خرید", typeof(decimal), "", false));
                                    report.Dictionary.Variables.Add(new StiVariable("", "KoleForosh", "کل فروش", typeof(decimal), "", false));
                                    report.Dictionary.Variables.Add(new StiVariable("", "FirstDoreh", "موجودی اول دوره", typeof(decimal), "", false));
                                    report.Dictionary.Variables.Add(new StiVariable("", "FirstDorehEnd", "موجودی فعلی", typeof(decimal), "", false));
                                    report.Dictionary.Variables.Add(new StiVariable("", "SoodType", "نوع سود", typeof(string), "", false));
                                    report.Dictionary.Variables.Add(new StiVariable("", "Hazineh", "هزینه", typeof(decimal), "", false));
                                    report.Dictionary.Synchronize();
                                    report.Design(true, this);

                                    // Answering No leaves the design unsaved and the working copy
                                    // on disk.
                                    if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        // The working copy is deleted first; the designed report
                                        // is then saved under the dialog's name, read into the
                                        // record and deleted.
                                        IOFile.Delete(_ReportPath);
                                        StiUserReportDATA _StiReport = new StiUserReportDATA();
                                        _StiReport.ReportKey = this.reportKey;
                                        _StiReport.ReportName = frmName.myReportFileName;
                                        _StiReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                                        String mytempGrgorianDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        _StiReport.CreateDate = m_CommonDA.ShamsiToMiladi(mytempGrgorianDate);
                                        _StiReport.CreateTime = m_CommonDA.CurrentTimeLong();
                                        _StiReport.Description = this.Text;


                                        String filepath = Application.StartupPath + "\\Report\\" + frmName.myReportFileName;
                                        report.Save(filepath);
                                        _StiReport.StiReportFileStream = IOFile.ReadAllBytes(filepath);
                                        IOFile.Delete(filepath);

                                        // The grid refresh and lookup rebuild below run only when
                                        // Insert returns true.
                                        if (this.m_StiUserReportDA.Insert(_StiReport))
                                        {
                                            gridView1.ShowLoadingPanel();
                                            RefreshGrid();
                                            //-----------------------------
                                            // ReSet Value
                                            this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                            DataSet _Report = new DataSet();
                                            _Report = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                            DataRow dr = _Report.Tables["stiUserReportDT"].NewRow();
                                            dr["ReportKey"] = reportKey;
                                            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                            _Report.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);



                                            this.lookUpEdit_ActiveReport.Properties.DataSource = _Report.Tables["stiUserReportDT"];
                                            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                            String _myRepDefaultName = this.m_MyPcDefaultDA.GetStringByName(
                                            Dns.GetHostName().Trim().ToLower(),
                                                reportKey + "_RepDefaultName");

                                            if (_myRepDefaultName != "")
                                            {
                                                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_myRepDefaultName);

                                            }
                                            else
                                            {
                                                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_Report.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                            }
                                            //-----------------------------
                                        }
                                    }
                                }
                            }
                            catch (Exception Exp)
                            {
                                // One catch covers the copy, folder setup, designer, save, insert
                                // and rebuild.
                                XtraMessageBox.Show(Exp.Message);
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                            return;
                        }
                        break;
                    }
                case 5:
                    {
                        // Opens the ribbon print preview for gridView1.
                        this.gridView1.ShowRibbonPrintPreview();
                        break;
                    }
                case 6:
                    {
                        // After a Yes, both layout files are deleted, the flag is set and the form
                        // closes; File.Delete does not throw when the file itself is missing, so a
                        // reset before any save still closes the form.
                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                System.IO.File.Delete(this.SavedGridViewLayoutFileName);
                                System.IO.File.Delete(this.mListLayout);
                                // Set before Close so FormClosed returns early and does not write
                                // the layouts again; the next opening starts from the designer
                                // defaults.
                                this._RestoreFormClick = true;
                                this.Close();
                            }
                            catch (Exception Exp)
                            {
                                XtraMessageBox.Show(Exp.Message);
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Saves the grid layout and the window bounds for the current user, unless the reset
        /// button caused the close.
        /// </summary>
        private void MizaneKoleSoodProductGroup_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this._RestoreFormClick) { return; }
            try
            {
                this.gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);

                // When maximised or minimised, RestoreBounds gives the normal-state rectangle, so
                // the next Load restores a normal size instead of the maximised one.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // CreateToXML takes height before width, the same order ReadFromXML returns them
                // in Load.
                this.CreateToXML(this.mListLayout,
                    bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception Exp)
            {
                XtraMessageBox.Show(this, Exp.Message);
                return;
            }
        }

        /// <summary>
        /// Runs each time the lookup is about to open its list and leaves ReportName as the only
        /// visible column; it relies on every named column being present in stiUserReportDT.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            var edit = sender as LookUpEdit;
            if (edit != null)
            {
                // PopulateColumns recreates the columns from the bound table, so the hiding below
                // has to be repeated on every popup.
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
        /// Stores the selected name as this machine's default for reportKey, replacing any earlier
        /// value; the constructor and the rebuild blocks read it back through GetStringByName.
        /// Assignments to EditValue in code reach here too when they change the value.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null EditValue into an empty string before it is passed
            // through SafeFarsiStr and stored.
            this.m_MyPcDefaultDA.UpdateString(
                Dns.GetHostName().Trim().ToLower(),
                this.reportKey + "_RepDefaultName",
                SafeFarsiStr(Convert.ToString(this.lookUpEdit_ActiveReport.EditValue)));
        }


        #endregion
    }
}
