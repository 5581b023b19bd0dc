/*
 * Lists the stored report designs for one report key in a read-only grid and lets the user create,
 * edit, delete or import a design, or start one from a template, in the Stimulsoft designer. Each
 * time, the design moves as bytes between the designer and the database through a temporary .mrt
 * file or a byte array. The constructor fills the grid asynchronously through RefreshGrid and
 * fills the active-report lookup synchronously, with a default-design row put first. Choosing in
 * the lookup stores the name per machine through EditValueChanged, and each path that rebuilds the
 * lookup sets EditValue, so it also writes that setting. Grid layout and window bounds are saved
 * per user on close and read back by RefreshGrid and Load, unless the Restore button deleted them
 * first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Security.AccessControl;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class MorooreHesabhaSoorateRiz_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Gives the date and time conversions used to stamp CreateDate and CreateTime on each new
        /// design row.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Does all reads and writes of stored designs. Rows are found by reportKey, and a single
        /// design by reportKey plus ReportName.
        /// </summary>
        private StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Per-machine settings store, keyed by host name. It holds the name of the design chosen
        /// in the lookup.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Selects which family of stored designs this form shows. Every query, insert and template
        /// path uses it.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the Restore button, just before Close, so that FormClosed does not write
        /// back the layout files that were just deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Per-user grid layout file, written on close and read in RefreshGrid. For user id 7 the
        /// name ends in MorooreHesabhaSoorateRiz_stiUserReportFormGridView7.xml inside
        /// SplashForm.mySaveLayoutPath.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        /// <summary>
        /// Per-user file holding the window position and size, written by CreateToXML on close and
        /// read by ReadFromXML in Load.
        /// </summary>
        private string mListLayout;
        /// <summary>
        /// Builds the per-user file names, starts the grid load, then binds the lookup to its own
        /// synchronous query of the same designs and selects the machine's saved default.
        /// </summary>
        public MorooreHesabhaSoorateRiz_stiUserReportForm(string ReportKey, string formCaption)
        {
            this.SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "MorooreHesabhaSoorateRiz_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.mListLayout = SplashForm.mySaveLayoutPath + "\\" + "MorooreHesabhaSoorateRiz_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            InitializeComponent();
            this.m_CommonDA = new CommonDA();
            this.m_StiUserReportDA = new StiUserReportDA();
            this.m_MyPcDefaultDA = new MyPcDefaultDA();
            this.reportKey = ReportKey;
            this.Text = formCaption;
            // The loading panel is shown here because RefreshGrid hides it after its background
            // query ends, and the query may still be running when the constructor finishes.
            gridView1.ShowLoadingPanel();

            // RefreshGrid is async void, so it returns at its first await. The query below runs on
            // the UI thread while the grid's query runs in the background.
            this.RefreshGrid();
            DataSet mDataSet = new DataSet();
            mDataSet = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table the lookup is left without a data source and nothing is selected.
            if (mDataSet.Tables["stiUserReportDT"] == null) return;

            // The default-design row has only ReportKey and ReportName set. Inserting it at index
            // 0 makes it the first entry and the fallback selection below.
            DataRow row = mDataSet.Tables["stiUserReportDT"].NewRow();
            row["ReportKey"] = this.reportKey;
            row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            mDataSet.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
            this.lookUpEdit_ActiveReport.Properties.DataSource = mDataSet.Tables["stiUserReportDT"];
            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // With ValueMember set to ReportName, EditValue holds a design name. That same name is
            // what gets stored as the machine default.
            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // The setting is keyed by the host name, trimmed and lowercased, and by reportKey plus
            // a suffix. For reportKey R1 the setting name is R1_RepDefaultName. The same
            // normalisation is used wherever the setting is read or written.
            string DefaultReport = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
            // An empty setting selects row 0, the default-design row. Setting EditValue here
            // raises EditValueChanged, which writes the chosen name back to the settings store.
            if (DefaultReport != "")
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultReport);
            else
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }

        /// <summary>
        /// Reloads the grid from the database and reapplies column settings and the saved layout.
        /// Callers show the loading panel first, because this method hides it.
        /// </summary>
        private async void RefreshGrid()
        {
            this.gridView1.ViewCaption = this.Text;
            // GetData runs on a thread-pool thread so the form stays responsive. The code after
            // the await continues on the UI thread, where the grid may be touched.
            DataSet mDataSet = await Task.Run(() => GetData());
            this.gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (mDataSet.Tables["stiUserReportDT"] == null) return;
            this.gridControl1.DataSource = mDataSet.Tables["stiUserReportDT"];
            // ForceInitialize creates the grid columns from the new data source at once, so the
            // lookups by column name below find them.
            this.gridControl1.ForceInitialize();

            // The key and file-bytes columns are hidden and the user cannot show or filter them.
            // ReportKey is still read from the focused row by the Edit and Delete buttons.
            this.gridView1.Columns["ReportKey"].Visible = false;
            this.gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["StiReportFileStream"].Visible = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            this.gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            this.gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            this.gridView1.Columns["Description"].Caption = "توضیحات";
            this.gridView1.Columns["UserName"].Caption = "نام کاربر";

            try
            {
                // The saved layout is applied after the column defaults, so the user's stored
                // column arrangement takes effect over them. A bad file only shows a message.
                if (File.Exists(this.SavedGridViewLayoutFileName)) gridControl1.MainView.RestoreLayoutFromXml(this.SavedGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
    
        /// <summary>
        /// Background part of RefreshGrid. It returns the data set of all designs for reportKey.
        /// </summary>
        private DataSet GetData ()
        {
 return this.m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// Restores the window bounds saved on the last close and applies the TopMost switch.
        /// </summary>
        private void MorooreHesabhaSoorateRiz_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int X = 0;
            int Y = 0;
            int H = 0;
            int W = 0;

            // ReadFromXML fills X, Y, height and width from the per-user layout file. The zero
            // starting values stay when nothing usable is read.
            this.ReadFromXML(this.mListLayout, out X, out Y, out H, out W);

            // Bounds are used only when both height and width are positive, and negative positions
            // are clamped to 0. For example, X -8, Y 20, H 600, W 900 gives Left 0, Top 20, Height
            // 600, Width 900.
            if ((H > 0) && (W > 0))
            {
                this.Left = (X < 0 ? 0 : X);
                this.Top = (Y < 0 ? 0 : Y);
                this.Height = H;
                this.Width = W;
            }

            // IndexOf returns -1 when the text is absent. A match at position 0 also leaves
            // TopMost unchanged.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Runs the group control's header buttons. The button's Tag picks the action: 0 new, 1
        /// edit, 2 delete, 3 import, 4 new from template, 5 preview, 6 restore defaults.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The Tag must convert to an int. A Tag outside 0 to 6 matches no case and does
            // nothing.
            int tagItem = Convert.ToInt32(e.Button.Properties.Tag);

            switch (tagItem)
            {
                case 0:
                    // The name dialog supplies the new design's ReportName. Any result other than
                    // OK leaves everything unchanged.
                    using (RequsetStiReportFileNameForm frm = new RequsetStiReportFileNameForm(this.reportKey))

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // This static designer flag affects every designer opened later in the
                        // process, which is why each branch sets it again before opening one.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        StiReport newStiReport = new StiReport();
                        // اضافه کردن اسمبلی های قابل رجوع به گزارس ساز قبل از طراحی
                        newStiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        // Registering an empty instance of the typed data set under this name
                        // gives the designer the table and field definitions to design against.
                        MororeHesabHaRiz_DataSet myStiDataSet = new MororeHesabHaRiz_DataSet();
                        myStiDataSet.DataSetName = "جدول اطلاعات اسناد";
                        newStiReport.RegData(myStiDataSet);
                        newStiReport.Compile();
                        newStiReport.Render();
                        // RowNumber and FormCaption are declared as report variables so the design
                        // can use them. Synchronize then updates the report dictionary with the
                        // registered data.
                        newStiReport.Dictionary.Variables.Add("", "RowNumber", "جمع ردیف", typeof(int), "", false);
                        newStiReport.Dictionary.Variables.Add("", "FormCaption", "عنوان گزارش", typeof(string), "", false);
                        newStiReport.Dictionary.Synchronize();
                        // Design is modal and returns when the designer closes. In this branch the
                        // result is stored with no save prompt.
                        newStiReport.Design(true, this);

                        StiUserReportDATA stiDataSetsDataRow = new StiUserReportDATA();
                        stiDataSetsDataRow.ReportKey = reportKey;
                        stiDataSetsDataRow.ReportName = frm.myReportFileName;
                        stiDataSetsDataRow.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // The current date is converted to a Shamsi string and back through the
                        // same helper class, and that result becomes CreateDate.
                        string currentMiladiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        stiDataSetsDataRow.CreateDate =  m_CommonDA.ShamsiToMiladi(currentMiladiDate);
                        stiDataSetsDataRow.CreateTime =  m_CommonDA.CurrentTimeLong();
                        stiDataSetsDataRow.Description = this.Text;
                        try
                        {
                            // The designer output is saved to Report under the dialog name, read
                            // back as bytes and deleted, so only the database copy is kept.
                            string tempPath = Application.StartupPath + "\\Report\\" + frm.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tempPath));
                            newStiReport.Save(tempPath);
                            stiDataSetsDataRow.StiReportFileStream = File.ReadAllBytes(tempPath);
                            File.Delete(tempPath);
                            // Only a successful insert refreshes the grid and rebuilds the lookup.
                            // A failed one leaves both as they were.
                            if (this.m_StiUserReportDA.Insert(stiDataSetsDataRow))
                            {
                                this.gridView1.ShowLoadingPanel();
                                this.RefreshGrid();
                                // Clearing the data source first makes the lookup drop the old
                                // table before it is bound to a fresh query with the
                                // default-design row added again. Unlike the constructor, this
                                // does not check that the table exists.
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet mDataSet = new DataSet();
                                mDataSet = this.m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
                                DataRow row = mDataSet.Tables["stiUserReportDT"].NewRow();
                                row["ReportKey"] = this.reportKey;
                                row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                mDataSet.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
                                this.lookUpEdit_ActiveReport.Properties.DataSource = mDataSet.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string DefaultReport = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                if (DefaultReport != "")
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultReport);
                                else
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;//New
                case 1:
                    // Two special row handles are rejected, and IsDataRow then rejects group rows,
                    // so only a real data row can be edited.
                    int IntfocusedRowHandle = this.gridView1.FocusedRowHandle;
                    if ((IntfocusedRowHandle != int.MinValue) && (IntfocusedRowHandle != -2147483646))
                        if (this.gridView1.IsDataRow(IntfocusedRowHandle))
                        {
                            // The key and name come from the grid's display text. Because the key
                            // column is hidden, this is the only place the key is read from.
                            string mReportKey = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                            string mReportName = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));

                            // The stored row is fetched again instead of using the grid data. A
                            // null result means the design was deleted after the grid was loaded,
                            // so the grid is refreshed and the handler returns.
                            StiUserReportDATA mStiDataSetsDataRow = this.m_StiUserReportDA.GetByReportName(mReportKey, mReportName);
                            if (mStiDataSetsDataRow == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                this.gridView1.ShowLoadingPanel();
                                this.RefreshGrid();
                                return;
                            }
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            StiReport newStiReport = new StiReport();
                            try
                            {
                                // The saved design is loaded from its stored bytes; the data set
                                // is registered again afterwards, and only the variables the stored
                                // file lacks are added.
                                newStiReport.Load(mStiDataSetsDataRow.StiReportFileStream);
                                // The referenced assemblies and data set are set after loading the
                                // stored file, so they apply whatever the saved design held.
                                newStiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                MororeHesabHaRiz_DataSet myStiDataSet = new MororeHesabHaRiz_DataSet();
                                myStiDataSet.DataSetName = "جدول اطلاعات اسناد";
                                newStiReport.RegData(myStiDataSet);
                                if (newStiReport.Dictionary.Variables["RowNumber"] == null)
                                    newStiReport.Dictionary.Variables.Add("", "RowNumber", "جمع ردیف", typeof(int), "", false);
                                if (newStiReport.Dictionary.Variables["FormCaption"] == null)
                                    newStiReport.Dictionary.Variables.Add("", "FormCaption", "عنوان گزارش", typeof(string), "", false);
                                newStiReport.Dictionary.Synchronize();
                                newStiReport.Design(true, this);
                                // Answering No drops every change made in the designer, and the
                                // stored bytes and the grid stay unchanged.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    try
                                    {
                                        string tempPath = Application.StartupPath + "\\Report\\" + mReportName;
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tempPath));
                                        newStiReport.Save(tempPath);
                                        mStiDataSetsDataRow.StiReportFileStream = File.ReadAllBytes(tempPath);
                                        File.Delete(tempPath);
                                        int RecordAffected = 0;
                                        // Update reports a count through RecordAffected. Any
                                        // nonzero count shows the changed-by-another-user message,
                                        // and otherwise nothing is shown.
                                        this.m_StiUserReportDA.Update(mStiDataSetsDataRow, out RecordAffected);
                                        if (RecordAffected != 0)
                                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }

                                    catch (Exception ex)
                                    {
                                        XtraMessageBox.Show(ex.Message);
                                    }
                                    // The grid is refreshed after each Yes answer, even when
                                    // saving threw and only showed its message.
                                    this.gridView1.ShowLoadingPanel();
                                    this.RefreshGrid();
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    break;//Edit
                case 2:
                    int focusedRowHandle = this.gridView1.FocusedRowHandle;
                    // Same row checks as the Edit button: only a focused data row can be deleted.
                    if ((focusedRowHandle != int.MinValue) && (focusedRowHandle != -2147483646))
                        if (this.gridView1.IsDataRow(focusedRowHandle))
                        {
                            string mReportKey = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                            string mReportName = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));

                            StiUserReportDATA mStiDataSetsDataRow = this.m_StiUserReportDA.GetByReportName(mReportKey, mReportName);
                            if (mStiDataSetsDataRow == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                this.gridView1.ShowLoadingPanel();
                                this.RefreshGrid();
                                return;
                            }
                            // The row is looked up before asking, so the user is not asked to
                            // confirm deleting a design that is already gone.
                            if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                // It is looked up again after the dialog because another user may
                                // have deleted it while the question was open.
                                mStiDataSetsDataRow = this.m_StiUserReportDA.GetByReportName(mReportKey, mReportName);
                                if (mStiDataSetsDataRow == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    this.gridView1.ShowLoadingPanel();
                                    this.RefreshGrid();
                                    return;
                                }
                                // Deletion is by key plus name, which is the same pair used to
                                // find the row.
                                this.m_StiUserReportDA.Delete(mReportKey, mReportName);

                                this.gridView1.ShowLoadingPanel();
                                this.RefreshGrid();
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet mDataSet = new DataSet();
                                mDataSet = this.m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
                                DataRow row = mDataSet.Tables["stiUserReportDT"].NewRow();
                                row["ReportKey"] = this.reportKey;
                                row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                mDataSet.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
                                this.lookUpEdit_ActiveReport.Properties.DataSource = mDataSet.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string DefaultReport = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                // The machine default is kept only when it is set and is not the
                                // name just deleted, with both compared after SafeFarsiStr.
                                // Otherwise the default-design row is selected, and
                                // EditValueChanged stores that as the new default.
                                if ((DefaultReport != "") && (SafeFarsiStr(DefaultReport) != SafeFarsiStr(mReportName)))
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultReport);
                                else
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                    break;//Delete
                case 3:
                    // The Report folder is created if missing so the open dialog can start there.
                    // A creation error only shows a message, and the dialog still opens.
                    string ReportFolder = Application.StartupPath + "\\Report";
                    if (!Directory.Exists(ReportFolder))
                    {
                        try
                        {
                            Directory.CreateDirectory(ReportFolder);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }
                    this.xtraOpenFileDialog1.InitialDirectory = ReportFolder;
                    // Only one existing .mrt file can be picked. FileName is cleared so the
                    // previous choice is not offered again.
                    this.xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    this.xtraOpenFileDialog1.FileName = "";
                    this.xtraOpenFileDialog1.CheckFileExists = true;
                    this.xtraOpenFileDialog1.ValidateNames = true;
                    this.xtraOpenFileDialog1.RestoreDirectory = true;
                    this.xtraOpenFileDialog1.Multiselect = false;
                    if (this.xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // SafeFileName is the name with its extension and no folder. It becomes
                        // the ReportName, so an imported design appears as, for example,
                        // Sales.mrt.
                        if (this.xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");

                            return;
                        }
                        // Names over 50 characters are refused before any insert; the form stays
                        // open.
                        if (this.xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");

                            return;
                        }
                        StiUserReportDATA stiDataSetsDataRow = new StiUserReportDATA();
                        stiDataSetsDataRow.ReportKey = reportKey;
                        stiDataSetsDataRow.ReportName = this.xtraOpenFileDialog1.SafeFileName;
                        stiDataSetsDataRow.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string currentMiladiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        stiDataSetsDataRow.CreateDate =  m_CommonDA.ShamsiToMiladi(currentMiladiDate);
                        stiDataSetsDataRow.CreateTime =  m_CommonDA.CurrentTimeLong();
                        stiDataSetsDataRow.Description = this.Text;
                        // بارگیری فایل انتخاب شده در یک بیت استریم و فرستادن پس از بستن بارگیری در فایل دیتا تیبل پاس می دهیم
                        string fullFileName = this.xtraOpenFileDialog1.FileName;
                        // The file bytes are stored as they are, before the designer opens it;
                        // changes made in that designer session are written back to the
                        // database once it closes.
                        try
                        {
                            stiDataSetsDataRow.StiReportFileStream = File.ReadAllBytes(fullFileName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        // The insert happens before the designer opens. If it fails, the designer
                        // is not shown and the grid stays as it was.
                        if (this.m_StiUserReportDA.Insert(stiDataSetsDataRow))
                        {
                            try
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                StiReport newStiReport = new StiReport();
                                newStiReport.Load(this.xtraOpenFileDialog1.FileName);
                                newStiReport.Design(true, this);
                                // The just-inserted row is fetched back by key and name, and its
                                // bytes are replaced with the designer's result. The count from
                                // Update is not checked here.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, stiDataSetsDataRow.ReportName);
                                importedData.StiReportFileStream = newStiReport.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);
                                this.gridView1.ShowLoadingPanel();
                                this.RefreshGrid();
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet mDataSet = new DataSet();
                                mDataSet = this.m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
                                DataRow row = mDataSet.Tables["stiUserReportDT"].NewRow();
                                row["ReportKey"] = this.reportKey;
                                row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                mDataSet.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
                                this.lookUpEdit_ActiveReport.Properties.DataSource = mDataSet.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string DefaultReport = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                if (DefaultReport != "")
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultReport);
                                else
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;//Import
                case 4:
                    // The template is a file named after reportKey in ReportNULL. For reportKey
                    // R1, ReportNULL\R1.mrt is copied to Report\R1.mrt and opened from there.
                    string defaultPath = Application.StartupPath + "\\ReportNULL\\" + this.reportKey + ".mrt";
                    string destPath = Application.StartupPath + "\\Report\\" + this.reportKey + ".mrt";
                    string ReportDir = Application.StartupPath + "\\Report";
                    if (File.Exists(defaultPath))
                    {
                        try
                        {
                            // When the Report folder has to be created, the built-in Users group
                            // is given full control of it. Files and subfolders inherit that rule.
                            if (!Directory.Exists(ReportDir))
                            {
                                Directory.CreateDirectory(ReportDir);
                                System.Security.Principal.SecurityIdentifier sid = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                System.Security.AccessControl.DirectorySecurity dirSec = System.IO.Directory.GetAccessControl(ReportDir);
                                System.Security.AccessControl.FileSystemAccessRule allowEveryoneRule = new System.Security.AccessControl.FileSystemAccessRule(sid,
                                                               System.Security.AccessControl.FileSystemRights.FullControl,
                                                               System.Security.AccessControl.InheritanceFlags.ObjectInherit |
                                                               System.Security.AccessControl.InheritanceFlags.ContainerInherit,
                                                               System.Security.AccessControl.PropagationFlags.None,
                                                               System.Security.AccessControl.AccessControlType.Allow);
                                dirSec.AddAccessRule(allowEveryoneRule);
                                System.IO.Directory.SetAccessControl(ReportDir, dirSec);
                            }

                            // Overwrite is on, so a copy left by an earlier run is replaced by a
                            // fresh copy of the template.
                            File.Copy(defaultPath, destPath, true);
                            // Any result other than OK from the name dialog ends the branch
                            // without opening the designer. The copied template stays in the
                            // Report folder.
                            using (RequsetStiReportFileNameForm frm2 = new RequsetStiReportFileNameForm(this.reportKey))
                            if (frm2.ShowDialog() == DialogResult.OK)
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                StiReport newStiReport = new StiReport();
                                newStiReport.Load(destPath);
                                // اضافه کردن اسمبلی های قابل رجوع به گزارس ساز قبل از طراحی
                                newStiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                MororeHesabHaRiz_DataSet myStiDataSet = new MororeHesabHaRiz_DataSet();
                                myStiDataSet.DataSetName = "جدول اطلاعات اسناد";
                                newStiReport.RegData(myStiDataSet);
                                // These variables are added unconditionally here, unlike the Edit
                                // branch, which adds only the ones the loaded design lacks.
                                newStiReport.Dictionary.Variables.Add("", "RowNumber", "جمع ردیف", typeof(int), "", false);
                                newStiReport.Dictionary.Variables.Add("", "FormCaption", "عنوان گزارش", typeof(string), "", false);
                                newStiReport.Dictionary.Synchronize();
                                newStiReport.Design(true, this);
                                // Only a Yes answer deletes the template copy and stores the
                                // design under the dialog name.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    File.Delete(destPath);
                                    StiUserReportDATA stiDataSetsDataRow = new StiUserReportDATA();
                                    stiDataSetsDataRow.ReportKey = reportKey;
                                    stiDataSetsDataRow.ReportName = frm2.myReportFileName;
                                    stiDataSetsDataRow.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string currentMiladiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    stiDataSetsDataRow.CreateDate =  m_CommonDA.ShamsiToMiladi(currentMiladiDate);
                                    stiDataSetsDataRow.CreateTime =  m_CommonDA.CurrentTimeLong();
                                    stiDataSetsDataRow.Description = this.Text;
                                    // The same temporary-file round trip as in the New branch,
                                    // here under the name from the second dialog.
                                    string tempPath = Application.StartupPath + "\\Report\\" + frm2.myReportFileName;
                                    newStiReport.Save(tempPath);
                                    stiDataSetsDataRow.StiReportFileStream = File.ReadAllBytes(tempPath);
                                    File.Delete(tempPath);

                                    if (this.m_StiUserReportDA.Insert(stiDataSetsDataRow))
                                    {
                                        this.gridView1.ShowLoadingPanel();
                                        this.RefreshGrid();
                                        this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet mDataSet = new DataSet();
                                        mDataSet = this.m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
                                        DataRow row = mDataSet.Tables["stiUserReportDT"].NewRow();
                                        row["ReportKey"] = this.reportKey;
                                        row["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        mDataSet.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);
                                        this.lookUpEdit_ActiveReport.Properties.DataSource = mDataSet.Tables["stiUserReportDT"];
                                        this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        string DefaultReport = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                        if (DefaultReport != "")
                                            this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultReport);
                                        else
                                            this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(mDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                        // Without the template file nothing is copied or designed, and the handler
                        // returns after the message.
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                    break;
                case 5:
                    // Opens a print preview of the grid as it is currently shown, with its filters
                    // and sorting.
                    this.gridView1.ShowRibbonPrintPreview();
                    break;//Preview
                case 6:
                    // After confirmation, both per-user layout files are deleted and the form
                    // closes. File.Delete does not throw when a file is already missing.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            File.Delete(this.SavedGridViewLayoutFileName);
                            File.Delete(this.mListLayout);
                            // The flag is set before Close so the FormClosed handler skips saving
                            // and the deleted files are not recreated.
                            this._RestoreFormClick = true;
                           this.Close();
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;//Restore
            }
        }

        /// <summary>
        /// Saves the grid layout and the window bounds for the next open, except after a Restore.
        /// </summary>
        private void MorooreHesabhaSoorateRiz_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this._RestoreFormClick)
                return;
            try
            {
                this.gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);
                // RestoreBounds gives the normal-state rectangle when the form is minimized or
                // maximized, so the size saved is the one Load should restore.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // Arguments go in the order X, Y, height, width, the same order in which Load
                // reads them with ReadFromXML.
                CreateToXML(this.mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs each time before the lookup drops down, since its data source is replaced whenever
        /// the lookup is rebuilt.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit mLookUpEdit = sender as LookUpEdit;
            if (mLookUpEdit != null)
            {
                // PopulateColumns recreates one column per data-source field. All of them except
                // ReportName are then hidden, so the list shows only design names.
                mLookUpEdit.Properties.PopulateColumns();
                mLookUpEdit.Properties.Columns["ReportKey"].Visible = false;
                mLookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                mLookUpEdit.Properties.Columns["CreateDate"].Visible = false;
                mLookUpEdit.Properties.Columns["CreateTime"].Visible = false;
                mLookUpEdit.Properties.Columns["Description"].Visible = false;
                mLookUpEdit.Properties.Columns["UserName"].Visible = false;
                mLookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Stores the chosen design name as this machine's default for reportKey, using the same
        /// host-name key that the rebuild paths read. It also runs when code sets EditValue, not
        /// only when the user picks a name.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            this.m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(this.lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
