/*
 * Lists, creates, edits, deletes and imports Stimulsoft report designs stored as byte arrays under
 * one report key, and keeps a per-machine choice of the active design. The constructor loads the
 * grid in the background with RefreshGrid and, in parallel, binds the lookup to a second copy of
 * the same rows with a placeholder row on top. Every toolbar action runs through
 * groupControl_UserReport_CustomButtonClick. Report bytes travel through a file under
 * StartupPath\Report that is saved, read and deleted before the record reaches StiUserReportDA.
 * Grid layout and window bounds are written on close, read on load, and discarded by the restore
 * action through the _RestoreFormClick flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DATA;
using DevExpress.XtraGrid.Views.Base;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class InvoiceOfCustomer_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        #region Variables

        /// <summary>
        /// Supplies the date and time values stamped on new records: CreateDate goes through
        /// MiladiToShamsi and then ShamsiToMiladi, and CreateTime comes from CurrentTimeLong.
        /// </summary>
        MODEL.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Data access for the stored report designs: listing by key, fetching by key and name,
        /// insert, update and delete.
        /// </summary>
        MODEL.DA.StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Per-machine string settings, read and written with the lower-cased host name and a
        /// setting name derived from reportKey.
        /// </summary>
        MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// The saved grid layout is per user because the user id is part of the name, so user 7
        /// gets InvoiceOfCustomer_stiUserReportFormGridView7.xml under mySaveLayoutPath.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceOfCustomer_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Per-user file holding window position and size, written by CreateToXML on close and read
        /// by ReadFromXML on load.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceOfCustomer_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Set only by the constructor; it selects which stored reports are listed, stamps new
        /// records, names the default template file in case 4 and forms the machine setting name.
        /// </summary>
        private string reportKey = null;

        /// <summary>
        /// Set by the restore action so FormClosed skips writing the layout files that were just
        /// deleted.
        /// </summary>
        private bool _RestoreFormClick = false;
        #endregion

        /// <summary>
        /// ReportKey must be set before RefreshGrid runs, because GetData reads the reportKey field
        /// on a worker thread.
        /// </summary>
        public InvoiceOfCustomer_stiUserReportForm(string ReportKey)
        {
            InitializeComponent();

            m_CommonDA = new MODEL.DA.CommonDA();
            m_StiUserReportDA = new MODEL.DA.StiUserReportDA();
            m_MyPcDefaultDA = new MODEL.DA.MyPcDefaultDA();

            reportKey = ReportKey;

            this.Text = "طراحی گزارش توسط کاربر - گزارش فاکتور اشخاص";

            // The loading panel stays up until RefreshGrid hides it after its query returns, so
            // every later call site shows it first in the same way.
            gridView1.ShowLoadingPanel();

            // RefreshGrid is async void and returns at its first await, so the constructor carries
            // on and runs its own query while the grid query is still running.
            RefreshGrid();

            DataSet ReportDA = new DataSet();

            // This is a second, synchronous query for the lookup's own table, separate from the
            // grid's data source.
            ReportDA = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // When the table is missing, the lookup is left without a data source and no active
            // design is chosen.
            if (ReportDA.Tables["stiUserReportDT"] == null) return;

            // A placeholder row carrying only ReportKey and a fixed label goes at index 0, so the
            // list offers a choice beyond the stored designs even when there are none.
            DataRow NewRow = ReportDA.Tables["stiUserReportDT"].NewRow();
            NewRow["ReportKey"] = reportKey;
            NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ReportDA.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = ReportDA.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Value and display are both ReportName, so EditValue is a plain name string, the same
            // string that EditValueChanged stores for this machine.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The setting name is reportKey plus "_RepDefaultName", and the host name is trimmed
            // and lower-cased first; a host "PC-01 " is looked up as "pc-01".
            string MyActiveReport = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty string means this machine has no saved choice; the comparison is against ""
            // only.
            if (MyActiveReport != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(MyActiveReport);
            }
            else
            {
                // Row 0 is always the placeholder inserted above, so this selects it.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDA.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// Fills the grid off the UI thread and then configures its columns; the data-binding steps
        /// must follow the await so they run on the UI thread.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;

            // GetData runs on the thread pool; the continuation resumes on the form's
            // synchronization context, where control access is allowed.
            DataSet myDataSet = await Task.Run(() => GetData());

            // The panel is hidden before the missing-table check, so it never stays visible after
            // a failed query.
            gridView1.HideLoadingPanel();

            // A failed query has shown its message and left no table; the grid stays empty.
            if (myDataSet.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = myDataSet.Tables["stiUserReportDT"];
            // ForceInitialize creates the grid columns from the new source right away; the
            // Columns["..."] lookups below depend on them existing.
            gridControl1.ForceInitialize();

            // The key and the raw file bytes are hidden, and show/hide and filtering are disabled
            // for them, so the user cannot bring them back from the column chooser or filter on
            // them.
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

            // The saved layout is applied after the default visibility and captions, so a stored
            // arrangement takes precedence over them.
            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                // A corrupt or unreadable layout file only produces a message; the grid keeps the
                // default setup made above.
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Runs on a worker thread through Task.Run, so it touches only the data-access object and
        /// the reportKey field, never a control.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        private void InvoiceOfCustomer_stiUserReportForm_Load(object sender, EventArgs e)
        {
            #region Read_Window_Location_and_Size

            int locacionXx = 0;
            int locacionYy = 0;
            int sizeHeight = 0;
            int sizeWidth = 0;

            // ReadFromXML comes from the base form; the outputs start at 0 so that missing values
            // fail the size test below.
            ReadFromXML(mListLayout, out locacionXx, out locacionYy, out sizeHeight, out sizeWidth);

            // Saved bounds are applied only when both height and width are positive, so a missing
            // or zeroed file leaves the designer's 933×554 client size in place.
            if (sizeHeight > 0 && sizeWidth > 0)
            {
                // Negative coordinates are clamped to the screen origin; a saved X of -8 places
                // the form at 0.
                this.Left = locacionXx < 0 ? 0 : locacionXx;
                this.Top = locacionYy < 0 ? 0 : locacionYy;
                this.Height = sizeHeight;
                this.Width = sizeWidth;
            }
            
            #endregion Read_Window_Location_and_Size

            // The form stays above other windows only when "TopMost" occurs in SplashForm._Kit at
            // an index greater than zero, under an ordinal comparison.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }

        }

        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Each group button carries an integer Tag that selects one case below;
            // Convert.ToInt32 turns a null Tag into 0, which selects the create action.
            int ButtonTag = Convert.ToInt32(e.Button.Properties.Tag);

            switch (ButtonTag)
            {
                #region CreateNewStiReportDesing
                case 0:
                    // The using covers only the following if statement, so the name dialog is
                    // disposed after the whole create flow finishes.
                    using (RequsetStiReportFileNameForm NewReportForm = new RequsetStiReportFileNameForm(reportKey))
                    if (NewReportForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // This static flag applies to every Stimulsoft designer in the process;
                        // each case sets it again just before opening its designer.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport MyNewReport = new Stimulsoft.Report.StiReport();
                        MyNewReport.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        stiDataSet.InvoiceOfCustomer_DataSet StimulsoftReportDataSet = new stiDataSet.InvoiceOfCustomer_DataSet();
                        StimulsoftReportDataSet.DataSetName = "جدول فاکتور اشخاص";
                        // An empty typed dataset is registered with a fixed display name, which
                        // gives the designer its table and column schema without any real invoice
                        // rows.
                        MyNewReport.RegData(StimulsoftReportDataSet);
                        MyNewReport.Compile();
                        MyNewReport.Render();
                        // Compile and Render run before Synchronize, so the dictionary reflects
                        // the registered dataset when the designer opens.
                        MyNewReport.Dictionary.Synchronize();
                        // Design is modal here, and the lines below run only after the user closes
                        // the designer.
                        MyNewReport.Design(true, this);

                        StiUserReportDATA NewstiUserReportDATA = new StiUserReportDATA();

                        NewstiUserReportDATA.ReportKey = reportKey;
                        NewstiUserReportDATA.ReportName = NewReportForm.myReportFileName;
                        NewstiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        var CreateDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        NewstiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(CreateDate);
                        NewstiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        NewstiUserReportDATA.Description = this.Text;

                        // The report is saved to a temporary file, read back as bytes and then
                        // deleted, so the database row holds the file contents and nothing remains
                        // in the folder when the steps succeed.
                        try
                        {
                            var NewReportFileName = Application.StartupPath + "\\Report\\" + NewReportForm.myReportFileName;

                            // CreateDirectory does nothing if the folder already exists, and it
                            // also covers a name that contains subfolders.
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(NewReportFileName));
                            MyNewReport.Save(NewReportFileName);

                            NewstiUserReportDATA.StiReportFileStream = File.ReadAllBytes(NewReportFileName);

                            File.Delete(NewReportFileName);

                            // The list and lookup are refreshed only when Insert reports success;
                            // a false result leaves the screen as it was, with no message.
                            if (m_StiUserReportDA.Insert(NewstiUserReportDATA))
                            {
                                gridView1.ShowLoadingPanel();

                                RefreshGrid();

                                // The source is cleared first so the lookup can be rebound to a
                                // freshly queried table that includes the new design.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;

                                DataSet ReportDA = new DataSet();

                                ReportDA = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                // These lines rebuild the lookup exactly as the constructor does,
                                // placeholder row first, and then reselect the saved or
                                // placeholder choice.
                                DataRow NewRow = ReportDA.Tables["stiUserReportDT"].NewRow();
                                NewRow["ReportKey"] = reportKey;
                                NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                ReportDA.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = ReportDA.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string MyActiveReport = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (MyActiveReport != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(MyActiveReport);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDA.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
                #endregion CreateNewStiReportDesing

                #region EditStiReport
                case 1:
                    // This test skips the two special handle values and anything that is not a
                    // data row, such as a group row, so the action needs a real focused row.
                    int RowHandle_EditStiReport = gridView1.FocusedRowHandle;
                    if (RowHandle_EditStiReport != Int32.MinValue && RowHandle_EditStiReport != Int32.MinValue + 2 && gridView1.IsDataRow(RowHandle_EditStiReport))
                    {
                        // Key and name come from the grid's display text, and together they
                        // identify the stored record.
                        var MyReportKey_EditStiReport = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        var MyReportName_EditStiReport = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        StiUserReportDATA MystiUserReportDATA_EditStiReport = m_StiUserReportDA.GetByReportName(MyReportKey_EditStiReport, MyReportName_EditStiReport);

                        // A null record means the row vanished after the grid was loaded; the grid
                        // is reloaded so it matches the database.
                        if (MystiUserReportDATA_EditStiReport == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport MyEditstiReport = new Stimulsoft.Report.StiReport();

                        try
                        {
                            // The stored bytes are loaded first; assigning ReferencedAssemblies
                            // afterwards replaces whatever list the saved report carried.
                            MyEditstiReport.Load(MystiUserReportDATA_EditStiReport.StiReportFileStream);
                            MyEditstiReport.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            stiDataSet.InvoiceOfCustomer_DataSet StimulsoftReportDataSet = new stiDataSet.InvoiceOfCustomer_DataSet();
                            StimulsoftReportDataSet.DataSetName = "جدول فاکتور اشخاص";
                            MyEditstiReport.RegData(StimulsoftReportDataSet);
                            MyEditstiReport.Dictionary.Synchronize();
                            MyEditstiReport.Design(true, this);

                            // The designer has closed at this point; the design is written back
                            // only when the user confirms.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file is named after the report, so a name
                                    // containing subfolders lands under the matching subfolder of
                                    // Report.
                                    var EditReportFileName = Application.StartupPath + "\\Report\\" + MyReportName_EditStiReport;

                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(EditReportFileName));
                                    MyEditstiReport.Save(EditReportFileName);

                                    MystiUserReportDATA_EditStiReport.StiReportFileStream = File.ReadAllBytes(EditReportFileName);

                                    File.Delete(EditReportFileName);

                                    int EditResult = 0;

                                    // A non-zero out value is taken as a conflicting change by
                                    // another user; zero is treated as success.
                                    m_StiUserReportDA.Update(MystiUserReportDATA_EditStiReport, out EditResult);

                                    if (EditResult != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }

                                // The grid is reloaded after any confirmed save attempt, including
                                // one that failed in the inner catch; the lookup is not rebuilt
                                // because the name does not change.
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
                #endregion EditStiReport

                #region DeleteStiReport
                case 2:
                    int RowHandle_DeleteStiReport = gridView1.FocusedRowHandle;
                    if (RowHandle_DeleteStiReport != Int32.MinValue && RowHandle_DeleteStiReport != Int32.MinValue + 2 && gridView1.IsDataRow(RowHandle_DeleteStiReport))
                    {
                        var MyReportKey_DeleteStiReport = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        var MyReportName_DeleteStiReport = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        StiUserReportDATA MystiUserReportDATA_DeleteStiReport = m_StiUserReportDA.GetByReportName(MyReportKey_DeleteStiReport, MyReportName_DeleteStiReport);

                        if (MystiUserReportDATA_DeleteStiReport == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Existence is checked again after the confirmation dialog, because
                            // the record can be removed while the dialog is open.
                            if (m_StiUserReportDA.GetByReportName(MyReportKey_DeleteStiReport, MyReportName_DeleteStiReport) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            // Delete's outcome is not checked; the following refresh shows
                            // whatever the database now holds.
                            m_StiUserReportDA.Delete(MyReportKey_DeleteStiReport, MyReportName_DeleteStiReport);

                            gridView1.ShowLoadingPanel();

                            RefreshGrid();

                            lookUpEdit_ActiveReport.Properties.DataSource = null;

                            DataSet ReportDA = new DataSet();

                            ReportDA = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                            DataRow NewRow = ReportDA.Tables["stiUserReportDT"].NewRow();
                            NewRow["ReportKey"] = reportKey;
                            NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            ReportDA.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);

                            lookUpEdit_ActiveReport.Properties.DataSource = ReportDA.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            string MyActiveReport = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // Names are compared after SafeFarsiStr on both sides; if the
                            // machine's saved choice was the deleted design, the selection falls
                            // back to the placeholder, so a saved "A.mrt" with "A.mrt" deleted
                            // yields row 0.
                            if (MyActiveReport != "" && SafeFarsiStr(MyActiveReport) != SafeFarsiStr(MyReportName_DeleteStiReport))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(MyActiveReport);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDA.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }

                    }
                    break;
                #endregion DeleteStiReport

                #region ImportNewStiFromPCFile
                case 3:
                    var FolderPath = Application.StartupPath + "\\Report";

                    // A failure to create the folder is reported, but the open dialog is still
                    // shown.
                    if (!Directory.Exists(FolderPath))
                    {
                        try
                        {
                            Directory.CreateDirectory(FolderPath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }

                    xtraOpenFileDialog1.InitialDirectory = FolderPath;
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    // The file name is cleared so the dialog never opens with the previous
                    // selection; only one .mrt file that already exists can be picked.
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;

                    if (xtraOpenFileDialog1.ShowDialog(this) != DialogResult.OK) return;

                    if (xtraOpenFileDialog1.SafeFileName == null)
                    {
                        XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                        return;
                    }

                    // Names longer than 50 characters are rejected, and the form returns to
                    // the list.
                    if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                    {
                        XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                        return;
                    }

                    StiUserReportDATA aaStiUserReportDATA = new StiUserReportDATA();

                    aaStiUserReportDATA.ReportKey = reportKey;
                    // The stored name is the bare file name with its extension; any folder part of
                    // the chosen path is dropped.
                    aaStiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                    aaStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                    var aaCreateDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    aaStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(aaCreateDate);
                    aaStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                    aaStiUserReportDATA.Description = this.Text;
                    var NewReportPath = xtraOpenFileDialog1.FileName;

                    try
                    {
                        // A read failure ends the action before anything is inserted.
                        aaStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(NewReportPath);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message);
                        return;
                    }

                    // The record is inserted before the designer opens. Changes made in this
                    // designer session are written back to the database once it closes.
                    if (m_StiUserReportDA.Insert(aaStiUserReportDATA))
                    {
                        try
                        {
                            // This designer session has no referenced assemblies set and no
                            // dataset registered; it opens the file as it was saved.
                            Stimulsoft.Report.StiReport MyNewLoadStiReport = new Stimulsoft.Report.StiReport();
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            MyNewLoadStiReport.Load(xtraOpenFileDialog1.FileName);
                            MyNewLoadStiReport.Design(true, this);
                            // The record is read back by key and name so the update applies to the
                            // row just inserted.
                            var importedData = m_StiUserReportDA.GetByReportName(reportKey, aaStiUserReportDATA.ReportName);
                            // SaveToByteArray takes the designer's current state straight from
                            // memory, with no temporary file.
                            importedData.StiReportFileStream = MyNewLoadStiReport.SaveToByteArray();
                            int importBusy;
                            m_StiUserReportDA.Update(importedData, out importBusy);

                            gridView1.ShowLoadingPanel();

                            RefreshGrid();

                            lookUpEdit_ActiveReport.Properties.DataSource = null;

                            DataSet ReportDA = new DataSet();

                            ReportDA = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                            DataRow NewRow = ReportDA.Tables["stiUserReportDT"].NewRow();
                            NewRow["ReportKey"] = reportKey;
                            NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            ReportDA.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);

                            lookUpEdit_ActiveReport.Properties.DataSource = ReportDA.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            string MyActiveReport = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            if (MyActiveReport != "")
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(MyActiveReport);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDA.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
                #endregion ImportNewStiFromPCFile

                #region ImportNewStiFromDefaultFile
                case 4:
                    // The template comes from the ReportNULL folder and is named after reportKey,
                    // so a key "Invoice" reads ReportNULL\Invoice.mrt and copies it to
                    // Report\Invoice.mrt.
                    var SourceFilePath = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    var DestinationFilePath = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    var DestinationFoldrerPath = Application.StartupPath + "\\Report";

                    if (!File.Exists(SourceFilePath))
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }

                    try
                    {
                        // Only when this action creates the Report folder does it grant the
                        // built-in Users group full control, inherited by the files and subfolders
                        // inside.
                        if (!Directory.Exists(DestinationFoldrerPath))
                        {
                            Directory.CreateDirectory(DestinationFoldrerPath);

                            System.Security.Principal.SecurityIdentifier sid = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                            System.Security.AccessControl.DirectorySecurity ds =
                                Directory.GetAccessControl(DestinationFoldrerPath);
                            System.Security.AccessControl.FileSystemAccessRule fsa = new System.Security.AccessControl.FileSystemAccessRule(sid,
                                System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.InheritanceFlags.ObjectInherit | System.Security.AccessControl.InheritanceFlags.ContainerInherit,
                                System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
                            ds.AddAccessRule(fsa);
                            Directory.SetAccessControl(DestinationFoldrerPath, ds);

                        }

                        // Copying with overwrite set replaces any earlier Report\<key>.mrt left
                        // behind.
                        File.Copy(SourceFilePath, DestinationFilePath, true);

                        using (RequsetStiReportFileNameForm RequsetNewReportForm = new RequsetStiReportFileNameForm(reportKey))
                        if (RequsetNewReportForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            Stimulsoft.Report.StiReport RequestNewReport = new Stimulsoft.Report.StiReport();
                            // The designer opens the copied template, and the user's chosen name
                            // applies only when the result is saved.
                            RequestNewReport.Load(DestinationFilePath);
                            RequestNewReport.ReferencedAssemblies = new[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            stiDataSet.InvoiceOfCustomer_DataSet RequestreportDataSet = new stiDataSet.InvoiceOfCustomer_DataSet();
                            RequestreportDataSet.DataSetName = "جدول فاکتور اشخاص";
                            RequestNewReport.RegData(RequestreportDataSet);
                            RequestNewReport.Dictionary.Synchronize();
                            RequestNewReport.Design(true, this);

                            // If the user answers No, the copied template stays in the Report
                            // folder and nothing is stored.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // The copied template is removed before the save under the chosen
                                // name, so that name may be the same as the template's.
                                File.Delete(DestinationFilePath);

                                StiUserReportDATA RequestNewstiUserReportDATA = new StiUserReportDATA();

                                RequestNewstiUserReportDATA.ReportKey = reportKey;
                                RequestNewstiUserReportDATA.ReportName = RequsetNewReportForm.myReportFileName;
                                RequestNewstiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                var CreateDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                RequestNewstiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(CreateDate);
                                RequestNewstiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                RequestNewstiUserReportDATA.Description = this.Text;

                                try
                                {
                                    var RequestNewReportFileName = Application.StartupPath + "\\Report\\" + RequsetNewReportForm.myReportFileName;

                                    RequestNewReport.Save(RequestNewReportFileName);

                                    RequestNewstiUserReportDATA.StiReportFileStream = File.ReadAllBytes(RequestNewReportFileName);

                                    File.Delete(RequestNewReportFileName);

                                    if (m_StiUserReportDA.Insert(RequestNewstiUserReportDATA))
                                    {
                                        gridView1.ShowLoadingPanel();

                                        RefreshGrid();

                                        lookUpEdit_ActiveReport.Properties.DataSource = null;

                                        DataSet ReportDA = new DataSet();

                                        ReportDA = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                        DataRow NewRow = ReportDA.Tables["stiUserReportDT"].NewRow();
                                        NewRow["ReportKey"] = reportKey;
                                        NewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        ReportDA.Tables["stiUserReportDT"].Rows.InsertAt(NewRow, 0);

                                        lookUpEdit_ActiveReport.Properties.DataSource = ReportDA.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                        string MyActiveReport = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (MyActiveReport != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(MyActiveReport);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDA.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {

                                    XtraMessageBox.Show(ex.Message);

                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                    break;
                #endregion ImportNewStiFromDefaultFile

                #region ViewForm
                case 5:
                    // Opens a ribbon print preview of the grid view as currently shown, with its
                    // filters, grouping and hidden columns.
                    gridView1.ShowRibbonPrintPreview();
                    break;
                #endregion ViewForm

                #region RestoreFormLayoutDefault
                case 6:
                    var resultToReport = XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (resultToReport == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {
                            // File.Delete does not throw when the file is absent, so a form that
                            // never saved a layout still closes normally.
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            // The flag is set before Close so FormClosed does not write the layout
                            // files back again.
                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
                    #endregion RestoreFormLayoutDefault
            }
        }

        /// <summary>
        /// Runs on every close except the restore action, storing grid layout and window bounds for
        /// the next ReadFromXML and RestoreLayoutFromXml.
        /// </summary>
        private void InvoiceOfCustomer_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When maximized or minimized, RestoreBounds holds the normal-state rectangle, so
                // reopening starts from the size the window had before it was maximized.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// PopulateColumns regenerates the popup columns from the data source each time, so the
        /// hiding and the caption have to be applied again before every popup; only ReportName
        /// stays visible.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit LookUpEdit = sender as LookUpEdit;
            if (LookUpEdit != null)
            {
                LookUpEdit.Properties.PopulateColumns();
                LookUpEdit.Properties.Columns["ReportKey"].Visible = false;
                LookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                LookUpEdit.Properties.Columns["CreateDate"].Visible = false;
                LookUpEdit.Properties.Columns["CreateTime"].Visible = false;
                LookUpEdit.Properties.Columns["Description"].Visible = false;
                LookUpEdit.Properties.Columns["UserName"].Visible = false;
                LookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Saves the selected name for this machine and report key, the value the constructor and
        /// each rebuild read back; Convert.ToString turns a null EditValue into an empty string.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
