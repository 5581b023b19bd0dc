/*
 * Lets a user keep and manage Stimulsoft report designs for one report key, stored as byte arrays
 * in database records and listed in a read-only grid. The constructor builds per-user layout file
 * paths, starts a background load of the grid and fills the active-report lookup with a
 * placeholder row ahead of the stored designs. The group control's custom buttons are dispatched
 * by their integer Tag to seven actions: create, edit, delete, import from disk, start from a
 * shipped template, print preview and reset layout. The create, edit, delete, import and template
 * actions reload the grid afterwards, and all of them except edit also rebuild the lookup. Every
 * design moves between the Stimulsoft designer and the database through a temporary .mrt file
 * under StartupPath\Report or an in-memory byte array. The grid layout and window bounds are
 * written per user on close and read back on load, unless the reset button has deleted them first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Stimulsoft.Report.Design;


namespace Welvevik.WinUI.Forms.StiUserReport
{

    public partial class VasetehSatriFish_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {

        #region Declare

        /// <summary>
        /// Data-access helpers used on the UI thread, plus on a pool thread through GetData; each
        /// is created once in the constructor and kept for the form's life.
        /// </summary>
        readonly CommonDA m_CommonDA;
        readonly StiUserReportDA m_StiUserReportDA;
        readonly MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Filters every stored-report query, becomes ReportKey on each new record, and with the
        /// "_RepDefaultName" suffix forms the setting name for this machine's active design.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the reset button just before Close, so the FormClosed handler skips saving
        /// and the layout files it just deleted are not written again.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Grid layout XML for this user, e.g. for UserId 7 it ends in
        /// "\VasetehSatriFish_stiUserReportFormGridView7.xml"; saved on close and restored after
        /// every grid reload.
        /// </summary>
        private readonly string SavedGridViewLayoutFileName;
        /// <summary>
        /// XML file that holds the window's left, top, height and width for this user, read in Load
        /// and written in FormClosed.
        /// </summary>
        private readonly string mListLayout;

        #endregion




        /// <summary>
        /// ReportKey selects which stored designs the form lists, creates and deletes; every record
        /// it inserts uses this value.
        /// </summary>
        public VasetehSatriFish_stiUserReportForm(string ReportKey)
        {
            // Both paths are built before InitializeComponent and need SplashForm.mySaveLayoutPath
            // and the current user to be set already; being readonly, they can only be assigned
            // here.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\VasetehSatriFish_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + @"\VasetehSatriFish_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

            // Must run before anything touches gridView1 or lookUpEdit_ActiveReport; it also wires
            // EditValueChanged, so the EditValue assignments at the end of this constructor
            // already reach that handler.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();


            // Stored before RefreshGrid starts, because its background query reads reportKey
            // through GetData.
            reportKey = ReportKey;

            Text = @"طراحی گزارش توسط کاربر - چاپ فیش مربوط به اقلام واسطه سطری";
            // RefreshGrid hides this panel only after its background query returns, so the panel
            // stays up while data loads.
            gridView1.ShowLoadingPanel();
            RefreshGrid();

            // The lookup gets its own synchronous query here, separate from the grid's background
            // load, so the two data sources are independent tables.
            var myDataSet = new DataSet();
            myDataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // If the query produced no table, the constructor stops and the lookup is left without
            // a data source or value.
            if (myDataSet.Tables["stiUserReportDT"] == null) return;
            // A placeholder row is inserted at index 0 with only ReportKey and ReportName set; it
            // is the fallback choice when this machine has no saved default design.
            var dr = myDataSet.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            myDataSet.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
            // ValueMember is ReportName, so EditValue holds a report name string; it is what gets
            // saved per machine and compared in the delete path.
            lookUpEdit_ActiveReport.Properties.DataSource = myDataSet.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The setting is keyed by the trimmed, lower-cased host name and reportKey +
            // "_RepDefaultName", e.g. key "X" gives "X_RepDefaultName", so each computer remembers
            // its own active design.
            var GetgActiveReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty result means nothing is saved for this machine, so row 0, the placeholder,
            // becomes the value; a non-empty saved name is used as is.
            if (GetgActiveReport != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(GetgActiveReport);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }

        /// <summary>
        /// Called without await from many places, so it returns to the caller at the first await
        /// and the grid is filled later on the UI thread; callers show the loading panel first and
        /// this method hides it.
        /// </summary>
        private async void RefreshGrid()
        {

            gridView1.ViewCaption = Text;
            // The query runs on a thread-pool thread; the continuation resumes on the WinForms UI
            // thread, which is why the grid can be touched below.
            var tables = await System.Threading.Tasks.Task<DataSet>.Run(() => { return GetData(); });
            // Hidden before the null check so a failed query does not leave the panel showing.
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (tables.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = tables.Tables["stiUserReportDT"];
            // Forces the grid to create its columns from the table now, so the Columns["..."]
            // lookups below find them instead of returning null.
            gridControl1.ForceInitialize();

            // Visible و خاصیت OptionsColumn.AllowShowHide و OptionsFilter.AllowFilter ستون های مورد نظر را False می کنیم
            //---------------------------------------------------------------
            gridView1.Columns["ReportKey"].Visible = false;
            // Hidden columns are also removed from the column chooser and the filter, so the user
            // cannot bring back the key or the raw report bytes.
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;

            // StiReportFileStream holds the whole design as bytes; it stays in the bound table but
            // is never shown.
            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // Captions are reset on every reload because the columns are rebuilt from each new
            // data source.
            gridView1.Columns["ReportName"].Caption = @"نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = @"تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = @"زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = @"توضیحات";
            gridView1.Columns["UserName"].Caption = @"نام کاربر";
            //--------------------------------------------------------------
            try
            {
                // The saved layout is applied after the column setup above, so settings stored in
                // the file are laid on top of them; a missing file leaves the defaults.
                if (File.Exists(SavedGridViewLayoutFileName))
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                // A bad layout file only shows its message; the grid keeps the data already bound.
                XtraMessageBox.Show(this, ex.Message);
            }

        }

        /// <summary>
        /// Runs on a pool thread from RefreshGrid, so it only reads reportKey and calls the
        /// data-access object, never the controls.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// Restores the window from the bounds file written in FormClosed and applies the TopMost
        /// option.
        /// </summary>
        private void VasetehSatriFishDesign_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int currentLeft, currentTop, currentHeight, currentWidth;
            // The four out values come back in the same left, top, height, width order that
            // FormClosed passes to CreateToXML.
            ReadFromXML(mListLayout, out currentLeft, out currentTop, out currentHeight, out currentWidth);
            // A zero or negative height or width is treated as no saved bounds, and the designer
            // size from InitializeComponent is kept.
            if (currentHeight > 0 && currentWidth > 0)
            {
                // Negative coordinates are clamped to 0, e.g. a saved left of -8 becomes 0, so the
                // window does not open partly off the left or top edge.
                Left = currentLeft < 0 ? 0 : currentLeft;
                Top = currentTop < 0 ? 0 : currentTop;
                Height = currentHeight;
                Width = currentWidth;
            }

            // IndexOf must return above 0, so "TopMost" counts only when it appears after the
            // first character of _Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }
        /// <summary>
        /// Dispatches the group control's custom buttons; the button's Tag picks the action, and
        /// any Tag outside 0 to 6 does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Convert.ToInt32 turns a null Tag into 0, which runs the create branch, and throws on
            // a non-numeric string.
            var intButtonClick = Convert.ToInt32(e.Button.Properties.Tag);

            switch (intButtonClick)
            {
                #region  ایجاد فایل جدید  // save new

                // Create: asks for a file name, opens a blank report in the designer with the fish
                // dataset registered, then stores the result as a new record.
                case 0:
                    {
                        // Load Form Get Report File Name after button click 
                        //--------------------------------------------------
                        using (var thisForm = new RequsetStiReportFileNameForm(reportKey))
                        if (thisForm.ShowDialog() == DialogResult.OK)
                        {
                            // Stops the designer from asking to save on close; this code saves the
                            // report itself after Design returns.
                            StiDesigner.DontAskSaveReport = true;
                            var frep = new Stimulsoft.Report.StiReport();

                            // Assemblies the report's generated code may reference when Compile
                            // builds it.
                            frep.ReferencedAssemblies = new string[] {
                                //Standard NET Dll
                                "System.Dll",
                                "System.Drawing.Dll",
                                "System.Windows.Forms.Dll",

                                //Standard Data Acccess Engine Dll from NET Framework
                                "System.Data.Dll",
                                "System.Xml.Dll",

                                //EllaLin.dll
                                "Stimulsoft.Controls.Dll",
                                "Stimulsoft.Base.Dll",
                                "Stimulsoft.Report.Dll",
                                "EllaLin.dll"
                                };


                            var dataSet = new Welvevik.WinUI.Forms.stiDataSet.VasetehSatriFish_DataSet();
                            dataSet.DataSetName = "جدول اطلاعات فیش واسطه";
                            // Registers an empty VasetehSatriFish_DataSet so the designer's
                            // dictionary shows its tables and columns under the given DataSetName.
                            frep.RegData(dataSet);
                            // Compile and Render run before Synchronize and the designer on this
                            // path only; the edit and template paths go straight to Synchronize.
                            frep.Compile();
                            frep.Render();
                            frep.Dictionary.Synchronize();
                            // Design opens modally, owned by this form, so the code below runs
                            // only after the user closes the designer.
                            frep.Design(true, this);

                            // CreateDate passes the current time through MiladiToShamsi and then
                            // ShamsiToMiladi, so the stored value is whatever that round trip
                            // returns.
                            var myStiUserReport = new StiUserReportDATA
                            {
                                ReportKey = reportKey,
                                ReportName = thisForm.myReportFileName,
                                UserId = HomePageForm.CurrentUser_Data.UserId,
                                CreateDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now)),
                                CreateTime = m_CommonDA.CurrentTimeLong(),
                                Description = Text
                            };

                            //--------------
                            try
                            {
                                // The design is saved to a temporary file named after the user's
                                // choice, read back as bytes for the record and deleted, so only
                                // the database copy remains.
                                var Path = Application.StartupPath + "\\Report\\" + thisForm.myReportFileName;
                                // Creates the Report folder, or any subfolder named in the file
                                // name, so Save does not fail on a missing directory.
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Path));
                                frep.Save(Path);
                                myStiUserReport.StiReportFileStream = File.ReadAllBytes(Path);
                                File.Delete(Path);

                                // The grid and lookup are reloaded only when Insert reports
                                // success; on failure the record and the on-screen lists stay as
                                // they were.
                                if (m_StiUserReportDA.Insert(myStiUserReport))
                                {
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    // The lookup's source is cleared before the rebuild; the
                                    // rebuild repeats the constructor's steps so the new design
                                    // appears in the list.
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    var myDataSet = new DataSet();
                                    myDataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    var dr = myDataSet.Tables["stiUserReportDT"].NewRow();
                                    dr["ReportKey"] = reportKey;
                                    dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    myDataSet.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = myDataSet.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    var GetgActiveReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (GetgActiveReport != "")
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(GetgActiveReport);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                        break;
                    }

                #endregion

                #region EditStiReport : برای ویرایش گزارش

                // Edit: reloads the focused row's record from the database, opens it in the
                // designer and, on confirmation, writes the changed bytes back.
                case 1:
                    {
                        // The focused handle must not be int.MinValue or -2147483646 and must be a
                        // real data row, so group rows and an empty grid are ignored.
                        var GetFocussedRowHandle = gridView1.FocusedRowHandle;
                        if ((GetFocussedRowHandle != int.MinValue) && (GetFocussedRowHandle != -2147483646) && gridView1.IsDataRow(GetFocussedRowHandle))
                        {
                            // Display text of the hidden ReportKey column and of ReportName
                            // identify the record; both are read from the grid, not from the
                            // lookup.
                            var GetReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            var GetReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                            // Reading the record again catches a design that another user deleted
                            // after this grid was loaded; null means it is gone and the grid is
                            // reloaded.
                            var myStiReportExistsAnymore = m_StiUserReportDA.GetByReportName(GetReportKey, GetReportName);
                            if (myStiReportExistsAnymore == null) // بررسی اینکه فایل گزارش مورد نظر توسط کاربر حذف شده باشد
                            {
                                XtraMessageBox.Show(this, @"فایل مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            StiDesigner.DontAskSaveReport = true;
                            var frep = new Stimulsoft.Report.StiReport();
                            try
                            {
                                // The stored bytes are loaded directly, with no temporary file;
                                // any failure here or in the designer is shown by the outer catch.
                                frep.Load(myStiReportExistsAnymore.StiReportFileStream);
                                frep.ReferencedAssemblies = new string[] {
                                //Standard NET Dll
                                "System.Dll",
                                "System.Drawing.Dll",
                                "System.Windows.Forms.Dll",

                                //Standard Data Acccess Engine Dll from NET Framework
                                "System.Data.Dll",
                                "System.Xml.Dll",

                                //EllaLin.dll
                                "Stimulsoft.Controls.Dll",
                                "Stimulsoft.Base.Dll",
                                "Stimulsoft.Report.Dll",
                                "EllaLin.dll"
                                };

                                var dataSet = new Welvevik.WinUI.Forms.stiDataSet.VasetehSatriFish_DataSet();
                                dataSet.DataSetName = "جدول اطلاعات فیش واسطه";
                                frep.RegData(dataSet);
                                frep.Dictionary.Synchronize();
                                frep.Design(true, this);

                                // Closing the designer does not save anything; only a Yes here
                                // writes the edited design back, and No discards the changes.
                                if (XtraMessageBox.Show(this, @"آیا فایل طراحی ویرایش شده ذخیره گردد ؟", @" ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    try
                                    {
                                        // Uses the same temporary-file round trip as create, under
                                        // the record's existing name, then replaces the record's
                                        // bytes.
                                        var Path = Application.StartupPath + "\\Report\\" + GetReportName;
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Path));
                                        frep.Save(Path);
                                        myStiReportExistsAnymore.StiReportFileStream = File.ReadAllBytes(Path);
                                        File.Delete(Path);

                                        var resultIUDExec = 0;
                                        // Update reports through resultIUDExec; any non-zero value
                                        // is taken as a change by another user and only produces
                                        // the message, and the grid still reloads below.
                                        m_StiUserReportDA.Update(myStiReportExistsAnymore, out resultIUDExec); // ReportStream کرده است Edit بررسی اینکه فایل گزارش مورد نظر توسط کاربر دیگری
                                        if (resultIUDExec != 0) // Concurrency Checking
                                            XtraMessageBox.Show(this, @"فایل مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + @"لطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", @"خطای شبکه ");

                                    }
                                    catch (Exception ex)
                                    {
                                        XtraMessageBox.Show(ex.Message);
                                    }

                                    // Reached after a Yes whether or not the save threw, so the
                                    // grid always shows the current database state.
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
                    }

                #endregion

                #region DeleteStiReport : برای حذف گزارش

                // Delete: removes the focused design after a confirmation, then rebuilds the
                // lookup and picks a new active value if needed.
                case 2:
                    {
                        var GetFocussedRowHandle = gridView1.FocusedRowHandle;
                        if ((GetFocussedRowHandle != int.MinValue) && (GetFocussedRowHandle != -2147483646) && gridView1.IsDataRow(GetFocussedRowHandle))
                        {
                            var GetReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            var GetReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                            // First existence check, made before the confirmation dialog is shown.
                            var myStiReportExistsAnymore = m_StiUserReportDA.GetByReportName(GetReportKey, GetReportName);
                            if (myStiReportExistsAnymore == null) // بررسی اینکه فایل گزارش مورد نظر توسط کاربر حذف شده باشد
                            {
                                XtraMessageBox.Show(this, @"فایل مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            // The confirmation can stay open for any length of time, which is why
                            // the record is checked again after Yes.
                            if (XtraMessageBox.Show(this, @"آیا از حذف مطمئن هستید ؟", @" ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                // Second check, made just before Delete, for a deletion by another
                                // user while the dialog was open.
                                if (m_StiUserReportDA.GetByReportName(GetReportKey, GetReportName) == null) // بررسی اینکه فایل گزارش مورد نظر توسط کاربر دیگری حذف شده باشد
                                {
                                    XtraMessageBox.Show(this, @"فایل مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }
                                // After the delete, the grid and lookup are rebuilt in the same
                                // way as in create.
                                m_StiUserReportDA.Delete(GetReportKey, GetReportName);

                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                // The lookup rebuild queries again, so the deleted name is no
                                // longer among its rows.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                var myDataSet = new DataSet();
                                myDataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                var dr = myDataSet.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                myDataSet.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = myDataSet.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                var GetgActiveReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                // The saved default is kept only if it is not the design just
                                // deleted; e.g. saved "A.mrt" with "A.mrt" deleted falls back to
                                // the placeholder row, and EditValueChanged then saves that
                                // placeholder as this machine's default.
                                if (GetgActiveReport != "" && SafeFarsiStr(GetgActiveReport) != SafeFarsiStr(GetReportName))
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(GetgActiveReport);
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                        break;
                    }

                #endregion

                #region GetStiReportFromHardDisk : برداشت فایل گزارش از هاردیسک  // file upload

                // Import: reads an .mrt file chosen by the user, stores it as a new record, then
                // opens it in the designer and stores any edits.
                case 3:
                    {
                        // The dialog starts in StartupPath\Report; if creating it fails, the error
                        // is shown and the dialog still opens.
                        var ReportPath = Application.StartupPath + @"\Report";
                        if (! Directory.Exists(ReportPath))
                        {
                            try
                            {
                                Directory.CreateDirectory(ReportPath);
                            }
                            catch (Exception ex)//Catch any unforeseen error
                            {
                                XtraMessageBox.Show(this, ex.Message);
                            }
                        }

                        // Only one existing .mrt file can be chosen; FileName is cleared so no
                        // earlier choice is offered again.
                        xtraOpenFileDialog1.InitialDirectory = ReportPath;
                        xtraOpenFileDialog1.Filter = @"Report Files(*.mrt)|*.mrt";
                        xtraOpenFileDialog1.FileName = "";
                        xtraOpenFileDialog1.CheckFileExists = true;
                        xtraOpenFileDialog1.ValidateNames = true;
                        xtraOpenFileDialog1.RestoreDirectory = true;
                        xtraOpenFileDialog1.Multiselect = false;
                        // SafeFileName is the name without its folder and becomes ReportName;
                        // FileName below is the full path that is read.
                        if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            if (xtraOpenFileDialog1.SafeFileName == null)
                            {
                                XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                                return;
                            }

                            // Names longer than 50 characters are rejected. This path stops only
                            // the import, not the whole form.
                            if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                XtraMessageBox.Show(this, @"طول نام فایل گزارش از حد مجاز بیشتر است ");
                                return;
                            }

                            var myStiUserReport = new StiUserReportDATA
                            {
                                ReportKey = reportKey,
                                ReportName = xtraOpenFileDialog1.SafeFileName,
                                UserId = HomePageForm.CurrentUser_Data.UserId,
                                CreateDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now)),
                                CreateTime = m_CommonDA.CurrentTimeLong(),
                                Description = Text
                            };

                            // A read failure shows its message and returns before any record is
                            // created.
                            var path = xtraOpenFileDialog1.FileName;
                            try
                            {
                                myStiUserReport.StiReportFileStream = File.ReadAllBytes(path);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                                return;
                            }
                            // Nothing opens if the insert fails; the imported file on disk is
                            // never changed by this path.
                            if (m_StiUserReportDA.Insert(myStiUserReport))
                            {
                                try
                                {
                                    // The designer opens only after a successful insert and works
                                    // on the file on disk. Changes made there are written back to the
                                    // database record once it closes.
                                    StiDesigner.DontAskSaveReport = true;
                                    var frep = new Stimulsoft.Report.StiReport();
                                    frep.Load(xtraOpenFileDialog1.FileName);
                                    frep.Design(true, this);
                                    // The record is fetched again by key and name to get the
                                    // stored copy, whose bytes are then replaced with the
                                    // designer's result.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, myStiUserReport.ReportName);
                                    // SaveToByteArray takes the report straight from memory, so no
                                    // temporary file is needed here.
                                    importedData.StiReportFileStream = frep.SaveToByteArray();
                                    int importBusy;
                                    // The Update result is not used on this path, so no
                                    // concurrency message is shown after an import.
                                    m_StiUserReportDA.Update(importedData, out importBusy);
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    var myDataSet = new DataSet();
                                    myDataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    var dr = myDataSet.Tables["stiUserReportDT"].NewRow();
                                    dr["ReportKey"] = reportKey;
                                    dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    myDataSet.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = myDataSet.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    var GetgActiveReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (GetgActiveReport != "")
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(GetgActiveReport);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                        }
                        break;
                    }

                #endregion

                #region RequestStiReportFromServer : درخواست فایل گزارش از سرور : Download

                // Template: copies ReportNULL\<reportKey>.mrt into the Report folder, opens it in
                // the designer and, on confirmation, stores it under a name the user chooses.
                case 4:
                    {
                        // بررسی مسیر هاردیسک و وجود فایل نمونه اولیه از سرور
                        //-------------------------------------------------------
                        var sourcePath = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                        // The copy overwrites any existing Report\<reportKey>.mrt because
                        // File.Copy is called with overwrite set to true.
                        var destinationPath = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                        var ReportPath = Application.StartupPath + @"\Report";
                        // Without the template file, only the message in the else branch is shown
                        // and nothing is created.
                        if (File.Exists(sourcePath))
                        {
                            try
                            {
                                // بررسی وجود پوشه و در صورت عدم یافتن پوشه، پوشه جدید ایجاد شود--------
                                if (!Directory.Exists(ReportPath))
                                {
                                    Directory.CreateDirectory(ReportPath);
                                    // A newly created Report folder gives the built-in Users group
                                    // full control, inherited by its subfolders and files, so
                                    // other Windows accounts can write there too.
                                    var sid = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                    var ds = Directory.GetAccessControl(ReportPath);
                                    var fsar = new System.Security.AccessControl.FileSystemAccessRule(sid, System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit, System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
                                    ds.AddAccessRule(fsar);
                                    Directory.SetAccessControl(ReportPath, ds);
                                }
                                //-----------------------------------------------------------------------

                                File.Copy(sourcePath, destinationPath, true);
                                // The name dialog opens after the template has been copied;
                                // everything below needs OK.
                                using (var thisForm = new RequsetStiReportFileNameForm(reportKey))
                                if (thisForm.ShowDialog() == DialogResult.OK)
                                {
                                    StiDesigner.DontAskSaveReport = true;
                                    var frep = new Stimulsoft.Report.StiReport();
                                    // The template is loaded from the copied file, then given the
                                    // same assemblies and dataset as the create path.
                                    frep.Load(destinationPath);
                                    frep.ReferencedAssemblies = new string[] {
                                    //Standard NET Dll
                                    "System.Dll",
                                    "System.Drawing.Dll",
                                    "System.Windows.Forms.Dll",

                                    //Standard Data Acccess Engine Dll from NET Framework
                                    "System.Data.Dll",
                                    "System.Xml.Dll",

                                    //EllaLin.dll
                                    "Stimulsoft.Controls.Dll",
                                    "Stimulsoft.Base.Dll",
                                    "Stimulsoft.Report.Dll",
                                    "EllaLin.dll"
                                    };
                                    var dataSet = new Welvevik.WinUI.Forms.stiDataSet.VasetehSatriFish_DataSet();
                                    dataSet.DataSetName = "جدول اطلاعات فیش واسطه";
                                    frep.RegData(dataSet);
                                    frep.Dictionary.Synchronize();
                                    frep.Design(true, this);

                                    // Only Yes removes the copied template and stores the design;
                                    // on No the copy in the Report folder is left in place.
                                    if (XtraMessageBox.Show(this, @"آیا فایل طراحی شده ذخیره گردد ؟", @" ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        // The copied template is deleted before the save, so the
                                        // only file written next is the one under the user's
                                        // chosen name.
                                        File.Delete(destinationPath);

                                        var myStiUserReport = new StiUserReportDATA();
                                        {
                                            myStiUserReport.ReportKey = reportKey;
                                            myStiUserReport.ReportName = thisForm.myReportFileName;
                                            myStiUserReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                                            myStiUserReport.CreateDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                                            myStiUserReport.CreateTime = m_CommonDA.CurrentTimeLong();
                                            myStiUserReport.Description = Text;

                                            // Same temporary save, read and delete as in create;
                                            // this path does not create subfolders for the file
                                            // name, only the Report folder above.
                                            var Path = Application.StartupPath + "\\Report\\" + thisForm.myReportFileName;
                                            frep.Save(Path);
                                            myStiUserReport.StiReportFileStream = File.ReadAllBytes(Path);
                                            File.Delete(Path);
                                        }

                                        // As in create, the grid and lookup are rebuilt only when
                                        // the insert succeeds.
                                        if (m_StiUserReportDA.Insert(myStiUserReport))
                                        {
                                            gridView1.ShowLoadingPanel();
                                            RefreshGrid();

                                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                                            var myDataSet = new DataSet();
                                            myDataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                            var dr = myDataSet.Tables["stiUserReportDT"].NewRow();
                                            dr["ReportKey"] = reportKey;
                                            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                            myDataSet.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                            lookUpEdit_ActiveReport.Properties.DataSource = myDataSet.Tables["stiUserReportDT"];
                                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                            var GetgActiveReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                            if (GetgActiveReport != "")
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(GetgActiveReport);
                                            else
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                            // The return ends the click handler here; with no template there is
                            // nothing to copy.
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                            return;
                        }
                        break;
                    }

                #endregion

                #region PrintPreview

                // Shows the grid as it is now, with current filters and column layout, in the
                // ribbon print preview.
                case 5:
                    {
                        gridView1.ShowRibbonPrintPreview();
                        break;
                    }

                #endregion

                #region Return to default

                // Reset: after confirmation, deletes both layout files and closes the form, so the
                // next open starts from the designer defaults.
                case 6:
                    {
                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + @"با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " + "\n\n" + @"آیا از برگشت به پیش فرض مطمئن هستید ؟", @"", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                // File.Delete does nothing when the file is missing, so a form
                                // that was never customized can still be reset.
                                File.Delete(SavedGridViewLayoutFileName);
                                File.Delete(mListLayout);
                                // Must be set before Close, because Close raises FormClosed at
                                // once and that handler checks the flag.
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

                    #endregion

            }
        }

        /// <summary>
        /// Saves the grid layout and window bounds for this user, unless a reset has just removed
        /// them.
        /// </summary>
        private void VasetehSatriFishDesign_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Without this early return the reset button's deleted files would be written again
            // straight away.
            if (_RestoreFormClick) return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // RestoreBounds is used when the window is maximized or minimized, so the saved
                // values are the normal-state size and position.
                System.Drawing.Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                // Passed in X, Y, Height, Width order, matching what the Load handler reads back
                // as left, top, height and width.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }

        /// <summary>
        /// Runs each time the lookup's dropdown is about to open and rebuilds its columns from the
        /// bound table.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit; // Cast the popup editor to a LookUpEdit object
            if (lookUpEdit != null)
            {
                // PopulateColumns creates one column per field of the data source, so the names
                // below must exist in that table or the indexer fails.
                lookUpEdit.Properties.PopulateColumns(); // Populate columns in the editor's popup window

                // All fields except ReportName are hidden, so the dropdown lists only names,
                // including the placeholder row.
                lookUpEdit.Properties.Columns["ReportKey"].Visible = false;
                lookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                lookUpEdit.Properties.Columns["CreateDate"].Visible = false;
                lookUpEdit.Properties.Columns["CreateTime"].Visible = false;
                lookUpEdit.Properties.Columns["Description"].Visible = false;
                lookUpEdit.Properties.Columns["UserName"].Visible = false;

                // Caption applied after PopulateColumns, because that call recreates the columns
                // on every popup.
                lookUpEdit.Properties.Columns["ReportName"].Caption = @"نام گزارش";
            }
        }

        /// <summary>
        /// Every change of the active design, whether by the user or by code setting EditValue, is
        /// saved as this machine's default for reportKey.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null EditValue into an empty string, which the constructor
            // reads as no saved default; the key and host name match those used on load.
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
