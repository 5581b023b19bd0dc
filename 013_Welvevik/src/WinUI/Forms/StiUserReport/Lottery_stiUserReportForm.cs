/*
 * Lets the user keep a set of Stimulsoft report designs for one report key in the database, edit
 * them in the designer, and pick the one this machine uses by default. The constructor builds
 * per-user layout file paths, starts the grid load through RefreshGrid and GetData, and binds the
 * lookup to the same designs with a placeholder row at index 0. Buttons on the group control are
 * dispatched by their Tag to create, edit, delete, import or copy designs; each writes through
 * StiUserReportDA and then reloads the grid and rebinds the lookup. Choosing in the lookup stores
 * the name per host name through MyPcDefaultDA, while Load and FormClosed restore and save the
 * window bounds and grid layout.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading.Tasks;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using Stimulsoft.Report;
using SolriVel;
using System.Management;
using PcPosClassLibrary;
using System.Net;
using Stimulsoft.Report.Dictionary;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using System.IO;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class Lottery_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Supplies the Shamsi and Miladi date conversions and the current time used when stamping
        /// new rows.
        /// </summary>
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;

        /// <summary>
        /// Reads, inserts, updates and deletes stored designs; every query in this form is scoped
        /// by reportKey.
        /// </summary>
        private Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Per-machine string settings; the active design name is kept under the lowercased host
        /// name and the key reportKey + "_RepDefaultName".
        /// </summary>
        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Report key passed to the constructor; it selects which designs are listed and names the
        /// template file used by button 4.
        /// </summary>
        string reportKey;

        /// <summary>
        /// Set only by the restore-defaults button, so that FormClosed skips writing the layout
        /// files that button has just deleted.
        /// </summary>
        bool _RestoreFormClick;
        /// <summary>
        /// Per-user XML file holding the grid layout; for UserId 5 the name ends in
        /// Lottery_stiUserReportFormGridView5.xml under mySaveLayoutPath.
        /// </summary>
        string SavedGridViewLayoutFileName;
        /// <summary>
        /// Per-user XML file holding the window position and size, read in Load and written in
        /// FormClosed.
        /// </summary>
        string mListLayout;

        /// <summary>
        /// RefreshGrid runs only until its first await and then returns, so the lookup below is
        /// filled while the grid query is still running on another thread.
        /// </summary>
        public Lottery_stiUserReportForm(string ReportKey)
        {
            #region Load_Form_Sizing
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\Lottery_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\Lottery_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            #endregion =============

            InitializeComponent();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
            reportKey = ReportKey;
            this.Text = "طراحی گزارش توسط کاربر - چاپ آدرس روی پاکت";

            // Shown here and hidden by RefreshGrid once the query returns; every call to
            // RefreshGrid in this form is preceded by the same call.
            gridView1.ShowLoadingPanel();
            RefreshGrid();



            DataSet _DataSet_Files = new DataSet();
            // A second, synchronous query just for the lookup; its table is separate from the
            // grid's, so the placeholder row added below never shows in the grid.
            _DataSet_Files = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table, the lookup is left unbound and no default is selected.
            if (_DataSet_Files.Tables["stiUserReportDT"] == null) return;

            // Row 0 is a placeholder with only ReportKey and ReportName set, standing for the
            // built-in design; its other columns stay DBNull.
            DataRow newR_0_ALL = _DataSet_Files.Tables["stiUserReportDT"].NewRow();
            newR_0_ALL["ReportKey"] = reportKey;
            newR_0_ALL["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            _DataSet_Files.Tables["stiUserReportDT"].Rows.InsertAt(newR_0_ALL, 0);


            //lookUpEdit_ActiveReport
            lookUpEdit_ActiveReport.Properties.DataSource = _DataSet_Files.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // ValueMember is the name column, so EditValue is a report name and is matched as a
            // string against ReportName.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // Reads the saved choice for this machine. The host name is trimmed and lowercased, so
            // "PC-01" and "pc-01" read the same setting; an empty result means nothing was stored.
            string KeyValStrRepDef = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // A saved name is used as it is, even if that design is no longer in the list;
            // otherwise the placeholder at index 0 is chosen. Setting EditValue raises
            // EditValueChanged, which writes the name back to the same setting.
            if (KeyValStrRepDef != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(KeyValStrRepDef);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_DataSet_Files.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }
        /// <summary>
        /// Because this is async void, callers cannot await it, and the code after each call runs
        /// before the grid has new data. GetData runs on the thread pool, and the continuation
        /// returns to the UI thread through the WinForms synchronization context, where the grid is
        /// updated.
        /// </summary>
        private async void RefreshGrid()
        {
            // The caption follows the form title set in the constructor.
            gridView1.ViewCaption = this.Text;
            var GetDataResult = await Task.Run(() => { return GetData(); });
            gridView1.HideLoadingPanel();

            // A failed query has shown its message and left no table; the grid stays empty.
            if (GetDataResult.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = GetDataResult.Tables["stiUserReportDT"];
            // ForceInitialize builds the columns from the table immediately, so the Columns
            // lookups below find them.
            gridControl1.ForceInitialize();

            // ReportKey is the same on every row and StiReportFileStream holds raw bytes; both are
            // hidden and kept out of the column chooser and the filter.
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

            #region Load_GridView_Customization
            // The saved layout is applied after the columns are set up, so it can override these
            // captions and visibility settings. It is read again on every refresh but written only
            // in FormClosed, so column changes made during a session return to the saved state
            // whenever the grid reloads.
            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                // A broken layout file only produces a message; the grid keeps the setup made
                // above.
                XtraMessageBox.Show(this, ex.Message);
            }
            #endregion =============
        }
        /// <summary>
        /// Runs on a worker thread when called from RefreshGrid; it touches only the data-access
        /// object and no control.
        /// </summary>
        DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }


        /// <summary>
        /// Restores the window from the per-user layout file. When the stored height or width is
        /// zero or less, the designer size of 940 by 451 is kept.
        /// </summary>
        private void Lottery_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int xLocation = 0;
            int yLocation = 0;
            int xHeight = 0;
            int xWidth = 0;

            Welvevik.WinUI.Forms.Common.MyBase_FormForInherit.ReadFromXML(mListLayout, out xLocation, out yLocation, out xHeight, out xWidth);
            if (xHeight > 0 && xWidth > 0)
            {
                // Negative coordinates are clamped to zero, so a saved position of (-8, 20) opens
                // at (0, 20); the size is applied unchanged.
                this.Left = xLocation < 0 ? 0 : xLocation;
                this.Top = yLocation < 0 ? 0 : yLocation;
                this.Height = xHeight;
                this.Width = xWidth;
            }

            // TopMost is turned on when the marker text is found in _Kit at an index above zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }

        }
        /// <summary>
        /// Dispatches the group control's custom buttons by the integer in each button's Tag: 0
        /// new, 1 edit, 2 delete, 3 import a file, 4 start from the shipped template, 5 print the
        /// grid, 6 reset the layout. Convert.ToInt32 turns a null Tag into 0, so a button without a
        /// Tag acts as New; a tag outside 0 to 6 does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            int _Index = Convert.ToInt32(e.Button.Properties.Tag);
            switch (_Index)
            {
                case 0://new
                    {

                        // The name dialog supplies myReportFileName, which is used both as the
                        // stored ReportName and as the temporary file name; cancelling the dialog
                        // does nothing.
                        using (RequsetStiReportFileNameForm _RequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                        if (_RequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                        {
                            // Turns off the designer's own save prompt, because saving is done by
                            // this method after the designer closes.
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            Stimulsoft.Report.StiReport report1 = new StiReport();
                            // These are the assemblies the report script is compiled against.
                            // EllaLin.dll must be present in the application folder for
                            // compilation to succeed.
                            report1.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };


                            #region =================== --------
                            // Registers an empty instance of the lottery dataset so that the
                            // designer's dictionary shows its tables and columns. Designs refer to
                            // the data by this DataSetName, and every case here registers it under
                            // the same name.
                            Welvevik.WinUI.Forms.stiDataSet.Lottery_DataSet _report_DataSet = new Welvevik.WinUI.Forms.stiDataSet.Lottery_DataSet();
                            _report_DataSet.DataSetName = "جدول اطلاعات قرعه کشی";
                            report1.RegData(_report_DataSet);
                            #endregion =================== ---------

                            // The blank report is compiled and rendered, and then Synchronize
                            // copies the registered data into the report dictionary before the
                            // designer opens.
                            report1.Compile();
                            report1.Render();
                            report1.Dictionary.Synchronize();


                            // Passing true to Design runs the designer modally, owned by this
                            // form, so the save below runs only after the designer is closed.
                            // Unlike the edit and template cases, nothing asks for confirmation:
                            // the design is always stored.
                            report1.Design(true, this);

                            #region =================== Save report in DataBase
                            Welvevik.MODEL.DATA.StiUserReportDATA _StiUserReportDATA = new Welvevik.MODEL.DATA.StiUserReportDATA();
                            _StiUserReportDATA.ReportKey = reportKey;
                            _StiUserReportDATA.ReportName = _RequsetStiReportFileNameForm.myReportFileName;
                            _StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;

                            // Today's date is converted to Shamsi by CommonDA and back again, and
                            // the result is stored as CreateDate.
                            string ShamsiToday = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                            _StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiToday);
                            _StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            _StiUserReportDATA.Description = this.Text;



                            try
                            {
                                // The design is saved under Report beside the executable, read
                                // back as bytes for the database and then deleted, so only the
                                // database keeps it. CreateDirectory also creates any folders
                                // named inside myReportFileName and does nothing when they already
                                // exist.
                                string MyReportKartedaramFilePath1 = Application.StartupPath + "\\Report\\" + _RequsetStiReportFileNameForm.myReportFileName;
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(MyReportKartedaramFilePath1));
                                report1.Save(MyReportKartedaramFilePath1);
                                _StiUserReportDATA.StiReportFileStream = (System.IO.File.ReadAllBytes(MyReportKartedaramFilePath1));
                                System.IO.File.Delete(MyReportKartedaramFilePath1);

                                // If Insert returns false, the grid and lookup stay as they were;
                                // an exception anywhere in the save is shown, and nothing is
                                // refreshed.
                                if (m_StiUserReportDA.Insert(_StiUserReportDATA))
                                {
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    //lookUpEdit_ActiveReport
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    // The lookup is rebuilt the same way as in the constructor,
                                    // with a fresh query and the placeholder row at index 0, so
                                    // the newly added design can be chosen.
                                    DataSet _DataSet_Files = new DataSet();
                                    _DataSet_Files = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                    DataRow newR_0_ALL = _DataSet_Files.Tables["stiUserReportDT"].NewRow();

                                    newR_0_ALL["ReportKey"] = reportKey;
                                    newR_0_ALL["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    _DataSet_Files.Tables["stiUserReportDT"].Rows.InsertAt(newR_0_ALL, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = _DataSet_Files.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    string KeyValStrRepDef = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (KeyValStrRepDef != "")
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(KeyValStrRepDef);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_DataSet_Files.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                            #endregion =================== Save report in DataBase

                        }
                    }
                    break;

                case 1: //edit from database
                    {
                        // Edits the design in the focused grid row. The bytes are read fresh from
                        // the database by key and name, not taken from the grid's copy.
                        Stimulsoft.Report.StiReport report_Dash = new StiReport();
                        int FocusedRowHAndle = gridView1.FocusedRowHandle;
                        // Excludes GridControl's invalid row handle (int.MinValue) and its
                        // auto-filter row handle (int.MinValue + 2); IsDataRow then excludes group
                        // rows, so nothing happens unless a real data row has focus.
                        if (FocusedRowHAndle != System.Int32.MinValue && FocusedRowHAndle != System.Int32.MinValue + 2 && gridView1.IsDataRow(FocusedRowHAndle))
                        {

                            // Key and name together identify a design, both for GetByReportName
                            // and for Delete.
                            string _ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string _ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                            Welvevik.MODEL.DATA.StiUserReportDATA _StiUserReportDATA = m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName);

                            // A null result means the row is gone from the database; the grid is
                            // reloaded so that the row disappears.
                            if (_StiUserReportDATA == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            try
                            {
                                // Loads from the stored bytes, so the designer works on the
                                // database copy.
                                report_Dash.Load((_StiUserReportDATA.StiReportFileStream));
                                // Assigned after Load, so this list replaces the one read from the
                                // stored design.
                                report_Dash.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };



                                #region =================== --------
                                Welvevik.WinUI.Forms.stiDataSet.Lottery_DataSet _report_DataSet = new Welvevik.WinUI.Forms.stiDataSet.Lottery_DataSet();
                                _report_DataSet.DataSetName = "جدول اطلاعات قرعه کشی";
                                report_Dash.RegData(_report_DataSet);
                                #endregion =================== ---------




                                // Before designing, only the dictionary is synchronized; the
                                // existing design is not compiled or rendered first.
                                report_Dash.Dictionary.Synchronize();
                                report_Dash.Design(true, this);




                                // The question comes after the designer closes; answering No
                                // discards the edits, which existed only in report_Dash.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    try
                                    {
                                        #region =================== وویرایش فایل در سمت کاربر/^#$
                                        // Same round trip through a temporary file under Report as
                                        // in the New case, named after the design; the file is
                                        // deleted once its bytes are read.
                                        string MyReportKartedaramFilePath5 = Application.StartupPath + "\\Report\\" + _ReportName;
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(MyReportKartedaramFilePath5));
                                        report_Dash.Save(MyReportKartedaramFilePath5);
                                        _StiUserReportDATA.StiReportFileStream = (System.IO.File.ReadAllBytes(MyReportKartedaramFilePath5));
                                        System.IO.File.Delete(MyReportKartedaramFilePath5);

                                        #region =================== وویرایش فایل در سمت سرور و بانک اطلاعاتی
                                        int ErrorCount = 0;
                                        // A nonzero ErrorCount is reported to the user as a change
                                        // made by another user; this method makes no second
                                        // attempt, and the grid is refreshed either way.
                                        m_StiUserReportDA.Update(_StiUserReportDATA, out ErrorCount);
                                        if (ErrorCount != 0)
                                        {
                                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        }
                                        #endregion =================== وویرایش فایل در سمت سرور و بانک اطلاعاتی


                                        #endregion =================== وویرایش فایل در سمت کاربر/^#$

                                    }
                                    catch (Exception ex)
                                    {
                                        XtraMessageBox.Show(ex.Message);
                                    }
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();


                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }

                        }
                    }
                    break;

                case 2://Delete
                    {
                        int FocusedRowHAndle = gridView1.FocusedRowHandle;
                        // Uses the same focused-row test as the edit case, so group, filter and
                        // invalid rows are never deleted.
                        if (FocusedRowHAndle != System.Int32.MinValue && FocusedRowHAndle != System.Int32.MinValue + 2 && gridView1.IsDataRow(FocusedRowHAndle))
                        {

                            string _ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string _ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));



                            #region =================== Check if file not Exists
                            // The row is checked once before the confirmation and again after it,
                            // because another user may delete the same design while the question
                            // is on screen.
                            if (m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            #endregion =================== Check if file not Exists

                            if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                if (m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName) == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }





                                // Delete's result is not checked here; the reload that follows
                                // shows whatever the database now holds.
                                m_StiUserReportDA.Delete(_ReportKey, _ReportName);

                                gridView1.ShowLoadingPanel();
                                RefreshGrid();



                                #region =================== Set Defalut
                                //lookUpEdit_ActiveReport
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet _DataSet_Files = new DataSet();
                                _DataSet_Files = m_StiUserReportDA.FindAllstiUserReport(reportKey);


                                DataRow newR_0_ALL = _DataSet_Files.Tables["stiUserReportDT"].NewRow();
                                newR_0_ALL["ReportKey"] = reportKey;
                                newR_0_ALL["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                _DataSet_Files.Tables["stiUserReportDT"].Rows.InsertAt(newR_0_ALL, 0);


                                lookUpEdit_ActiveReport.Properties.DataSource = _DataSet_Files.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string KeyValStrRepDef = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                // If the deleted design was this machine's saved default, the
                                // placeholder at index 0 is selected instead. For example, with
                                // A.mrt as the saved default, deleting A.mrt selects row 0, while
                                // deleting B.mrt keeps A.mrt. Both names are passed through
                                // SafeFarsiStr before they are compared.
                                if (KeyValStrRepDef != "" && SafeFarsiStr(KeyValStrRepDef) != SafeFarsiStr(_ReportName))
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(KeyValStrRepDef);
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_DataSet_Files.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                #endregion =================== Set Defalut
                            }
                        }
                    }
                    break;
                case 3://open report file from clientside
                    {
                        // Imports an .mrt file chosen from disk as a new design under reportKey
                        // and then opens it in the designer.
                        string MyReportDirInClientMachinePath = Application.StartupPath + "\\Report";
                        // If creating the folder fails, the error is only shown; the open dialog
                        // is still displayed.
                        if (!Directory.Exists(MyReportDirInClientMachinePath))
                        {
                            try
                            {
                                Directory.CreateDirectory(MyReportDirInClientMachinePath);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                            }
                        }

                        #region =================== ویرایش خود کار فایل باز شده
                        // Allows only .mrt files, one at a time, and the file must exist;
                        // RestoreDirectory puts the process's current directory back after the
                        // dialog closes.
                        xtraOpenFileDialog1.InitialDirectory = MyReportDirInClientMachinePath;
                        xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                        xtraOpenFileDialog1.FileName = "";
                        xtraOpenFileDialog1.CheckFileExists = true;
                        xtraOpenFileDialog1.ValidateNames = true;
                        xtraOpenFileDialog1.RestoreDirectory = true;
                        xtraOpenFileDialog1.Multiselect = false;



                        if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            // Either check ends the import before anything is read or written.
                            if (xtraOpenFileDialog1.SafeFileName == null)
                            {
                                XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                                return;
                            }
                            // Names longer than 50 characters are refused, and nothing is imported;
                            // the form stays open.
                            if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                return;
                            }

                            #region =================== Save report in DataBase
                            Welvevik.MODEL.DATA.StiUserReportDATA _StiUserReportDATA = new Welvevik.MODEL.DATA.StiUserReportDATA();
                            _StiUserReportDATA.ReportKey = reportKey;
                            // The bare file name, extension included, becomes ReportName, so a
                            // file chosen as envelope.mrt is stored under exactly that name.
                            _StiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                            _StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;

                            string ShamsiToday = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                            _StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiToday);
                            _StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            _StiUserReportDATA.Description = this.Text;


                            string MyReportKartedaramFilePath1_Save = xtraOpenFileDialog1.FileName;
                            try
                            {
                                // A read failure stops the import before anything is written to
                                // the database.
                                _StiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(MyReportKartedaramFilePath1_Save);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                                return;
                            }

                            // The row is inserted with the file's original bytes before the
                            // designer opens.
                            if (m_StiUserReportDA.Insert(_StiUserReportDATA))
                            {
                                #region Preview Report
                                try
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    Stimulsoft.Report.StiReport report_Dash = new StiReport();
                                    // The designer opens the chosen file from disk. The database
                                    // copy was taken before this; edits made here replace the
                                    // stored bytes once it closes.
                                    report_Dash.Load(xtraOpenFileDialog1.FileName);
                                    report_Dash.Design(true, this);
                                    // Fetched again by key and name to get the stored row for
                                    // Update; the new bytes come straight from the designer
                                    // through SaveToByteArray, with no temporary file.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, _StiUserReportDATA.ReportName);
                                    importedData.StiReportFileStream = report_Dash.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    // Rebuilds the lookup with the placeholder at index 0 and
                                    // reselects this machine's saved default, as after New.
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet _DataSet_Files = new DataSet();
                                    _DataSet_Files = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                    DataRow newR_0_ALL = _DataSet_Files.Tables["stiUserReportDT"].NewRow();

                                    newR_0_ALL["ReportKey"] = reportKey;
                                    newR_0_ALL["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    _DataSet_Files.Tables["stiUserReportDT"].Rows.InsertAt(newR_0_ALL, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = _DataSet_Files.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    string KeyValStrRepDef = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (KeyValStrRepDef != "")
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(KeyValStrRepDef);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_DataSet_Files.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                                #endregion

                            }
                            #endregion =================== Save report in DataBase
                        }
                        #endregion
                    }
                    break;

                case 4://default from reportDesignerOfSoftwarePath
                    {
                        // Starts a new design from a template shipped in ReportNULL under the
                        // executable folder, named after the report key. For reportKey "Lottery",
                        // ReportNULL\Lottery.mrt is copied to Report\Lottery.mrt.
                        string reportDesignerOfSoftwarePath = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                        string reportOnButtonPath = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                        string MyReportDirInClientMachinePath = Application.StartupPath + "\\Report";
                        if (File.Exists(reportDesignerOfSoftwarePath))
                        {
                            #region
                            try
                            {
                                // When the Report folder is created here, it gets an access rule
                                // that grants the built-in Users group full control, inherited by
                                // subfolders and files; a folder that already exists keeps its
                                // current permissions.
                                if (!Directory.Exists(MyReportDirInClientMachinePath))
                                {
                                    Directory.CreateDirectory(MyReportDirInClientMachinePath);

                                    // Get a DirectorySecurity object that represents the
                                    // current security settings.
                                    System.Security.AccessControl.DirectorySecurity dirSecurity =
                                        Directory.GetAccessControl(MyReportDirInClientMachinePath);

                                    // Add the FileSystemAccessRule to the security settings.
                                    var users = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);

                                    System.Security.AccessControl.FileSystemAccessRule fileSecurity =
                                        new System.Security.AccessControl.FileSystemAccessRule(users,
                                            System.Security.AccessControl.FileSystemRights.FullControl,
                                            System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit,
                                            System.Security.AccessControl.PropagationFlags.None,
                                            System.Security.AccessControl.AccessControlType.Allow);

                                    dirSecurity.AddAccessRule(fileSecurity);

                                    // Set the access control.
                                    Directory.SetAccessControl(MyReportDirInClientMachinePath, dirSecurity);
                                }


                                // The copy overwrites any Report\<reportKey>.mrt that is already
                                // there.
                                System.IO.File.Copy(reportDesignerOfSoftwarePath, reportOnButtonPath, true);

                                using (RequsetStiReportFileNameForm _RequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                                if (_RequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    Stimulsoft.Report.StiReport report1 = new StiReport();
                                    // The designer edits the loaded copy in memory; the copied
                                    // file on disk is only read here.
                                    report1.Load(reportOnButtonPath);

                                    report1.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };



                                    #region =================== --------
                                    Welvevik.WinUI.Forms.stiDataSet.Lottery_DataSet _report_DataSet = new Welvevik.WinUI.Forms.stiDataSet.Lottery_DataSet();
                                    _report_DataSet.DataSetName = "جدول اطلاعات قرعه کشی";
                                    report1.RegData(_report_DataSet);
                                    #endregion =================== ---------



                                    // As in the edit case, only the dictionary is synchronized
                                    // before the designer opens.
                                    report1.Dictionary.Synchronize();
                                    report1.Design(true, this);



                                    // Answering Yes deletes the working copy and stores the design
                                    // under the name from the dialog; answering No leaves the
                                    // database unchanged.
                                    if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        System.IO.File.Delete(reportOnButtonPath);

                                        #region =================== Save report in DataBase
                                        Welvevik.MODEL.DATA.StiUserReportDATA _StiUserReportDATA = new Welvevik.MODEL.DATA.StiUserReportDATA();
                                        _StiUserReportDATA.ReportKey = reportKey;
                                        _StiUserReportDATA.ReportName = _RequsetStiReportFileNameForm.myReportFileName;
                                        _StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;

                                        string ShamsiToday = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                        _StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiToday);
                                        _StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                        _StiUserReportDATA.Description = this.Text;



                                        // Unlike the New case, no directory is created here,
                                        // because the template was already copied into the Report
                                        // folder above.
                                        string MyReportKartedaramFilePath1 = Application.StartupPath + "\\Report\\" + _RequsetStiReportFileNameForm.myReportFileName;
                                        report1.Save(MyReportKartedaramFilePath1);
                                        _StiUserReportDATA.StiReportFileStream = (System.IO.File.ReadAllBytes(MyReportKartedaramFilePath1));
                                        System.IO.File.Delete(MyReportKartedaramFilePath1);

                                        // On success the grid and lookup are rebuilt exactly as
                                        // after New.
                                        if (m_StiUserReportDA.Insert(_StiUserReportDATA))
                                        {
                                            gridView1.ShowLoadingPanel();
                                            RefreshGrid();

                                            //lookUpEdit_ActiveReport
                                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                                            DataSet _DataSet_Files = new DataSet();
                                            _DataSet_Files = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                            DataRow newR_0_ALL = _DataSet_Files.Tables["stiUserReportDT"].NewRow();

                                            newR_0_ALL["ReportKey"] = reportKey;
                                            newR_0_ALL["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                            _DataSet_Files.Tables["stiUserReportDT"].Rows.InsertAt(newR_0_ALL, 0);
                                            lookUpEdit_ActiveReport.Properties.DataSource = _DataSet_Files.Tables["stiUserReportDT"];
                                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                            string KeyValStrRepDef = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                            if (KeyValStrRepDef != "")
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(KeyValStrRepDef);
                                            else
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_DataSet_Files.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                        #endregion =================== Save report in DataBase

                                    }


                                }

                            }
                            catch (Exception ex)
                            {
                                // Any exception while copying, designing or saving is shown, and
                                // the grid is not refreshed.
                                XtraMessageBox.Show(ex.Message);
                            }
                            #endregion
                        }
                        else
                        {
                            // Without the template, nothing else happens.
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                            return;
                        }
                    }
                    break;

                case 5: //Print
                    {
                        // Prints the grid's list of designs, not a report.
                        gridView1.ShowRibbonPrintPreview();
                    }
                    break;
                case 6:
                    {
                        // Resetting deletes both per-user layout files and closes the form.
                        // Setting _RestoreFormClick first stops FormClosed from writing the files
                        // again, so the next opening starts from the designer layout. File.Delete
                        // does not throw when a file is missing.
                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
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
                    }
                    break;
            }
        }

        /// <summary>
        /// Saves the grid layout and the window bounds for the next opening. When the window is
        /// maximized or minimized, RestoreBounds is used so that the normal size is kept rather
        /// than the screen-filling one.
        /// </summary>
        private void Lottery_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                Welvevik.WinUI.Forms.Common.MyBase_FormForInherit.CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Runs each time the list is about to open. PopulateColumns builds one column for every
        /// field of the bound table, and then every column except ReportName is hidden, so the
        /// drop-down lists design names only.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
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
        /// Stores the chosen name as this machine's default under the same host-name key that the
        /// constructor and each rebuild read. It also runs when code sets EditValue, not only when
        /// the user chooses, and choosing the placeholder stores its name, which is then read back
        /// as the saved default.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

    }
}
