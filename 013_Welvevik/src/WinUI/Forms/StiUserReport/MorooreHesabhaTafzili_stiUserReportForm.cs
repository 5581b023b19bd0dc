/*
 * Lists the report designs stored in the database under one report key, and lets the user create,
 * edit, import, delete and print them from a grid. The constructor loads the list twice.
 * RefreshGrid and GetData fill the grid on a worker thread, while a synchronous query fills the
 * active-report lookup with a placeholder row put first. The custom-button handler dispatches on
 * each button's integer Tag, and after an insert or delete it reloads both the grid and the
 * lookup. Designs move between the designer and the database as byte arrays, usually by saving to
 * a file under the Report folder beside the executable, reading it back and deleting it. The
 * lookup's choice is stored per machine, and the grid layout and window bounds are saved per user
 * on close and read back on load.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

#endregion

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Its controls are configured and its event handlers attached in InitializeComponent at the
    /// end of the class. The fields below are the data-access helpers, the report key and the
    /// per-user layout file paths that every handler shares.
    /// </summary>
    public class MorooreHesabhaTafzili_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Used only when a new record is built, to derive its creation date and time.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Every read, insert, update and delete of stored designs goes through this object.
        /// FindAllstiUserReport returns a DataSet whose "stiUserReportDT" table feeds both the grid
        /// and the lookup.
        /// </summary>
        private StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Reads and writes name-value strings keyed by the lowercased host name; here it remembers
        /// which design is active on this machine.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set once in the constructor. It scopes every query, every new record and the machine
        /// setting name, and it names the template file used by button 4.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the restore-defaults button, so that FormClosed skips writing the layout
        /// files that button has just deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// The grid layout file is per user because UserId is appended; for user 7 the name ends in
        /// "GridView7.xml". It is written on close, restored by RefreshGrid and deleted by button
        /// 6.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\MorooreHesabhaMoien_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Window position and size file, named per user in the same way; the Load handler reads it
        /// and FormClosed writes it.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\MorooreHesabhaMoien_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        public MorooreHesabhaTafzili_stiUserReportForm(string ReportKey)
        {
            // InitializeComponent must run first so the title set below replaces the designer's
            // Text. RefreshGrid copies this title into the view caption, and every new record
            // stores it as its Description.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            this.reportKey = ReportKey;
            Text = "طراحی گزارش توسط کاربر - چاپ تراز حسابهای تفضیلی";
            // The loading panel shown here is hidden by RefreshGrid once its query returns.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void and returns at its first await. The lookup setup below
            // therefore runs while the grid query is still on a worker thread.
            RefreshGrid();

            DataSet m_DataSet = new DataSet();
            // This separate, synchronous query gets its own DataSet, so the placeholder row added
            // below never reaches the grid's table.
            m_DataSet = m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
            // With no table the constructor stops here, and the lookup is left without a data
            // source or a selection.
            if (m_DataSet.Tables["stiUserReportDT"] == null) return;
            // The placeholder row sets only ReportKey and ReportName, so its other columns stay
            // DBNull. Because it is inserted at index 0, Rows[0] below always refers to it.
            System.Data.DataRow newDataRow1 = m_DataSet.Tables["stiUserReportDT"].NewRow();
            newDataRow1["ReportKey"] = this.reportKey;
            newDataRow1["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            m_DataSet.Tables["stiUserReportDT"].Rows.InsertAt(newDataRow1, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = m_DataSet.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // With ReportName as the value member, EditValue holds the design's name and not a
            // key, so the stored setting is a name too.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The setting name is the report key plus "_RepDefaultName", for example
            // "R1_RepDefaultName" for key "R1". It is read under the trimmed, lowercased host
            // name, so the choice is per machine rather than per user.
            string myActiveReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
            // An empty string means nothing was saved, and the placeholder row is selected
            // instead.
            if (myActiveReport != "")
            {
                // Assigning EditValue raises EditValueChanged, whose handler writes the same value
                // back through UpdateString.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myActiveReport);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }
        /// <summary>
        /// The query runs on the thread pool through Task.Run. The code after the await resumes on
        /// the UI thread through the Windows Forms synchronization context, so it may touch
        /// controls. Callers show the loading panel first, and this method hides it.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            // GetData touches only the data-access object, which is why it can run off the UI
            // thread.
            var ds = await System.Threading.Tasks.Task.Run(() => GetData());
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (ds.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = ds.Tables["stiUserReportDT"];
            // ForceInitialize makes the grid build its columns from the new DataSource now, so the
            // Columns lookups below find them. A column name missing from the table would give
            // null and throw.
            gridControl1.ForceInitialize();
            // The key and the design bytes in StiReportFileStream are hidden, removed from the
            // column chooser and excluded from filtering, so only the descriptive columns show.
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

            // The saved layout is applied after the column setup above. A file that can't be read
            // is reported in a message, and the grid keeps the settings made here.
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
        /// Runs on a worker thread via RefreshGrid and returns the same table shape that the
        /// constructor reads.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
        }
        /// <summary>
        /// ReadFromXML fills the four out values from the per-user bounds file. They are applied
        /// only when both height and width are positive, so a missing or zeroed file keeps the
        /// designer size.
        /// </summary>
        private void MorooreHesabhaTafzili_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int iLeft = 0, iTop = 0, iHeight = 0, iWidth = 0;
            ReadFromXML(mListLayout, out iLeft, out iTop, out iHeight, out iWidth);
            if (iHeight > 0 && iWidth > 0)
            {
                // Negative coordinates are clamped to 0, so a saved Left of -8 becomes 0, while
                // height and width are used as stored.
                Left = (iLeft < 0) ? 0 : iLeft;
                Top = (iTop < 0) ? 0 : iTop;
                Height = iHeight;
                Width = iWidth;
            }
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }
        /// <summary>
        /// The button's Tag picks the action: 0 a new blank design, 1 edit the selected design, 2
        /// delete it, 3 import an .mrt file, 4 a new design from the template, 5 print preview, 6
        /// reset the layout. Convert.ToInt32 turns a null Tag into 0, so a button without a tag
        /// acts as button 0.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int BtnTag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (BtnTag)
            {
                case 0:
                    // The name dialog asks for the design name. Nothing happens unless it returns
                    // OK, and its myReportFileName becomes both the stored ReportName and the
                    // temporary file name.
                    using (RequsetStiReportFileNameForm frmRequsetStiReportFileNameForm = new RequsetStiReportFileNameForm(this.reportKey))
                    if (frmRequsetStiReportFileNameForm.ShowDialog() == DialogResult.OK)
                    {
                        StiDesigner.DontAskSaveReport = true;
                        StiReport myStiReport = new StiReport();
                        // The same assembly list is set in buttons 1 and 4 for the report's
                        // compiled code to reference.
                        myStiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        // An empty typed dataset is registered only so that the designer shows its
                        // tables and columns; its DataSetName is the name the designer displays.
                        MororeHesabHa_DataSet myds = new MororeHesabHa_DataSet();
                        myds.DataSetName = "جدول اطلاعات حسابها";
                        myStiReport.RegData(myds);
                        // The blank report is compiled and rendered before the designer opens.
                        // Design(true, this) is then modal, so the save steps below run only after
                        // it closes.
                        myStiReport.Compile();
                        myStiReport.Render();
                        // Adds the Int32 RowNumber variable to the dictionary. Button 1 adds it
                        // only when it is missing.
                        myStiReport.Dictionary.Variables.Add("", "RowNumber", "جمع ردیف", typeof(System.Int32), "", false);
                        myStiReport.Dictionary.Synchronize();
                        myStiReport.Design(true, this);
                        StiUserReportDATA objFunctionPlandDATA = new StiUserReportDATA();
                        objFunctionPlandDATA.ReportKey = this.reportKey;
                        objFunctionPlandDATA.ReportName = frmRequsetStiReportFileNameForm.myReportFileName;
                        objFunctionPlandDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // The creation date is the current date converted to a Shamsi string and
                        // back through ShamsiToMiladi. The time comes from CurrentTimeLong.
                        string CurrentShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        objFunctionPlandDATA.CreateDate = m_CommonDA.ShamsiToMiladi(CurrentShamsiDate);
                        objFunctionPlandDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        objFunctionPlandDATA.Description = this.Text;
                        try
                        {
                            // The file lives under StartupPath\Report\ just long enough to be read
                            // back as bytes, and CreateDirectory makes the folder if it is
                            // missing.
                            string myReportPatch = System.Windows.Forms.Application.StartupPath + "\\Report\\" + frmRequsetStiReportFileNameForm.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(myReportPatch));
                            myStiReport.Save(myReportPatch);
                            objFunctionPlandDATA.StiReportFileStream = File.ReadAllBytes(myReportPatch);
                            File.Delete(myReportPatch);
                            // The views are reloaded only when Insert returns true; a false result
                            // leaves them as they were and shows no message.
                            if (m_StiUserReportDA.Insert(objFunctionPlandDATA))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                // The lookup's source is cleared, then rebuilt exactly as in the
                                // constructor, with the placeholder row again at index 0.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet m_DataSet = new DataSet();
                                m_DataSet = m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
                                System.Data.DataRow newDataRow1 = m_DataSet.Tables["stiUserReportDT"].NewRow();
                                newDataRow1["ReportKey"] = this.reportKey;
                                newDataRow1["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                m_DataSet.Tables["stiUserReportDT"].Rows.InsertAt(newDataRow1, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = m_DataSet.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string myActiveReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                // The machine's saved choice is restored, so the new design is not
                                // selected automatically.
                                if (myActiveReport != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myActiveReport);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;

                case 1:
                    // This rejects the invalid handle, the auto-filter row and group rows
                    // (IsDataRow is false for them), so only a real record is edited.
                    int rowHandle = gridView1.FocusedRowHandle;
                    if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle))
                    {
                        // Key and name are taken from the grid's display text, and the record is
                        // then fetched again. The design bytes therefore come from the database as
                        // it is now, not from the grid's copy.
                        string currentReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string currentReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        StiUserReportDATA objStiUserReportDATA = m_StiUserReportDA.GetByReportName(currentReportKey, currentReportName);
                        // Null means the record has gone since the grid was loaded. The user is
                        // told, the grid is reloaded and nothing is opened.
                        if (objStiUserReportDATA == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        StiDesigner.DontAskSaveReport = true;
                        StiReport myStiReport = new StiReport();
                        try
                        {
                            // The stored bytes are loaded first. The same assemblies and data
                            // schema as for a new design are then applied on top.
                            myStiReport.Load(objStiUserReportDATA.StiReportFileStream);
                            myStiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            MororeHesabHa_DataSet myds = new MororeHesabHa_DataSet();
                            myds.DataSetName = "جدول اطلاعات حسابها";
                            myStiReport.RegData(myds);
                            // The check stops a second RowNumber from being added to a design that
                            // already has one from an earlier save.
                            if (myStiReport.Dictionary.Variables["RowNumber"] == null)
                                myStiReport.Dictionary.Variables.Add("", "RowNumber", "جمع ردیف", typeof(System.Int32), "", false);
                            myStiReport.Dictionary.Synchronize();
                            myStiReport.Design(true, this);
                            // The save question comes after the modal designer closes. Answering
                            // No discards the edits, and nothing is written.
                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file takes the record's own name, so the
                                    // Update below keeps the same ReportKey and ReportName.
                                    string myReportPatch = System.Windows.Forms.Application.StartupPath + "\\Report\\" + currentReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(myReportPatch));
                                    myStiReport.Save(myReportPatch);
                                    objStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(myReportPatch);
                                    File.Delete(myReportPatch);
                                    int EffectedRows = 0;
                                    m_StiUserReportDA.Update(objStiUserReportDATA, out EffectedRows);
                                    if (EffectedRows != 0)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }
                                // The grid is reloaded after the inner try, so it refreshes
                                // whether the save succeeded or threw.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }

                    break;

                case 2:
                    // Same row checks as the edit action: only a real data row can be deleted.
                    int rowHandle1 = gridView1.FocusedRowHandle;
                    if (rowHandle1 != GridControl.InvalidRowHandle && rowHandle1 != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(rowHandle1))
                    {
                        string currentReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string currentReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        StiUserReportDATA objStiUserReportDATA = m_StiUserReportDA.GetByReportName(currentReportKey, currentReportName);
                        if (objStiUserReportDATA == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        // Deletion needs confirmation. The record is then checked again below,
                        // because another user may delete it while the question is open.
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // A fresh query. If the record has already gone, the user is told and
                            // the grid is reloaded instead of deleting.
                            if (m_StiUserReportDA.GetByReportName(currentReportKey, currentReportName) == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            // Removes the record by key and name, then reloads the grid and
                            // rebuilds the lookup as in the constructor.
                            m_StiUserReportDA.Delete(currentReportKey, currentReportName);
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet m_DataSet = new DataSet();
                            m_DataSet = m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
                            System.Data.DataRow newDataRow1 = m_DataSet.Tables["stiUserReportDT"].NewRow();
                            newDataRow1["ReportKey"] = this.reportKey;
                            newDataRow1["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            m_DataSet.Tables["stiUserReportDT"].Rows.InsertAt(newDataRow1, 0);
                            lookUpEdit_ActiveReport.Properties.DataSource = m_DataSet.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                            string myActiveReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                            // If the machine's saved choice is the design just deleted, the
                            // placeholder row is selected instead; both names pass through
                            // SafeFarsiStr before the comparison. For example, with "A.mrt" saved
                            // and deleted, row 0 is chosen, and EditValueChanged then stores the
                            // placeholder's name.
                            if (myActiveReport != "" && SafeFarsiStr(myActiveReport) != SafeFarsiStr(currentReportName))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myActiveReport);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                    }
                    break;

                case 3:

                    // The Report folder is created if missing so the dialog can open there. A
                    // failure is shown, and the dialog still opens.
                    string destFolder1 = System.Windows.Forms.Application.StartupPath + "\\Report";
                    if (!System.IO.Directory.Exists(destFolder1))
                    {
                        try
                        {
                            System.IO.Directory.CreateDirectory(destFolder1);
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                        }
                    }
                    xtraOpenFileDialog1.InitialDirectory = destFolder1;
                    // Only .mrt files are offered, a single file must be picked, and it must
                    // exist.
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;
                    System.Windows.Forms.DialogResult objDialogResult = xtraOpenFileDialog1.ShowDialog(this);
                    if (objDialogResult == DialogResult.OK)
                    {
                        // SafeFileName is the picked name without its folder. Names longer than 50
                        // characters are refused; for example, a 51-character name stops the
                        // import before anything is stored.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }
                        else if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }
                        StiUserReportDATA objFunctionPlandDATA = new StiUserReportDATA();
                        objFunctionPlandDATA.ReportKey = this.reportKey;
                        // The stored name is the file's own name, including its .mrt extension.
                        objFunctionPlandDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                        objFunctionPlandDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string CurrentShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        objFunctionPlandDATA.CreateDate = m_CommonDA.ShamsiToMiladi(CurrentShamsiDate);
                        objFunctionPlandDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        objFunctionPlandDATA.Description = this.Text;
                        string currentReportPatch = xtraOpenFileDialog1.FileName;
                        // The bytes stored are the file exactly as picked. Edits made in the
                        // designer that opens after the insert are written back to the
                        // database once it closes.
                        try
                        {
                            objFunctionPlandDATA.StiReportFileStream = File.ReadAllBytes(currentReportPatch);
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        // The record is inserted before the designer opens, so a design whose
                        // insert fails is never opened.
                        if (m_StiUserReportDA.Insert(objFunctionPlandDATA))
                        {
                            try
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport myStiReport = new StiReport();
                                // The designer loads the picked file from disk again rather than
                                // from the bytes read above.
                                myStiReport.Load(xtraOpenFileDialog1.FileName);
                                myStiReport.Design(true, this);
                                // The record just inserted is fetched again by key and name, and
                                // its bytes are replaced with the designer's result through
                                // SaveToByteArray, without a temporary file.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, objFunctionPlandDATA.ReportName);
                                importedData.StiReportFileStream = myStiReport.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet m_DataSet = new DataSet();
                                m_DataSet = m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
                                System.Data.DataRow newDataRow1 = m_DataSet.Tables["stiUserReportDT"].NewRow();
                                newDataRow1["ReportKey"] = this.reportKey;
                                newDataRow1["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                m_DataSet.Tables["stiUserReportDT"].Rows.InsertAt(newDataRow1, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = m_DataSet.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string myActiveReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                if (myActiveReport != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myActiveReport);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;

                case 4:
                    // The template is StartupPath\ReportNULL\{reportKey}.mrt and is copied to
                    // StartupPath\Report\{reportKey}.mrt; for key "R1", ReportNULL\R1.mrt is
                    // copied to Report\R1.mrt.
                    string DefaultMrtReportFile = System.Windows.Forms.Application.StartupPath + "\\ReportNULL\\" + this.reportKey + ".mrt";
                    string TempMrtReportFile = System.Windows.Forms.Application.StartupPath + "\\Report\\" + this.reportKey + ".mrt";
                    string destFolder = System.Windows.Forms.Application.StartupPath + "\\Report";
                    if (File.Exists(DefaultMrtReportFile))
                    {
                        try
                        {
                            // Only when this step creates the Report folder does it grant the
                            // built-in Users group full control. The rule is inherited by
                            // subfolders and files through ContainerInherit and ObjectInherit.
                            if (!System.IO.Directory.Exists(destFolder))
                            {
                                System.IO.Directory.CreateDirectory(destFolder);
                                SecurityIdentifier Everyone;
                                Everyone = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                DirectorySecurity ds = Directory.GetAccessControl(destFolder);
                                FileSystemAccessRule fsa = new FileSystemAccessRule(Everyone, FileSystemRights.FullControl,
                                    InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                                    PropagationFlags.None,
                                    AccessControlType.Allow);
                                ds.AddAccessRule(fsa);
                                Directory.SetAccessControl(destFolder, ds);
                            }
                            // The copy overwrites any earlier one and is made before the name
                            // dialog, so the designer always works on a fresh copy and the
                            // template stays unchanged.
                            File.Copy(DefaultMrtReportFile, TempMrtReportFile, true);
                            using (RequsetStiReportFileNameForm frmRequsetStiReportFileNameForm2 = new RequsetStiReportFileNameForm(this.reportKey))
                            if (frmRequsetStiReportFileNameForm2.ShowDialog() == DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport myStiReport = new StiReport();
                                // Loaded from the copy; the same assemblies, data schema and
                                // RowNumber variable are then set up as for a blank design.
                                myStiReport.Load(TempMrtReportFile);
                                myStiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                MororeHesabHa_DataSet myds = new MororeHesabHa_DataSet();
                                myds.DataSetName = "جدول اطلاعات حسابها";
                                myStiReport.RegData(myds);
                                myStiReport.Dictionary.Variables.Add("", "RowNumber", "جمع ردیف", typeof(System.Int32), "", false);
                                myStiReport.Dictionary.Synchronize();
                                myStiReport.Design(true, this);
                                // On Yes the copy is deleted, and the design is saved under the
                                // chosen name, read back as bytes, deleted from disk and inserted
                                // as a new record.
                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    File.Delete(TempMrtReportFile);
                                    StiUserReportDATA objStiUserReportDATA = new StiUserReportDATA();
                                    objStiUserReportDATA.ReportKey = this.reportKey;
                                    objStiUserReportDATA.ReportName = frmRequsetStiReportFileNameForm2.myReportFileName;
                                    objStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string CurrentShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    objStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(CurrentShamsiDate);
                                    objStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    objStiUserReportDATA.Description = this.Text;
                                    // No CreateDirectory is needed here, because the copy into the
                                    // Report folder above has already succeeded.
                                    string myReportPatch = System.Windows.Forms.Application.StartupPath + "\\Report\\" + frmRequsetStiReportFileNameForm2.myReportFileName;
                                    myStiReport.Save(myReportPatch);
                                    objStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(myReportPatch);
                                    File.Delete(myReportPatch);


                                    if (m_StiUserReportDA.Insert(objStiUserReportDATA))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet m_DataSet = new DataSet();
                                        m_DataSet = m_StiUserReportDA.FindAllstiUserReport(this.reportKey);
                                        System.Data.DataRow newDataRow1 = m_DataSet.Tables["stiUserReportDT"].NewRow();
                                        newDataRow1["ReportKey"] = this.reportKey;
                                        newDataRow1["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        m_DataSet.Tables["stiUserReportDT"].Rows.InsertAt(newDataRow1, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = m_DataSet.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        string myActiveReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                        if (myActiveReport != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myActiveReport);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_DataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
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
                        // Without the template file the user is told and nothing else happens.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                    break;

                case 5:
                    // Print preview of the grid as it is shown, with its current filter, sort and
                    // visible columns.
                    gridView1.ShowRibbonPrintPreview();
                    break;
                case 6:
                    // On Yes both layout files are deleted, the flag is set and the form closes.
                    // FormClosed then skips saving, so the next open uses the designer layout and
                    // default position. File.Delete does nothing for a file that doesn't exist.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
                                           "",
                                           MessageBoxButtons.YesNo,
                                           MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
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
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
            }

        }
        /// <summary>
        /// Writes the grid layout and window bounds for the next open, unless button 6 has just
        /// reset them.
        /// </summary>
        private void MorooreHesabhaTafzili_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // The position and size written here are what the Load handler reads back. A
                // minimised or maximised window stores its normal bounds.
                System.Drawing.Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Columns are regenerated from the data source each time the popup opens, then every
        /// column except ReportName is hidden. A column name missing from the table would give null
        /// and throw.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit look = sender as DevExpress.XtraEditors.LookUpEdit;
            if (look != null)
            {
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
        /// Stores the selected name for this machine under the same setting name that the
        /// constructor reads. It runs on every EditValue change, including the assignments made in
        /// code after each reload; a null value is stored as an empty string because
        /// Convert.ToString gives "" for null.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
        /// <summary>
        /// Stays null in this class, so Dispose effectively only forwards to the base.
        /// </summary>
        IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sets fonts, sizes and grid options between BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout, so the controls apply them together. It also attaches the
        /// button, lookup, Load and FormClosed handlers that drive the whole form.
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(897, 369);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Size = new System.Drawing.Size(893, 322);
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
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 369);
            this.panelControl_Bottom.Size = new System.Drawing.Size(897, 81);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(435, 23);
            this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(714, 27);
            // 
            // MorooreHesabhaTafzili_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(897, 450);
            this.Name = "MorooreHesabhaTafzili_stiUserReportForm";
            this.Text = "MorooreHesabhaTafzili_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MorooreHesabhaTafzili_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.MorooreHesabhaTafzili_stiUserReportForm_Load);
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
