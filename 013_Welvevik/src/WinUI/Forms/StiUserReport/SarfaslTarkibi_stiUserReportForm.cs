/*
 * Lists the user-designed Stimulsoft report layouts stored in the database under one report key.
 * Buttons on the group control let the user create, edit, delete, import, start from a template,
 * preview and reset them. Report records are read and written through StiUserReportDA, and
 * designer output goes into the record as a byte array. After an insert or delete, RefreshGrid
 * reloads the grid on a worker thread and the active-report lookup is rebuilt from a second,
 * synchronous query with a default-design row at index 0. The lookup's chosen name is kept per
 * machine through MyPcDefaultDA, while grid layout and window bounds are kept per user in two XML
 * files read on load and written on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using DevExpress.Utils;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class SarfaslTarkibi_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Supplies the date conversions and the current-time value stamped onto new report records
        /// in cases 0, 3 and 4.
        /// </summary>
        CommonDA m_CommonDA;
        /// <summary>
        /// Data access for the stored report designs; the grid load, lookup rebuilds, inserts,
        /// updates and deletes in this form all go through this one instance.
        /// </summary>
        StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Reads and writes the per-machine default report name, keyed by the lowercased host name
        /// and reportKey plus "_RepDefaultName".
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Scopes the list queries, the new records and the template file name in case 4; it is set
        /// once in the constructor.
        /// </summary>
        string reportKey;
        /// <summary>
        /// Set by the reset button just before Close so FormClosed skips saving, which would
        /// otherwise rewrite the two layout files the reset has just deleted.
        /// </summary>
        bool _RestoreFormClick = false;
        /// <summary>
        /// Per-user grid layout file, restored at the end of each RefreshGrid and written by
        /// FormClosed.
        /// </summary>
        string SavedGridViewLayoutFileName;
        /// <summary>
        /// Per-user window bounds file, read by the Load handler and written by FormClosed through
        /// the base class helpers.
        /// </summary>
        string mListLayout;
        /// <summary>
        /// this.Text must be set before RefreshGrid is called, because RefreshGrid copies it into
        /// the grid caption before its first await.
        /// </summary>
        public SarfaslTarkibi_stiUserReportForm(string ReportKey)
        {
            // Both file names end in the current user's id, so users sharing a machine keep
            // separate files; with user id 7 the grid layout goes to mySaveLayoutPath plus
            // \SarfaslTarkibi_stiUserReportFormGridView7.xml.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\SarfaslTarkibi_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + @"\SarfaslTarkibi_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            this.Text = "طراحی گزارش توسط کاربر - گزارش ترکیبی سرفصلهای حسابداری";


            // RefreshGrid hides this panel once its query returns, so every call to RefreshGrid in
            // this form is preceded by ShowLoadingPanel to keep the pair balanced.
            gridView1.ShowLoadingPanel();
            // Not awaited: the constructor goes on to the synchronous lookup query below while the
            // grid query runs on a worker thread.
            RefreshGrid();

            System.Data.DataSet m_DataSet = new System.Data.DataSet();
            // A separate query from the grid's, because the lookup table gets an extra row that
            // must not appear in the grid.
            m_DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // Without the table, the lookup stays unbound and no default is selected.
            if (m_DataSet.Tables["stiUserReportDT"] == null) return;
            // The prepended row carries only ReportKey and ReportName; its other columns stay
            // DBNull and it has no design bytes.
            System.Data.DataRow m_DataRow = m_DataSet.Tables["stiUserReportDT"].NewRow();
            m_DataRow["ReportKey"] = reportKey;
            m_DataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            m_DataSet.Tables["stiUserReportDT"].Rows.InsertAt(m_DataRow, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = m_DataSet.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Value and display are both the name, so EditValue holds a report name string and the
            // persisted default is matched by name alone.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // Trimming and lowercasing the host name keeps differences in case or surrounding
            // spaces from producing separate stored defaults.
            string mStr = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty stored value falls back to row 0, which is the default-design row inserted
            // above.
            if (mStr != "")
            {
                // Assigning EditValue raises EditValueChanged, which writes the selection straight
                // back through MyPcDefaultDA.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mStr);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// Loads the list off the UI thread and then configures the grid. Because it is async void,
        /// exceptions after the await are not returned to callers. Overlapping calls each bind
        /// their own result, so the one that finishes last wins.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;

            // GetData runs on a thread-pool thread; the continuation resumes on the UI thread
            // through the WinForms synchronization context, so the control calls below run on the
            // thread that owns the controls.
            System.Data.DataSet ds = await System.Threading.Tasks.Task.Run(() => {
                return GetData();
            });
            
            // Hidden before the table check so a failed load does not leave the panel showing.
            gridView1.HideLoadingPanel();

            // Columns exist only after binding and ForceInitialize. The column setup below would
            // fail on missing columns if it ran earlier.
            // A failed query has shown its message and left no table; the grid stays empty.
            if (ds.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = ds.Tables["stiUserReportDT"];
            gridControl1.ForceInitialize();
            // ReportKey and StiReportFileStream are hidden and cannot be brought back through the
            // column chooser or filtered; the edit and delete buttons still read ReportKey from
            // the focused row.
            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;
            // Captions are looked up by field name, so the returned table must contain each of
            // these columns.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";

            try
            {
                // The saved layout is applied after the column setup, so settings stored in it are
                // laid over the configuration above.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception exc)
            {
                // A layout file that fails to restore only produces a message; the data stays
                // bound.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, exc.Message);
            }
        }

        /// <summary>
        /// Runs on a worker thread from RefreshGrid, so it must not touch controls; it only queries
        /// by reportKey.
        /// </summary>
        private System.Data.DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        private void SarfaslTarkibi_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int gLeft = 0;
            int gTop = 0;
            int gHeight = 0;
            int gWidth = 0;
            // The out values come back in the order left, top, height, width, matching the
            // argument order FormClosed uses when writing.
            ReadFromXML(mListLayout, out gLeft, out gTop, out gHeight, out gWidth);
            // Only a record with a positive height and width moves and resizes the window;
            // otherwise the designer's 967 by 518 client size stays.
            if ((gHeight > 0) && (gWidth > 0))
            {
                // Negative coordinates are clamped, so a saved left of -8 is applied as 0; height
                // and width are applied as stored.
                this.Left = gLeft < 0 ? 0 : gLeft;
                this.Top = gTop < 0 ? 0 : gTop;
                this.Height = gHeight;
                this.Width = gWidth;
            }
            // Ordinal comparison requires the exact casing of TopMost in SplashForm._Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }

        }

        /// <summary>
        /// Dispatches the group control's custom buttons by the integer in each button's Tag: 0 new
        /// design, 1 edit, 2 delete, 3 import, 4 design from template, 5 print preview, 6 reset
        /// layout.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(
            object sender,
            DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Convert.ToInt32 turns a null Tag into 0, so an untagged button acts as the
            // new-design button; a non-numeric Tag throws.
            int mCase = Convert.ToInt32(e.Button.Properties.Tag);
            int rowHandle;
            switch (mCase)
            {
                case 0:

                    #region 0

                    // The using covers only the if statement that follows, so the name dialog is
                    // disposed after the design and save steps finish.
                    using (RequsetStiReportFileNameForm myRequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                    if (myRequsetStiReportFileNameForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // A static designer setting, so it applies to every designer opened in the
                        // process, not only this report.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport myReport = new Stimulsoft.Report.StiReport();
                        // Assemblies the report script is compiled against; cases 1 and 4 set the
                        // same list.
                        myReport.ReferencedAssemblies = new String[] { "System.Dll",
                         "System.Drawing.Dll",
                         "System.Windows.Forms.Dll",
                         "System.Data.Dll",
                         "System.Xml.Dll" ,
                         "Stimulsoft.Controls.Dll",
                         "Stimulsoft.Base.Dll",
                         "Stimulsoft.Report.Dll",
                         "EllaLin.dll"
                     };
                        stiDataSet.SarfaslTarkibi_DataSet SarfaslTarkibi_DataSet1 = new WinUI.Forms.stiDataSet.SarfaslTarkibi_DataSet();
                        // The same dataset name is set before RegData in cases 1 and 4, so new,
                        // edited and template-based designs register their data identically.
                        SarfaslTarkibi_DataSet1.DataSetName = "جدول اسناد";
                        myReport.RegData(SarfaslTarkibi_DataSet1);
                        // Compile and Render run on the new, empty report before the variables
                        // below are added.
                        myReport.Compile();
                        myReport.Render();
                        // Two boolean variables, false by default, that designs created in cases 0
                        // and 4 always start with; case 1 adds them only when a stored design
                        // lacks them.
                        myReport.Dictionary.Variables.Add("", "ProgramSharh", "توضیحات برنامه", typeof(System.Boolean), "", false);
                        myReport.Dictionary.Variables.Add("", "SharhBaTozihat", "شرح با توضیحات کل سند", typeof(System.Boolean), "", false);
                        myReport.Dictionary.Synchronize();
                        // The save steps below take the report as it stands when this call
                        // returns; with DontAskSaveReport set, closing the designer does not
                        // prompt to save.
                        myReport.Design(true, this);

                        MODEL.DATA.StiUserReportDATA mStiUserReportDATA = new MODEL.DATA.StiUserReportDATA();
                        mStiUserReportDATA.ReportKey = reportKey;
                        // The name typed in the dialog becomes both the record's name within
                        // reportKey and the temporary file name below.
                        mStiUserReportDATA.ReportName = myRequsetStiReportFileNameForm.myReportFileName;
                        mStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // CreateDate is today's date passed through MiladiToShamsi and back
                        // through ShamsiToMiladi, not DateTime.Now itself.
                        string mDateStr = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        mStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(mDateStr);
                        mStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        // Description stores the form caption, so the record names the form it was
                        // designed from.
                        mStiUserReportDATA.Description = this.Text;
                        try
                        {
                            // The design is written to a temporary .mrt under the application's
                            // Report folder, read back as bytes for the database column, then
                            // deleted; CreateDirectory does nothing when the folder already
                            // exists.
                            string TempPath = Application.StartupPath + @"\Report\" + myRequsetStiReportFileNameForm.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(TempPath));
                            myReport.Save(TempPath);
                            mStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(TempPath);
                            System.IO.File.Delete(TempPath);
                            // The grid and lookup are reloaded only when the insert reports
                            // success.
                            if (m_StiUserReportDA.Insert(mStiUserReportDATA))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                System.Data.DataSet m_DataSet = new System.Data.DataSet();
                                m_DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                System.Data.DataRow m_DataRow = m_DataSet.Tables["stiUserReportDT"].NewRow();
                                m_DataRow["ReportKey"] = reportKey;
                                m_DataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                m_DataSet.Tables["stiUserReportDT"].Rows.InsertAt(m_DataRow, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = m_DataSet.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                // Same selection rule as the constructor: the stored machine
                                // default if there is one, otherwise the default-design row.
                                string myStr = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (myStr != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myStr);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            // Failures in saving, reading, deleting the temporary file or
                            // inserting are shown here, and nothing further runs for this button.
                            DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                        }
                    }

                    #endregion

                    break;
                case 1:

                    #region 1

                    // Only an ordinary data row can be edited, so the invalid handle, the
                    // auto-filter row and group rows, for which IsDataRow is false, are excluded.
                    rowHandle = gridView1.FocusedRowHandle;
                    if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle
                        && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle
                        && gridView1.IsDataRow(rowHandle))
                    {
                        // The display text of the hidden ReportKey column is used, so the key
                        // comes from the row itself rather than from the form's reportKey.
                        string mReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string mReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        // The record is fetched fresh from the database instead of relying on the
                        // grid's copy, so a design removed by another user since the last refresh
                        // is caught here.
                        MODEL.DATA.StiUserReportDATA mStiUserReportDATA = m_StiUserReportDA.GetByReportName(mReportKey, mReportName);
                        if (mStiUserReportDATA == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport myReport = new Stimulsoft.Report.StiReport();
                        try
                        {
                            // The stored bytes are loaded first and the assembly list is replaced
                            // afterwards, so a stored design always compiles against the list
                            // below, whatever list it was saved with.
                            myReport.Load(mStiUserReportDATA.StiReportFileStream);
                            myReport.ReferencedAssemblies = new String[] { "System.Dll",
                         "System.Drawing.Dll",
                         "System.Windows.Forms.Dll",
                         "System.Data.Dll",
                         "System.Xml.Dll" ,
                         "Stimulsoft.Controls.Dll",
                         "Stimulsoft.Base.Dll",
                         "Stimulsoft.Report.Dll",
                         "EllaLin.dll"
                     };
                            stiDataSet.SarfaslTarkibi_DataSet SarfaslTarkibi_DataSet1 = new WinUI.Forms.stiDataSet.SarfaslTarkibi_DataSet();
                            SarfaslTarkibi_DataSet1.DataSetName = "جدول اسناد";
                            myReport.RegData(SarfaslTarkibi_DataSet1);
                            // A stored design that lacks either variable gets it added; one that
                            // has it keeps its stored definition.
                            if (myReport.Dictionary.Variables["ProgramSharh"] == null)
                                myReport.Dictionary.Variables.Add("", "ProgramSharh", "توضیحات برنامه", typeof(System.Boolean), "", false);
                            if (myReport.Dictionary.Variables["SharhBaTozihat"] == null)
                                myReport.Dictionary.Variables.Add("", "SharhBaTozihat", "شرح با توضیحات کل سند", typeof(System.Boolean), "", false);
                            myReport.Dictionary.Synchronize();
                            myReport.Design(true, this);
                            // The designer's own save prompt is suppressed, so this question is
                            // the only point where edits are written back; No discards them.
                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "آیا فایل طراحی ویرایش شده ذخیره گردد ؟",
                                " ",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file takes the row's report name, following
                                    // the same save pattern as case 0.
                                    string TempPath = Application.StartupPath + @"\Report\" + mReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(TempPath));
                                    myReport.Save(TempPath);
                                    mStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(TempPath);
                                    System.IO.File.Delete(TempPath);

                                    int mRecordEdited = 0;
                                    // Update receives the record fetched above with its bytes
                                    // replaced; a nonzero mRecordEdited leads to the
                                    // changed-by-another-user message, and zero passes silently.
                                    m_StiUserReportDA.Update(mStiUserReportDATA, out mRecordEdited);
                                    if (mRecordEdited != 0)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception exc)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                                }

                                // The grid is reloaded after any Yes answer, whether or not the
                                // save succeeded.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }
                        catch (Exception exc)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                        }
                    }

                    #endregion

                    break;
                case 2:

                    #region 2

                    // Delete applies the same focused-row checks as edit.
                    rowHandle = gridView1.FocusedRowHandle;
                    if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle
                        && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle
                        && gridView1.IsDataRow(rowHandle))
                    {
                        string mReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string mReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        // First existence check, made before asking the user.
                        MODEL.DATA.StiUserReportDATA mStiUserReportDATA = m_StiUserReportDA.GetByReportName(mReportKey, mReportName);
                        if (mStiUserReportDATA == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟",
                                                                        " ",
                                                                        MessageBoxButtons.OKCancel,
                                                                        MessageBoxIcon.Question,
                                                                        MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            // Checked again after confirmation, since the dialog can stay open
                            // while another user deletes the same design.
                            if (m_StiUserReportDA.GetByReportName(mReportKey, mReportName) == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            // Deletes by the row's own key and name, not the form's reportKey.
                            m_StiUserReportDA.Delete(mReportKey, mReportName);
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            System.Data.DataSet m_DataSet = new System.Data.DataSet();
                            m_DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            System.Data.DataRow m_DataRow = m_DataSet.Tables["stiUserReportDT"].NewRow();
                            m_DataRow["ReportKey"] = reportKey;
                            m_DataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            m_DataSet.Tables["stiUserReportDT"].Rows.InsertAt(m_DataRow, 0);
                            lookUpEdit_ActiveReport.Properties.DataSource = m_DataSet.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                            string mStr = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // If the stored machine default is the design just deleted, selection
                            // falls back to the default-design row: with a stored default of A.mrt
                            // and A.mrt deleted, EditValue becomes row 0's name, and
                            // EditValueChanged then stores that name as the new default.
                            if (mStr != "" && SafeFarsiStr(mStr) != SafeFarsiStr(mReportName))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mStr);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                    }

                    #endregion

                    break;
                case 3:

                    #region 3

                    // The file dialog starts in the Report folder, created here if it is missing;
                    // a failure to create it is reported but the dialog still opens.
                    string folderForSaveNew = Application.StartupPath + @"\Report";
                    if (!System.IO.Directory.Exists(folderForSaveNew))
                    {
                        try
                        {
                            System.IO.Directory.CreateDirectory(folderForSaveNew);
                        }
                        catch (Exception exc)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, exc.Message);
                        }
                    }
                    xtraOpenFileDialog1.InitialDirectory = folderForSaveNew;
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false; //Don""t allow multiple files to be selected.

                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // With CheckFileExists set, an OK result names a file that existed when it
                        // was chosen.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                        }
                        else
                        {
                            // File names longer than 50 characters are rejected. This path cancels
                            // only the import, not the whole form.
                            if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                return;
                            }
                            else
                            {
                                MODEL.DATA.StiUserReportDATA mStiUserReportDATA = new MODEL.DATA.StiUserReportDATA();
                                mStiUserReportDATA.ReportKey = reportKey;
                                // SafeFileName is the name with extension and no folder, so a file
                                // chosen as Sales.mrt is stored under the 9-character name
                                // Sales.mrt, within the 50-character limit.
                                mStiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                                mStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                string mDateStr = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                mStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(mDateStr);
                                mStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                mStiUserReportDATA.Description = this.Text;
                                string TempPath = xtraOpenFileDialog1.FileName;
                                try
                                {
                                    // A read failure stops the import before anything is inserted.
                                    mStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(TempPath);
                                }
                                catch (Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                                    return;
                                }

                                // The imported bytes are stored before the designer opens. Changes
                                // made in the designer afterwards are written back to the database
                                // once it closes.
                                if (m_StiUserReportDA.Insert(mStiUserReportDATA))
                                {
                                    try
                                    {
                                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                        Stimulsoft.Report.StiReport myReport = new Stimulsoft.Report.StiReport();
                                        // Loaded from the chosen file, not from the stored bytes;
                                        // unlike cases 0, 1 and 4, no assembly list, dataset or
                                        // variables are set before designing.
                                        myReport.Load(xtraOpenFileDialog1.FileName);
                                        myReport.Design(true, this);
                                        // The record is re-read by the form's reportKey and the
                                        // imported name, and its bytes are replaced with the
                                        // designer's result through SaveToByteArray, with no
                                        // temporary file; the out value of this Update is not
                                        // inspected.
                                        var importedData = m_StiUserReportDA.GetByReportName(reportKey, mStiUserReportDATA.ReportName);
                                        importedData.StiReportFileStream = myReport.SaveToByteArray();
                                        int importBusy;
                                        m_StiUserReportDA.Update(importedData, out importBusy);

                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        System.Data.DataSet m_DataSet = new System.Data.DataSet();
                                        m_DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        System.Data.DataRow m_DataRow = m_DataSet.Tables["stiUserReportDT"].NewRow();
                                        m_DataRow["ReportKey"] = reportKey;
                                        m_DataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        m_DataSet.Tables["stiUserReportDT"].Rows.InsertAt(m_DataRow, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = m_DataSet.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        string mStr = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (mStr != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mStr);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                    }
                                    catch (Exception exc)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    break;
                case 4:

                    #region 4

                    // The template ReportNULL\<reportKey>.mrt under the application folder is
                    // copied over Report\<reportKey>.mrt before designing.
                    string mReportNullFolder = Application.StartupPath + @"\ReportNULL\" + reportKey + ".mrt";
                    string mReportFile = Application.StartupPath + @"\Report\" + reportKey + ".mrt";
                    string mReportFolder = Application.StartupPath + @"\Report";
                    if (System.IO.File.Exists(mReportNullFolder))
                    {
                        try
                        {
                            // Only a folder created by this step gets the access rule; an existing
                            // Report folder keeps its permissions.
                            if (!System.IO.Directory.Exists(mReportFolder))
                            {
                                System.IO.Directory.CreateDirectory(mReportFolder);

                                // Despite the variable name, the SID is the built-in Users group.
                                System.Security.Principal.SecurityIdentifier everyone = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                System.Security.AccessControl.DirectorySecurity anUnsecuredDirectory = System.IO.Directory.GetAccessControl(mReportFolder);
                                // Full control, inherited by subfolders and files, so members of
                                // that group can write later saves into the folder.
                                System.Security.AccessControl.FileSystemAccessRule anAccessRule = new System.Security.AccessControl.FileSystemAccessRule(everyone, System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit, System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);

                                anUnsecuredDirectory.AddAccessRule(anAccessRule);
                                System.IO.Directory.SetAccessControl(mReportFolder, anUnsecuredDirectory);
                            }
                            // Overwrite is true, so a copy left in the Report folder by an earlier
                            // run is replaced.
                            System.IO.File.Copy(mReportNullFolder, mReportFile, true);
                            using (RequsetStiReportFileNameForm myDefaultRequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                            if (myDefaultRequsetStiReportFileNameForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport myReport = new Stimulsoft.Report.StiReport();
                                myReport.Load(mReportFile);
                                myReport.ReferencedAssemblies = new String[] { "System.Dll",
                                    "System.Drawing.Dll",
                                    "System.Windows.Forms.Dll",
                                    "System.Data.Dll",
                                    "System.Xml.Dll" ,
                                    "Stimulsoft.Controls.Dll",
                                    "Stimulsoft.Base.Dll",
                                    "Stimulsoft.Report.Dll",
                                    "EllaLin.dll"
                                };
                                stiDataSet.SarfaslTarkibi_DataSet SarfaslTarkibi_DataSet1 = new WinUI.Forms.stiDataSet.SarfaslTarkibi_DataSet();
                                SarfaslTarkibi_DataSet1.DataSetName = "جدول اسناد";
                                myReport.RegData(SarfaslTarkibi_DataSet1);
                                // Added unconditionally, as in case 0, even though the report here
                                // is loaded from the template file.
                                myReport.Dictionary.Variables.Add("", "ProgramSharh", "توضیحات برنامه", typeof(System.Boolean), "", false);
                                myReport.Dictionary.Variables.Add("", "SharhBaTozihat", "شرح با توضیحات کل سند", typeof(System.Boolean), "", false);
                                myReport.Dictionary.Synchronize();
                                myReport.Design(true, this);
                                // Only the Yes branch deletes the copied template; on No it stays
                                // in the Report folder until the next copy overwrites it.
                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    System.IO.File.Delete(mReportFile);
                                    MODEL.DATA.StiUserReportDATA mStiUserReportDATA = new MODEL.DATA.StiUserReportDATA();
                                    mStiUserReportDATA.ReportKey = reportKey;
                                    mStiUserReportDATA.ReportName = myDefaultRequsetStiReportFileNameForm.myReportFileName;
                                    mStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string mDateStr = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                    mStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(mDateStr);
                                    mStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    mStiUserReportDATA.Description = this.Text;
                                    // No CreateDirectory here: the Report folder already exists,
                                    // since the template was copied into it above.
                                    string TempPath = Application.StartupPath + @"\Report\" + myDefaultRequsetStiReportFileNameForm.myReportFileName;
                                    myReport.Save(TempPath);
                                    mStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(TempPath);
                                    System.IO.File.Delete(TempPath);
                                    if (m_StiUserReportDA.Insert(mStiUserReportDATA))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        System.Data.DataSet m_DataSet = new System.Data.DataSet();
                                        m_DataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        System.Data.DataRow m_DataRow = m_DataSet.Tables["stiUserReportDT"].NewRow();
                                        m_DataRow["ReportKey"] = reportKey;
                                        m_DataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        m_DataSet.Tables["stiUserReportDT"].Rows.InsertAt(m_DataRow, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = m_DataSet.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        string mStr = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (mStr != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mStr);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            // Covers the folder, copy, designer and save steps; any failure shows
                            // its message and the remaining steps are skipped.
                            DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                        }
                    }
                    else
                    {
                        // Without the template file, nothing is copied or opened.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }

                    #endregion

                    break;
                case 5:

                    #region 5

                    gridView1.ShowRibbonPrintPreview();

                    #endregion

                    break;

                case 6:

                    #region 6

                    // The confirmation comes first because the form closes right after the files
                    // are deleted.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                                    "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
                                                                    "",
                                                                    MessageBoxButtons.YesNo,
                                                                    MessageBoxIcon.Question,
                                                                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // File.Delete does not throw when the file is absent, so resetting a
                            // form that never saved a layout still closes it; a missing directory
                            // would throw into the catch.
                            System.IO.File.Delete(SavedGridViewLayoutFileName);
                            System.IO.File.Delete(mListLayout);
                            // The flag must be set before Close, because FormClosed runs during
                            // Close and would otherwise save fresh layout files.
                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception exc)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
                        }
                    }

                    #endregion

                    break;
            }
        }

        /// <summary>
        /// Saves grid layout and window bounds unless the reset button closed the form.
        /// </summary>
        private void SarfaslTarkibi_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When the window is maximized or minimized, RestoreBounds gives the normal-state
                // rectangle, so the next open restores the normal size.
                System.Drawing.Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                // Values are written in the order X, Y, Height, Width, the same order the Load
                // handler reads them back.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, exc.Message);
            }
        }

        /// <summary>
        /// Runs before each popup: columns are regenerated from whichever table is bound at that
        /// moment, which changes after inserts and deletes, and then every column but ReportName is
        /// hidden.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["ReportKey"].Visible = false;
                lookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                lookUpEdit.Properties.Columns["CreateDate"].Visible = false;
                lookUpEdit.Properties.Columns["CreateTime"].Visible = false;
                lookUpEdit.Properties.Columns["Description"].Visible = false;
                lookUpEdit.Properties.Columns["UserName"].Visible = false;
                lookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Stores every EditValue change as this machine's default for reportKey, including changes
        /// made from code in the constructor and after inserts and deletes.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null EditValue into an empty string before it reaches
            // SafeFarsiStr.
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(),
                                            reportKey + "_RepDefaultName",
                                            SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
