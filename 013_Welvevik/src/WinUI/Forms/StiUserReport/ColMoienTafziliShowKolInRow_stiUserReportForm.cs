/*
 * Manages the user-designed Stimulsoft report layouts stored in the database under one report key.
 * A grid lists them, a lookup picks the active one, and toolbar buttons create, edit, delete,
 * import, start from a shipped template, preview the list, or reset the form's layout. The
 * constructor builds the file paths and data-access objects, starts the asynchronous grid load and
 * fills the lookup, whose choice is saved per machine through MyPcDefaultDA. New, edit and
 * template designs pass through a temporary .mrt file in the Report folder beside the executable
 * to obtain the bytes stored in the database. An import reads the chosen file directly and later
 * stores the designer's byte array. Grid layout and window bounds are restored on load and written
 * to per-user XML files when the form closes, unless a reset has set _RestoreFormClick.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Net;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using static Welvevik.WinUI.Forms.HomePageForm;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Derives from MyBase_AdvancedStiUserReportForm. The grid, lookup, group control and open-file
    /// dialog used here are not declared in this class, so they come from that base; this class
    /// only configures them and handles their events.
    /// </summary>
    public class ColMoienTafziliShowKolInRow_stiUserReportForm : Welvevik.WinUI.Forms.StiUserReport.MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Data-access helpers created once in the constructor. CommonDA supplies the date and time
        /// values for new records, StiUserReportDA reads and writes the stored report rows, and
        /// MyPcDefaultDA keeps the per-machine choice of active report.
        /// </summary>
        private readonly CommonDA m_CommonDA = null;
        private readonly StiUserReportDA m_StiUserReportDA = null;
        private readonly MyPcDefaultDA m_MyPcDefaultDA = null;
        /// <summary>
        /// Key shared by every stored design this form shows. It filters FindAllstiUserReport, is
        /// written into each new record, prefixes the per-machine setting name, and names the
        /// template file in ReportNULL.
        /// </summary>
        private string reportKey = "";
        /// <summary>
        /// Set only by the reset button just before closing, so that FormClosed skips writing the
        /// layout files that the reset has just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;
        /// <summary>
        /// Both layout paths embed the current user's id, so each user keeps their own grid layout
        /// and window placement; with user id 7 the grid file ends in ...FormGridView7.xml.
        /// </summary>
        private readonly string SavedGridViewLayoutFileName;
        /// <summary>
        /// Holds the window position and size; it is read in the Load handler and written in
        /// FormClosed.
        /// </summary>
        private readonly string mListLayout;
        /// <summary>
        /// Designer component container; Dispose releases it only when it has been set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Takes the report key that selects which family of stored designs the form edits.
        /// </summary>
        public ColMoienTafziliShowKolInRow_stiUserReportForm(string ReportKey)
        {
            // مسیر و نام فایل فرم چیدمان و دیتاگرید
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ColMoienTafziliShowKolInRow_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\ColMoienTafziliShowKolInRow_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";


            // The controls must be configured before any of them is touched below.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            reportKey = ReportKey;

            // Set before RefreshGrid runs, because RefreshGrid copies Text into the grid's view
            // caption.
            this.Text = "طراحی گزارش توسط کاربر - دفاتر کل - معین - تفضیلی - جمع حسابهای کل در یک سطر";
            // RefreshGrid hides this panel on both its success path and its failure path.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void and returns to this constructor at its first await. The
            // lookup below is therefore filled by a separate synchronous query while the grid's
            // query is still running on a worker thread.
            RefreshGrid();

            DataSet tmpDs = new DataSet();
            // A second, synchronous read of the same rows feeds the lookup; the grid gets its own
            // copy from RefreshGrid.
            tmpDs = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // Without the expected table, the lookup stays unbound and no active report is chosen.
            if (tmpDs.Tables["stiUserReportDT"] == null) return;
            //---اضافه کردن سطر اول
            DataRow tmpRow ;
            // A synthetic first row that carries only the key and the default-design name, so the
            // lookup offers the built-in layout above the stored ones. Its other columns are left
            // empty.
            tmpRow = tmpDs.Tables["stiUserReportDT"].NewRow();
            tmpRow["ReportKey"] = reportKey;
            tmpRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            tmpDs.Tables["stiUserReportDT"].Rows.InsertAt(tmpRow, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = tmpDs.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // The name is both shown and used as the value, so EditValue is a report name string,
            // the same form that is saved per machine.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The remembered choice is keyed by the trimmed, lower-cased host name plus reportKey
            // + "_RepDefaultName", so each computer keeps its own active report for this key.
            String str = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (str != "")
            {
                // Assigning EditValue can raise EditValueChanged, whose handler writes the value
                // straight back to the same per-machine setting.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(str);

            }
            else
            {

                // Row 0 is the synthetic default row inserted above, so with no saved choice the
                // default design is selected.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(tmpDs.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }


        }
        /// <summary>
        /// Runs the query on a worker thread, then binds and configures the grid back on the UI
        /// thread after the await; an exception from the query is shown as a message instead.
        /// </summary>
        private async void RefreshGrid()
        {
            // The caption uses whatever Text holds at this moment; the constructor sets the title
            // first.
            gridView1.ViewCaption = Text;
            DataSet result;
            try
            {
                // GetData touches only the data-access object and reportKey, which is what allows
                // it to run off the UI thread. The continuation after await resumes on the UI
                // context, where the controls may be used.
                result = await System.Threading.Tasks.Task.Run(() =>
                GetData());
            }
            catch (Exception ex)
            {
                // On failure, the loading panel that every caller shows is hidden before the
                // message appears, and the grid keeps its previous data source.
                gridView1.HideLoadingPanel();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                return;
            }
            gridView1.HideLoadingPanel();
            // A failed read has already shown its message and leaves no table, so the grid is
            // left as it was.
            if (result.Tables["stiUserReportDT"] == null)
                return;
            // Binding and ForceInitialize create the columns, which must exist before they are
            // looked up by name below.
            gridControl1.DataSource = result.Tables["stiUserReportDT"];
            gridControl1.ForceInitialize();
            // The key and the stored report bytes are hidden and are also barred from the column
            // chooser and from filtering, so users cannot bring them back.
            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;
            // The captions (report file name, creation date, creation time, description, user
            // name) are set again each time the data is rebound.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";

            #region محل قرار دادن لی اوت ها
            // The saved layout is applied last, so its column settings take precedence over the
            // ones set above. A failure here only shows a message.
            try
            {
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
            #endregion
        }
        /// <summary>
        /// Runs on a worker thread from RefreshGrid. It returns the data set exactly as
        /// FindAllstiUserReport produces it, and any exception propagates to the await in
        /// RefreshGrid.
        /// </summary>
        private DataSet GetData()
        {
            DataSet tmpDs = new DataSet();
            tmpDs = m_StiUserReportDA.FindAllstiUserReport(reportKey);

            return tmpDs;
        }
        /// <summary>
        /// محل قرار گیری فرم(موقعیت فرم(ارتفاع/عرض)) و تم فرم
        /// </summary>
        private void ColMoienTafziliShowKolInRow_stiUserReportForm_Load(object sender, EventArgs e)
        {
            #region محل قرار گیری فرم بر روی صفحه
            // ReadFromXML fills position and size from the per-user layout file. A non-positive
            // height or width leaves the form's designed position and size unchanged.
            int x = 0, y = 0, hi = 0, wi = 0;
            ReadFromXML(mListLayout, out x, out y, out hi, out wi);
            if (hi > 0 && wi > 0)
            {
                // Negative coordinates are clamped to 0. A saved X of -8 reopens at Left 0, while
                // a saved X of 120 is used as is.
                this.Left = (x < 0) ? 0 : x;
                this.Top = (y < 0) ? 0 : y;
                this.Height = hi;
                this.Width = wi;

            }
            #endregion

            #region تم فرم بر حسب کارمندی بودن در نرم افزار واردشده
            // Sets TopMost only when SplashForm._Kit contains the text "TopMost" after its first
            // character. A match at index 0 returns 0 and is ignored, as is the -1 returned when
            // the text is absent.
            if (SplashForm._Kit.IndexOf(nameof(this.TopMost), StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
            #endregion
        }
        /// <summary>
        /// Dispatches on the Tag of the clicked group-control button: 0 new, 1 edit, 2 delete, 3
        /// import an external file, 4 start from the shipped default, 5 preview the list, 6 reset
        /// the layout. Any other value does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Convert.ToInt32 turns a null Tag into 0, so a button without a Tag runs the New
            // branch; a non-numeric Tag throws instead.
            int mTag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (mTag)
            {
                case 0: //جدید
                    {
                        // The name dialog is disposed when this block ends; cancelling it skips
                        // the whole branch.
                        using (var shObj = new Welvevik.WinUI.Forms.RequsetStiReportFileNameForm(reportKey))
                        if (shObj.ShowDialog() == DialogResult.OK)
                        {
                            // Set before each Design call so the designer does not prompt for
                            // saving; the code after the designer closes decides what gets stored.
                            StiDesigner.DontAskSaveReport = true;

                            StiReport mStireport = new StiReport();

                            #region تنظیمات لازم
                            // The list of assemblies a report script may use when it is compiled;
                            // EllaLin.dll has to be in the application folder for that
                            // compile to succeed.
                            mStireport.ReferencedAssemblies = new string[] {"System.Dll",
                                                                    "System.Drawing.Dll",
                                                                    "System.Windows.Forms.Dll",
                                                                    "System.Data.Dll",
                                                                    "System.Xml.Dll",
                                                                    "Stimulsoft.Controls.Dll",
                                                                    "Stimulsoft.Base.Dll",
                                                                    "Stimulsoft.Report.Dll",
                                                                    "EllaLin.dll"
                                                                   };


                            // Registers a fresh typed data set, with no rows filled here, under
                            // the name the stored designs use, so the designer can show its tables
                            // and fields.
                            var saveDs = new ColMoienTafzili_DataSet();
                            saveDs.DataSetName = "جدول اسناد";
                            // RegData makes the data set available to the report under its
                            // DataSetName.
                            mStireport.RegData(saveDs);



                            // The blank report is compiled and rendered before the variables are
                            // added and before the designer opens.
                            mStireport.Compile();
                            mStireport.Render();

                            //***----CreateVariable--------
                            mStireport.Dictionary.Variables.Add("", "ProgramSharh", "توضیحات برنامه", typeof(bool), "", false);
                            // These report variables are offered to the designs; the same seven
                            // names, with the same types, also appear in the edit and
                            // default-template branches.
                            mStireport.Dictionary.Variables.Add("", "SharhBaTozihat", "شرح با توضیحات کل سند", typeof(bool), "", false);
                            mStireport.Dictionary.Variables.Add("", "SarfaslCode", "کد حساب", typeof(string), "", false);
                            mStireport.Dictionary.Variables.Add("", "SarfaslName", "نام حساب", typeof(string), "", false);
                            mStireport.Dictionary.Variables.Add("", "DaftarType", "نوع حساب", typeof(int), "", false);
                            mStireport.Dictionary.Variables.Add("", "MarkazHazineh", "مرکز هزینه", typeof(string), "", false);
                            mStireport.Dictionary.Variables.Add("", "SanadColType", "مشخصه نوع ستون شماره سند", typeof(int), "", false);

                            // Synchronize aligns the dictionary with the registered data before
                            // the designer opens. Design is called in dialog mode owned by this
                            // form, and the steps after it run once the designer closes.
                            mStireport.Dictionary.Synchronize();
                            mStireport.Design(true, this);


                            #endregion

                            // The record is built only after the designer closes, and its name is
                            // the one typed into the name dialog.
                            StiUserReportDATA TmpDc = new StiUserReportDATA();
                            TmpDc.ReportKey = reportKey;
                            TmpDc.ReportName = shObj.myReportFileName;
                            TmpDc.UserId = HomePageForm.CurrentUser_Data.UserId;
                            // Today's date passes through CommonDA to a Shamsi string and back to
                            // a Miladi value, and that result is what CreateDate stores.
                            string TmpStr = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            TmpDc.CreateDate = m_CommonDA.ShamsiToMiladi(TmpStr);

                            // CurrentTimeLong from CommonDA supplies the creation time, and
                            // Description stores the form title.
                            TmpDc.CreateTime = m_CommonDA.CurrentTimeLong();
                            TmpDc.Description = this.Text;
                            try
                            {
                                // The designer's result is saved under the chosen name in the
                                // Report folder only long enough to read its bytes. The folder is
                                // created first if it is absent.
                                var mSourceFileName = System.Windows.Forms.Application.StartupPath + "\\" + "Report" + "\\" + shObj.myReportFileName;
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(mSourceFileName));
                                mStireport.Save(mSourceFileName);

                                // The bytes are read before the temporary file is deleted. A
                                // failure in Save, the read or the insert lands in the catch
                                // below, and nothing further runs.
                                TmpDc.StiReportFileStream = File.ReadAllBytes(mSourceFileName);
                                File.Delete(mSourceFileName);
                                // Only a successful insert refreshes the grid and rebuilds the
                                // lookup; a false result shows nothing.
                                if (m_StiUserReportDA.Insert(TmpDc))
                                {
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    lookUpEdit_ActiveReport.Properties.DataSource = null;//-----برای اینکه دیتا بروز شود
                                    // Same rebuild as the constructor's: re-read the rows, prepend
                                    // the default entry, and reselect the remembered or default
                                    // name, so the new design shows up in the lookup.
                                    DataSet tmpDs = new DataSet();
                                    tmpDs = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    //---اضافه کردن سطر اول
                                    DataRow tmpRow ;
                                    tmpRow = tmpDs.Tables["stiUserReportDT"].NewRow();
                                    tmpRow["ReportKey"] = reportKey;
                                    tmpRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    tmpDs.Tables["stiUserReportDT"].Rows.InsertAt(tmpRow, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = tmpDs.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    var str = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (str != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(str);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(tmpDs.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }

                                }
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }
                        break;
                    }
                case 1: //ویرایش
                    {
                        // Acts only on a real data row. The two excluded handle values, and any
                        // handle IsDataRow rejects (such as a group row), leave the branch without
                        // doing anything.
                        var mRowHandle = gridView1.FocusedRowHandle;
                        if (mRowHandle != int.MinValue && mRowHandle != int.MinValue + 2 && gridView1.IsDataRow(mRowHandle))
                        {
                            // The focused row's key and name display texts together identify the
                            // stored record. The grid does not expose the report bytes, so the
                            // record is fetched again.
                            var reportPK = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            var reportNamePK = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                            StiUserReportDATA TmpDc = new StiUserReportDATA();
                            TmpDc = m_StiUserReportDA.GetByReportName(reportPK, reportNamePK);
                            // A null fetch means the row vanished after the grid was loaded. The
                            // message says another user deleted it, and the grid is reloaded
                            // instead of the designer being opened.
                            if (TmpDc == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            StiDesigner.DontAskSaveReport = true;

                            StiReport mStireport = new StiReport();

                            try
                            {
                                // The stored bytes are loaded, then the reference list and data
                                // registration are reapplied exactly as for a new report.
                                mStireport.Load(TmpDc.StiReportFileStream);

                                #region تنظیمات لازم
                                mStireport.ReferencedAssemblies = new string[] {"System.Dll",
                                                                        "System.Drawing.Dll",
                                                                        "System.Windows.Forms.Dll",
                                                                        "System.Data.Dll",
                                                                        "System.Xml.Dll",
                                                                        "Stimulsoft.Controls.Dll",
                                                                        "Stimulsoft.Base.Dll",
                                                                        "Stimulsoft.Report.Dll",
                                                                        "EllaLin.dll"
                                                                       };


                                // Edit and restore register the same ColMoienTafzili_DataSet under
                                // the same name as New.
                                var saveDs = new ColMoienTafzili_DataSet();
                                // The same data-set name as in the New branch, so the loaded
                                // design finds its data source under the name it was built with.
                                saveDs.DataSetName = "جدول اسناد";
                                mStireport.RegData(saveDs);




                                //***----CreateVariable--------
                                if (mStireport.Dictionary.Variables["ProgramSharh"] == null)
                                    mStireport.Dictionary.Variables.Add("", "ProgramSharh", "توضیحات برنامه", typeof(bool), "", false);
                                // Each variable is added only if the loaded design lacks it. A
                                // design missing any of the seven gets it, while existing
                                // definitions are kept as they are.
                                if (mStireport.Dictionary.Variables["SharhBaTozihat"] == null)
                                    mStireport.Dictionary.Variables.Add("", "SharhBaTozihat", "شرح با توضیحات کل سند", typeof(bool), "", false);
                                if (mStireport.Dictionary.Variables["SarfaslCode"] == null)
                                    mStireport.Dictionary.Variables.Add("", "SarfaslCode", "کد حساب", typeof(string), "", false);
                                if (mStireport.Dictionary.Variables["SarfaslName"] == null)
                                    mStireport.Dictionary.Variables.Add("", "SarfaslName", "نام حساب", typeof(string), "", false);
                                if (mStireport.Dictionary.Variables["DaftarType"] == null)
                                    mStireport.Dictionary.Variables.Add("", "DaftarType", "نوع حساب", typeof(int), "", false);
                                if (mStireport.Dictionary.Variables["MarkazHazineh"] == null)
                                    mStireport.Dictionary.Variables.Add("", "MarkazHazineh", "مرکز هزینه", typeof(string), "", false);
                                if (mStireport.Dictionary.Variables["SanadColType"] == null)
                                    mStireport.Dictionary.Variables.Add("", "SanadColType", "مشخصه نوع ستون شماره سند", typeof(int), "", false);

                                mStireport.Dictionary.Synchronize();
                                mStireport.Design(true, this);


                                #endregion

                                // Asked after the designer closes. Answering No discards the
                                // edits, since nothing was saved yet, and leaves the grid
                                // unrefreshed.
                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    try
                                    {
                                        // فایل موقت در فولدر ریپورت
                                        var mSourceFileName = System.Windows.Forms.Application.StartupPath + "\\" + "Report" + "\\" + reportNamePK;
                                        // A temporary file named after the report is created in
                                        // the Report folder, read back into the record, and then
                                        // deleted.
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(mSourceFileName));
                                        mStireport.Save(mSourceFileName);

                                        //فایل ریپورت در جدول دیتابیس
                                        TmpDc.StiReportFileStream = File.ReadAllBytes(mSourceFileName);
                                        File.Delete(mSourceFileName);
                                        int res = 0;
                                        // Update reports a conflict through res. Any nonzero value
                                        // shows the message that another user changed the file;
                                        // the grid is reloaded either way.
                                        m_StiUserReportDA.Update(TmpDc, out res);
                                        if (res != 0)
                                        {
                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                    }

                                    // Reloaded after either outcome of the save attempt. The
                                    // lookup is not rebuilt, because the report name does not
                                    // change in this branch.
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                }
                            }
                            catch (Exception ex)
                            {
                                // Catches a failing Load, variable setup or Design, so the form
                                // stays open and shows the message.
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }
                        break;
                    }
                case 2: //حذف
                    {
                        // Same focused-row checks as in the edit branch.
                        var mRowHandle = gridView1.FocusedRowHandle;
                        if (mRowHandle != int.MinValue && mRowHandle != int.MinValue + 2 && gridView1.IsDataRow(mRowHandle))
                        {
                            var reportPK = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            var reportNamePK = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                            StiUserReportDATA TmpDc = null;
                            TmpDc = m_StiUserReportDA.GetByReportName(reportPK, reportNamePK);
                            // The record is checked twice, once before the confirmation and again
                            // after it, because the row can disappear while the question is open.
                            if (TmpDc == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            if (DevExpress.XtraEditors.XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
                            {
                                TmpDc = m_StiUserReportDA.GetByReportName(reportPK, reportNamePK);
                                if (TmpDc == null)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }

                                // After deleting, the grid is reloaded and the lookup rebuilt, so
                                // the removed name drops out of both.
                                m_StiUserReportDA.Delete(reportPK, reportNamePK);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;//-----برای اینکه دیتا بروز شود
                                DataSet tmpDs = new DataSet();
                                tmpDs = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                //---اضافه کردن سطر اول
                                DataRow tmpRow;
                                tmpRow = tmpDs.Tables["stiUserReportDT"].NewRow();
                                tmpRow["ReportKey"] = reportKey;
                                tmpRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                tmpDs.Tables["stiUserReportDT"].Rows.InsertAt(tmpRow, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = tmpDs.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                var str = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                // The remembered choice is reused only when it is not the design
                                // just deleted. For example, with Report1 remembered and Report1
                                // deleted, the lookup falls back to row 0, the default entry.
                                if (str != "" && SafeFarsiStr(str) != SafeFarsiStr(reportNamePK))
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(str);
                                    return;
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(tmpDs.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());

                                }
                            }

                        }
                        break;
                    }
                case 3: //فراخوانی فایل خارجی
                    {
                        // Import starts in the Report folder beside the executable. If creating
                        // that folder fails, the message is shown and the dialog still opens.
                        var fPath = System.Windows.Forms.Application.StartupPath + "\\" + "Report";
                        if (!System.IO.Directory.Exists(fPath))
                        {
                            try
                            {
                                System.IO.Directory.CreateDirectory(fPath);
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                            }
                        }


                        xtraOpenFileDialog1.InitialDirectory = fPath;
                        // Only a single, existing .mrt file can be picked. RestoreDirectory puts
                        // the process's current directory back after the dialog closes.
                        xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                        xtraOpenFileDialog1.FileName = "";
                        xtraOpenFileDialog1.CheckFileExists = true;
                        xtraOpenFileDialog1.ValidateNames = true;
                        xtraOpenFileDialog1.RestoreDirectory = true;
                        xtraOpenFileDialog1.Multiselect = false;

                        if (xtraOpenFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            // SafeFileName is the name without its folder, and it becomes the
                            // stored ReportName.
                            if (xtraOpenFileDialog1.SafeFileName == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                                return;
                            }

                            // Names longer than 50 characters are refused, and nothing is imported;
                            // the form stays open.
                            if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                return;
                            }

                            // The record reuses the file name as the report name, with the same
                            // date, time and description fields as a new design.
                            StiUserReportDATA TmpDc = new StiUserReportDATA();
                            TmpDc.ReportKey = reportKey;
                            TmpDc.ReportName = xtraOpenFileDialog1.SafeFileName;
                            TmpDc.UserId = HomePageForm.CurrentUser_Data.UserId;
                            string TmpStr = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            TmpDc.CreateDate = m_CommonDA.ShamsiToMiladi(TmpStr);

                            TmpDc.CreateTime = m_CommonDA.CurrentTimeLong();
                            TmpDc.Description = this.Text;
                            var sada = xtraOpenFileDialog1.FileName;
                            // The bytes are stored as they are on disk before any designer edits;
                            // changes made in the designer below replace them once it closes.
                            try
                            {
                                TmpDc.StiReportFileStream = System.IO.File.ReadAllBytes(sada);
                            }
                            catch (Exception ex)
                            {
                                // A read failure shows the message and imports nothing.
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                                return;
                            }

                            // Only a successful insert opens the designer. The record must exist
                            // because the designed result is written back to it by key and name.
                            if (m_StiUserReportDA.Insert(TmpDc))
                            {
                                try
                                {
                                    #region ایجاد فایل گزارش ساز از روی فایل انتخاب شده
                                    // The designer's own save prompt is suppressed here as in the
                                    // other branches.
                                    StiDesigner.DontAskSaveReport = true;

                                    StiReport mStireport = new StiReport();
                                    // The report is loaded from the chosen path rather than from
                                    // the stored bytes. Unlike the other branches, no reference
                                    // list, data set or variables are set here.
                                    mStireport.Load(xtraOpenFileDialog1.FileName);
                                    // Opens the imported file from disk for viewing or editing;
                                    // the designed report replaces the stored bytes once it closes.
                                    mStireport.Design(true, this);  // فایل گزارش ساز ویرایش شده در فرم طراحی باز میگردد
                                    // Fetches the just-inserted record by key and name and
                                    // replaces its bytes with the designed report's byte array.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, TmpDc.ReportName);
                                    importedData.StiReportFileStream = mStireport.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);
                                    #endregion

                                    // The grid refresh and lookup rebuild work as in the New
                                    // branch.
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    lookUpEdit_ActiveReport.Properties.DataSource = null;//-----برای اینکه دیتا بروز شود
                                    DataSet tmpDs = new DataSet();
                                    tmpDs = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    //---اضافه کردن سطر اول
                                    DataRow tmpRow;
                                    tmpRow = tmpDs.Tables["stiUserReportDT"].NewRow();
                                    tmpRow["ReportKey"] = reportKey;
                                    tmpRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    tmpDs.Tables["stiUserReportDT"].Rows.InsertAt(tmpRow, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = tmpDs.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    var str = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (str != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(str);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(tmpDs.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                                catch (Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }
                            }
                        }
                        break;
                    }

                case 4: // فایل پیش فرض
                    {
                        #region بازیابی اولیه گزارش ساز
                        // The template ReportNULL\<reportKey>.mrt is copied over
                        // Report\<reportKey>.mrt, and the designer works on that copy.
                        var mSourceFileName = System.Windows.Forms.Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                        var mDestFileName = System.Windows.Forms.Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                        var fPath = System.Windows.Forms.Application.StartupPath + "\\" + "Report";
                        if (System.IO.File.Exists(mSourceFileName) == true)
                        {
                            //-----Try Catch جهت اجرای ساده تر کد در 3 سیستم عامل مختلف
                            try
                            {
                                // Only when the Report folder is first created here is the
                                // built-in Users group granted full control, inherited by files
                                // and subfolders.
                                if (!System.IO.Directory.Exists(fPath))
                                {
                                    System.IO.Directory.CreateDirectory(fPath);
                                    var everyone = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                    var directoryInfo = System.IO.Directory.GetAccessControl(fPath);
                                    var accessRule = new FileSystemAccessRule(everyone, FileSystemRights.FullControl,
                                        InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.None,
                                        AccessControlType.Allow);
                                    directoryInfo.AddAccessRule(accessRule);
                                    System.IO.Directory.SetAccessControl(fPath, directoryInfo);
                                }
                                // Overwrite is true, so a copy left from an earlier run is
                                // replaced.
                                System.IO.File.Copy(mSourceFileName, mDestFileName, true);



                                // The name dialog comes after the copy, so cancelling it leaves
                                // the copied template in the Report folder.
                                using (var shObj = new Welvevik.WinUI.Forms.RequsetStiReportFileNameForm(reportKey))
                                if (shObj.ShowDialog() == DialogResult.OK)
                                {
                                    StiDesigner.DontAskSaveReport = true;

                                    StiReport mStireport = new StiReport();
                                    // Loaded from the copied file; the same reference list, data
                                    // set and variables as in the New branch follow.
                                    mStireport.Load(mDestFileName);

                                    mStireport.ReferencedAssemblies = new string[] {"System.Dll",
                                                                            "System.Drawing.Dll",
                                                                            "System.Windows.Forms.Dll",
                                                                            "System.Data.Dll",
                                                                            "System.Xml.Dll",
                                                                            "Stimulsoft.Controls.Dll",
                                                                            "Stimulsoft.Base.Dll",
                                                                            "Stimulsoft.Report.Dll",
                                                                            "EllaLin.dll"
                                                                           };


                                    var saveDs = new ColMoienTafzili_DataSet();
                                    // The same data-set name as in the other branches, so the
                                    // template's data source resolves.
                                    saveDs.DataSetName = "جدول اسناد";
                                    mStireport.RegData(saveDs);




                                    //***----CreateVariable--------
                                    mStireport.Dictionary.Variables.Add("", "ProgramSharh", "توضیحات برنامه", typeof(bool), "", false);
                                    mStireport.Dictionary.Variables.Add("", "SharhBaTozihat", "شرح با توضیحات کل سند", typeof(bool), "", false);
                                    mStireport.Dictionary.Variables.Add("", "SarfaslCode", "کد حساب", typeof(string), "", false);
                                    mStireport.Dictionary.Variables.Add("", "SarfaslName", "نام حساب", typeof(string), "", false);
                                    mStireport.Dictionary.Variables.Add("", "DaftarType", "نوع حساب", typeof(int), "", false);
                                    mStireport.Dictionary.Variables.Add("", "MarkazHazineh", "مرکز هزینه", typeof(string), "", false);
                                    mStireport.Dictionary.Variables.Add("", "SanadColType", "مشخصه نوع ستون شماره سند", typeof(int), "", false);

                                    mStireport.Dictionary.Synchronize();
                                    mStireport.Design(true, this);


                                    // Answering No leaves the copied template in the Report folder
                                    // and stores nothing.
                                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        // The copied template is removed first. The design is then
                                        // saved under the chosen name, read into the record, and
                                        // that file is removed too.
                                        System.IO.File.Delete(mDestFileName);


                                        StiUserReportDATA TmpDc = new StiUserReportDATA();
                                        TmpDc.ReportKey = reportKey;
                                        TmpDc.ReportName = shObj.myReportFileName;
                                        TmpDc.UserId = HomePageForm.CurrentUser_Data.UserId;
                                        string TmpStr = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        TmpDc.CreateDate = m_CommonDA.ShamsiToMiladi(TmpStr);

                                        TmpDc.CreateTime = m_CommonDA.CurrentTimeLong();
                                        TmpDc.Description = this.Text;
                                        var sdsada = System.Windows.Forms.Application.StartupPath + "\\" + "Report" + "\\" + shObj.myReportFileName;
                                        mStireport.Save(sdsada);

                                        TmpDc.StiReportFileStream = System.IO.File.ReadAllBytes(sdsada);
                                        System.IO.File.Delete(sdsada);
                                        // As in New, a successful insert reloads the grid and
                                        // rebuilds the lookup.
                                        if (m_StiUserReportDA.Insert(TmpDc))
                                        {
                                            gridView1.ShowLoadingPanel();
                                            RefreshGrid();

                                            lookUpEdit_ActiveReport.Properties.DataSource = null;//-----برای اینکه دیتا بروز شود
                                            DataSet tmpDs = new DataSet();
                                            tmpDs = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                            //---اضافه کردن سطر اول
                                            DataRow tmpRow ;
                                            tmpRow = tmpDs.Tables["stiUserReportDT"].NewRow();
                                            tmpRow["ReportKey"] = reportKey;
                                            tmpRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                            tmpDs.Tables["stiUserReportDT"].Rows.InsertAt(tmpRow, 0);
                                            lookUpEdit_ActiveReport.Properties.DataSource = tmpDs.Tables["stiUserReportDT"];
                                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                            var str = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                            if (str != "")
                                            {
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(str);
                                            }
                                            else
                                            {
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(tmpDs.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                            }


                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // This catch covers folder creation, the access-rule change, the
                                // copy and every step through the insert, so any failure ends in
                                // one message.
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                            return;
                        }
                        #endregion
                        break;
                    }
                case 5: // پیش نمایش
                    {
                        // Previews the grid of stored designs, not a report.
                        gridView1.ShowRibbonPrintPreview();
                        break;
                    }
                default:
                    {
                        // Unknown tags do nothing; placing default before case 6 does not affect
                        // which case matches.
                        return;
                    }
                case 6: // برگشت به حالت پیش فرض
                    {
                        // The confirmation warns that the form's settings return to their initial
                        // state.
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                        {
                            try
                            {
                                // File.Delete does not throw for a missing file, so an absent
                                // layout file is no error. The flag is set only after both deletes
                                // succeed, and the Close call then runs FormClosed, which sees it.
                                System.IO.File.Delete(SavedGridViewLayoutFileName);
                                System.IO.File.Delete(mListLayout);
                                _RestoreFormClick = true;
                                this.Close();
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }


                        break;
                    }
            }
        }
        /// <summary>
        /// Writes the grid layout and the window bounds to the same files that RefreshGrid and the
        /// Load handler read.
        /// </summary>
        private void ColMoienTafziliShowKolInRow_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            #region محل قرار دادن لی اوت ها
            // Returning here keeps the files deleted by a reset absent, so the next open uses the
            // designed layout and size.
            if (_RestoreFormClick == true)
            {

                return;
            }
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When the form is maximized or minimized, RestoreBounds gives the normal-state
                // rectangle, so reopening uses the normal size instead of the maximized one.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // The arguments go in the order X, Y, height, width, matching the out parameters
                // that ReadFromXML fills in the Load handler.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }

            #endregion
        }
        /// <summary>
        /// Shapes the drop-down list before it opens, so only report names are listed.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            var look = sender as DevExpress.XtraEditors.LookUpEdit;
            if (look != null)
            {
                // Columns are regenerated from the data source each time the list opens, because
                // New, delete and import replace that source. All columns except ReportName are
                // then hidden.
                look.Properties.PopulateColumns();
                look.Properties.Columns["ReportKey"].Visible = false;
                look.Properties.Columns["StiReportFileStream"].Visible = false;
                look.Properties.Columns["CreateDate"].Visible = false;
                look.Properties.Columns["CreateTime"].Visible = false;
                look.Properties.Columns["Description"].Visible = false;
                look.Properties.Columns["UserName"].Visible = false;
                look.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }
        /// <summary>
        /// Stores each selection immediately for this machine and report key.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // For example, choosing Report2 on host PC-01 stores Report2 under pc-01 and
            // reportKey_RepDefaultName. Convert.ToString turns a null EditValue into an empty
            // string before SafeFarsiStr.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
        /// <summary>
        /// Releases the component container when disposing, then lets the base form release its own
        /// resources.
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
        /// Adjusts fonts, sizes and positions of the inherited controls and wires the button,
        /// lookup, load and close handlers. The BeginInit and SuspendLayout pairs hold layout until
        /// every setting is applied.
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
            this.groupControl_UserReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.groupControl_UserReport.Size = new System.Drawing.Size(1046, 407);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.gridControl1.Size = new System.Drawing.Size(1042, 360);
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
            this.gridView1.DetailHeight = 284;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.RowHeight = 24;
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 407);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1046, 66);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(607, 20);
            this.lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Size = new System.Drawing.Size(272, 20);
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(910, 23);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            // 
            // ColMoienTafziliShowKolInRow_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1046, 473);
            this.Name = "ColMoienTafziliShowKolInRow_stiUserReportForm";
            this.Text = "ColMoienTafziliShowKolInRow_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ColMoienTafziliShowKolInRow_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.ColMoienTafziliShowKolInRow_stiUserReportForm_Load);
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
