/*
 * Manages the user-designed report layouts stored for one report key. It lists them in a grid and
 * lets the user create, edit, import, delete and preview them through the group box's custom
 * buttons. It also keeps a lookup of designs whose selection is remembered per machine. The
 * constructor builds per-user layout file paths, starts the background grid load and fills the
 * lookup with the stored designs plus a default-design row at index 0. After a successful create,
 * import or delete, the code reloads the grid with RefreshGrid and rebuilds the lookup the same
 * way. Window bounds and grid layout are read on Load and written on FormClosed, unless the reset
 * button has set _RestoreFormClick.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using DevExpress.XtraGrid.Views.Base;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class DaftarRooznamehIndex0_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Data-access helpers are created once in the constructor and shared by every button
        /// action; they are never replaced.
        /// </summary>
        private CommonDA m_CommonDA;
        private Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Selects which set of stored designs this form works on. Every query, insert and the
        /// per-machine setting name (reportKey + "_RepDefaultName") is built from it.
        /// </summary>
        private string reportKey;

        /// <summary>
        /// Set only by the reset action, just before Close. It tells FormClosed not to write back
        /// the layout files that were just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;
        /// <summary>
        /// Both layout paths end in the current user's id, so each user gets their own grid layout
        /// and window bounds. For UserId 7 this path ends in
        /// "DaftarRooznamehIndex0_stiUserReportFormGridView7.xml".
        /// </summary>
        private string SavedGridViewLayoutFileName;
        private string mListLayout;

        /// <summary>
        /// Paths are built before InitializeComponent because they depend only on static values.
        /// The lookup is filled after the grid load has been started, so the two run side by side.
        /// </summary>
        public DaftarRooznamehIndex0_stiUserReportForm(string ReportKey)
        {
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\DaftarRooznamehIndex0_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + @"\DaftarRooznamehIndex0_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            InitializeComponent();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();


            reportKey = ReportKey;

            this.Text = "طراحی گزارش توسط کاربر - دفتر روزنامه بصورت معمولی";

            // Every call to RefreshGrid in this form is preceded by ShowLoadingPanel; RefreshGrid
            // hides the panel once its background read returns.
            gridView1.ShowLoadingPanel();

            // RefreshGrid is async void, so this call returns at its first await. The lines below
            // run before the grid has data and make their own separate query for the lookup.
            RefreshGrid();

            DataSet DS = new DataSet();
            DS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // If the read produced no table, the constructor stops here and the lookup is left
            // without a data source or selection.
            if (DS.Tables["stiUserReportDT"] == null) return;

            // A blank row for the default design is placed at index 0. Rows[0] is therefore always
            // that entry, and it is the fallback selection below.
            DataRow DR = DS.Tables["stiUserReportDT"].NewRow();
            DR["ReportKey"] = reportKey;
            DR["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            DS.Tables["stiUserReportDT"].Rows.InsertAt(DR, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = DS.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // The name serves as both display and value, so EditValue is a report name string.
            // That is also what gets stored as the machine's default.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The host name is trimmed and lower-cased so that the machine-wide setting is found
            // under the same key each time.
            String MyHostName = System.Net.Dns.GetHostName().Trim().ToLower();
            String RepDefaultName = m_MyPcDefaultDA.GetStringByName(MyHostName, reportKey + "_RepDefaultName");
            // An empty string means this machine has no saved choice, and the default-design row
            // is selected instead.
            if (RepDefaultName != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }

        }

        /// <summary>
        /// Runs the query on a thread-pool thread. Because WinForms resumes after the await on the
        /// UI thread, the grid and column settings below are touched only from the UI thread.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;

            DataSet DSResult = await System.Threading.Tasks.Task.Run(() => GetData());

            gridView1.HideLoadingPanel();
            // A failed read has already shown its message and leaves no table.
            if (DSResult.Tables["stiUserReportDT"] == null)
                return;
            // ForceInitialize creates the grid columns from the table right away, so the lookups
            // by column name below find them. Each named column must exist in the table, or the
            // indexer returns nothing and the next access fails.
            gridControl1.DataSource = DSResult.Tables["stiUserReportDT"];
            gridControl1.ForceInitialize();
            // The key and the stored report bytes stay in the data but are hidden. They are also
            // kept out of the column chooser and the filter, so the user cannot bring them back.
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

            try
            {
                // The saved layout is applied after captions and visibility are set, so its stored
                // column settings take effect on top of them. A read failure is only reported, and
                // the grid keeps the settings made above.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs off the UI thread through Task.Run, so it must not touch any control.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// Restores the window only when the stored height and width are both positive. A missing
        /// or empty layout file leaves the designer size from InitializeComponent.
        /// </summary>
        private void DaftarRooznamehIndex0_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int Left = 0;
            int Top = 0;
            int Height = 0;
            int Width = 0;
            ReadFromXML(mListLayout, out Left, out Top, out Height, out Width);
            if (Height > 0 && Width > 0)
            {
                // Negative coordinates are clamped, so a window saved at Left = -8 reopens at Left
                // = 0 while keeping its saved size.
                this.Left = (Left < 0) ? 0 : Left;
                this.Top = (Top < 0) ? 0 : Top;
                this.Height = Height;
                this.Width = Width;
            }

            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// The pressed button's Tag picks the action: 0 new blank design, 1 edit the focused
        /// design, 2 delete it, 3 import an .mrt file, 4 new design from the template file, 5 print
        /// preview of the grid, 6 reset the form layout. Convert.ToInt32 turns a null Tag into 0,
        /// and any Tag outside 0–6 does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int Tag = Convert.ToInt32(e.Button.Properties.Tag);
            int FocusRowPlace;

            switch (Tag)
            {
                case 0:
                    {
                        // The using covers the whole if statement, so the name dialog is disposed
                        // only after the design has been saved and the lists rebuilt.
                        using (RequsetStiReportFileNameForm f = new RequsetStiReportFileNameForm(reportKey))
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // DontAskSaveReport is static, so the designer's own save prompt stays
                            // off for every later designer session in the process. Saving is
                            // handled by the code after Design returns.
                            StiDesigner.DontAskSaveReport = true;
                            StiReport MyReport = new StiReport();

                            // Designs compile against these assemblies, so expressions that use
                            // EllaLin need it listed here.
                            MyReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll",
                                "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll"};

                            // A new instance of the typed data set is registered, which gives the
                            // designer its tables and columns. Nothing here fills it with rows.
                            SanadRooznamehIndex0_DataSet myDS = new SanadRooznamehIndex0_DataSet();
                            myDS.DataSetName = "جدول اسناد";
                            MyReport.RegData(myDS);

                            // The report is compiled and rendered before the variables below are
                            // added to its dictionary.
                            MyReport.Compile();
                            MyReport.Render();

                            // Each variable is added with an empty category, a name, a Persian
                            // alias, a type and an initial value. The boolean ones start as
                            // "true"; the decimal and int ones start empty.
                            MyReport.Dictionary.Variables.Add("", "MangoolBed", "مانده بدهکاری از قبل", typeof(decimal), "", false);
                            MyReport.Dictionary.Variables.Add("", "MangoolBes", "مانده بستانکاری از قبل", typeof(decimal), "", false);
                            MyReport.Dictionary.Variables.Add("", "NoShowBedBes", "عدم نمایش جمع بد / بس اولیه و مانده نهایی", typeof(bool), "true", false);
                            MyReport.Dictionary.Variables.Add("", "RoozBaSharh", "نمایش دفتر روزنامه با شرح", typeof(bool), "true", false);
                            MyReport.Dictionary.Variables.Add("", "RooznamehBaHesabKol", "نمایش دفتر روزنامه با حسابهای کل", typeof(bool), "true", false);
                            MyReport.Dictionary.Variables.Add("", "SanadColType", "مشخصه نوع ستون شماره سند", typeof(int), "", false);

                            // Synchronize brings the dictionary in line with the registered data
                            // and the added variables before the designer opens.
                            MyReport.Dictionary.Synchronize();

                            // The modal designer blocks until its window closes. Afterwards
                            // MyReport holds whatever the user designed, and that is what gets
                            // saved.
                            MyReport.Design(true, this);

                            StiUserReportDATA myData = new StiUserReportDATA();

                            myData.ReportKey = reportKey;
                            // The typed name gets ".mrt" appended, so a user entry of "Daily" is
                            // stored as "Daily.mrt".
                            myData.ReportName = f.myReportFileName + ".mrt";
                            myData.UserId = HomePageForm.CurrentUser_Data.UserId;
                            // The current date goes through MiladiToShamsi and back through
                            // ShamsiToMiladi, and the result of that round trip is what gets
                            // stored.
                            String d = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            myData.CreateDate = m_CommonDA.ShamsiToMiladi(d);
                            myData.CreateTime = m_CommonDA.CurrentTimeLong();
                            myData.Description = this.Text;
                            try
                            {
                                // The report is saved to a temporary file under the Report folder
                                // only to obtain its bytes. A missing folder is created first.
                                string NewRopertPath = System.Windows.Forms.Application.StartupPath + @"\Report" + @"\" + f.myReportFileName + ".mrt";
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(NewRopertPath));
                                MyReport.Save(NewRopertPath);
                                myData.StiReportFileStream = File.ReadAllBytes(NewRopertPath);
                                File.Delete(NewRopertPath);
                                // Only a true result from Insert refreshes the grid and the
                                // lookup. A false result ends the action with no message.
                                if (m_StiUserReportDA.Insert(myData))
                                {
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    // بروزرسانی مگر جعبه مربوط به نام گزارش

                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet DS = new DataSet();
                                    DS = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                    DataRow DR = DS.Tables["stiUserReportDT"].NewRow();
                                    DR["ReportKey"] = reportKey;
                                    DR["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    DS.Tables["stiUserReportDT"].Rows.InsertAt(DR, 0);

                                    lookUpEdit_ActiveReport.Properties.DataSource = DS.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    String MyHostName = System.Net.Dns.GetHostName().Trim().ToLower();
                                    String RepDefaultName = m_MyPcDefaultDA.GetStringByName(MyHostName, reportKey + "_RepDefaultName");
                                    if (RepDefaultName != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }

                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }

                        }
                    }
                    break;

                case 1:
                    // Acts only on a real data row. An invalid handle, the auto-filter row or a
                    // group row (for which IsDataRow is false) makes the button do nothing.
                    FocusRowPlace = gridView1.FocusedRowHandle;
                    if (FocusRowPlace != DevExpress.XtraGrid.GridControl.InvalidRowHandle && FocusRowPlace != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(FocusRowPlace))
                    {
                        // The hidden ReportKey column still belongs to the view, so its text can
                        // be read here. Key and name together identify the stored design.
                        string myReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string myReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        // The design is read fresh from the database, not from the grid, so the
                        // latest saved bytes are edited. Null means the record is gone, and the
                        // grid is reloaded.
                        StiUserReportDATA myData = m_StiUserReportDA.GetByReportName(myReportKey, myReportName);

                        if (myData == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        StiDesigner.DontAskSaveReport = true;
                        StiReport myReport = new StiReport();
                        try
                        {
                            // Loading the stored bytes, compiling against the assemblies,
                            // registering the data or opening the designer can each throw. Any
                            // failure is reported by the outer catch, and nothing is saved.
                            myReport.Load(myData.StiReportFileStream);
                            myReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll",
                                "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll"};
                            SanadRooznamehIndex0_DataSet myDS = new SanadRooznamehIndex0_DataSet();
                            myDS.DataSetName = "جدول اسناد";
                            myReport.RegData(myDS);

                            // Variables are added only when the loaded design lacks them. A design
                            // saved from this form keeps its own variable definitions and values.
                            if (myReport.Dictionary.Variables["MangoolBed"] == null)
                                myReport.Dictionary.Variables.Add("", "MangoolBed", "مانده بدهکاری از قبل", typeof(decimal), "", false);
                            if (myReport.Dictionary.Variables["MangoolBes"] == null)
                                myReport.Dictionary.Variables.Add("", "MangoolBes", "مانده بستانکاری از قبل", typeof(decimal), "", false);
                            if (myReport.Dictionary.Variables["NoShowBedBes"] == null)
                                myReport.Dictionary.Variables.Add("", "NoShowBedBes", "عدم نمایش جمع بد / بس اولیه و مانده نهایی", typeof(bool), "true", false);
                            if (myReport.Dictionary.Variables["RoozBaSharh"] == null)
                                myReport.Dictionary.Variables.Add("", "RoozBaSharh", "نمایش دفتر روزنامه با شرح", typeof(bool), "true", false);
                            if (myReport.Dictionary.Variables["RooznamehBaHesabKol"] == null)
                                myReport.Dictionary.Variables.Add("", "RooznamehBaHesabKol", "نمایش دفتر روزنامه با حسابهای کل", typeof(bool), "true", false);
                            if (myReport.Dictionary.Variables["SanadColType"] == null)
                                myReport.Dictionary.Variables.Add("", "SanadColType", "مشخصه نوع ستون شماره سند", typeof(int), "", false);

                            myReport.Dictionary.Synchronize();

                            myReport.Design(true, this);

                            // Answering No discards the designer's edits. They live only in the
                            // in-memory report, and the stored bytes stay unchanged.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {

                                    // The stored name is used as the temporary file name, and
                                    // designs created in this form already carry ".mrt". The file
                                    // exists only long enough to read its bytes.
                                    string OldRopertPath = System.Windows.Forms.Application.StartupPath + @"\Report" + @"\" + myReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(OldRopertPath));
                                    myReport.Save(OldRopertPath);
                                    myData.StiReportFileStream = File.ReadAllBytes(OldRopertPath);
                                    File.Delete(OldRopertPath);

                                    Int32 IsFileBusy;
                                    // A nonzero IsFileBusy means another user changed the record.
                                    // The user is told to reopen the form, and the grid is
                                    // reloaded whether the update succeeded or not.
                                    m_StiUserReportDA.Update(myData, out IsFileBusy);
                                    if (IsFileBusy != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }

                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                                // This reload sits outside the inner try, so it also runs after a
                                // save error has been shown.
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

                case 2:
                    FocusRowPlace = gridView1.FocusedRowHandle;
                    if (FocusRowPlace != DevExpress.XtraGrid.GridControl.InvalidRowHandle && FocusRowPlace != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(FocusRowPlace))
                    {
                        string myReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string myReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        // The first existence check avoids asking for confirmation about a record
                        // that is already gone.
                        if (m_StiUserReportDA.GetByReportName(myReportKey, myReportName) == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {

                            // ابتدا کنترل شود شاید بین پیامها توسط کاربر دیگری حذف شده باشد
                            if (m_StiUserReportDA.GetByReportName(myReportKey, myReportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            // After the delete, the grid and the lookup are rebuilt, because the
                            // lookup still lists the removed name.
                            m_StiUserReportDA.Delete(myReportKey, myReportName);
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            // بروزرسانی مگر جعبه مربوط به نام گزارش

                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet DS = new DataSet();
                            DS = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                            DataRow DR = DS.Tables["stiUserReportDT"].NewRow();
                            DR["ReportKey"] = reportKey;
                            DR["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            DS.Tables["stiUserReportDT"].Rows.InsertAt(DR, 0);

                            lookUpEdit_ActiveReport.Properties.DataSource = DS.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            String MyHostName = System.Net.Dns.GetHostName().Trim().ToLower();
                            String RepDefaultName = m_MyPcDefaultDA.GetStringByName(MyHostName, reportKey + "_RepDefaultName");
                            // If the machine's saved choice is the design just deleted, the
                            // default-design row is selected instead. With a saved choice of
                            // "Daily.mrt", deleting "Daily.mrt" selects Rows[0].
                            if (RepDefaultName != "" && SafeFarsiStr(RepDefaultName) != SafeFarsiStr(myReportName))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }

                    }

                    break;

                case 3:

                    // If the folder cannot be created, the error is shown, but the open dialog
                    // still starts from that path.
                    string ReportPath = System.Windows.Forms.Application.StartupPath + @"\Report";
                    if (!System.IO.Directory.Exists(ReportPath))
                    {
                        try
                        {
                            System.IO.Directory.CreateDirectory(ReportPath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }

                    this.xtraOpenFileDialog1.InitialDirectory = ReportPath;
                    this.xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    this.xtraOpenFileDialog1.FileName = "";
                    this.xtraOpenFileDialog1.CheckFileExists = true;
                    this.xtraOpenFileDialog1.ValidateNames = true;
                    this.xtraOpenFileDialog1.RestoreDirectory = true;
                    this.xtraOpenFileDialog1.Multiselect = false;
                    if (this.xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {

                        // SafeFileName is the chosen file's name without its folder, and it
                        // becomes the stored report name unchanged, extension included.
                        if (this.xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }
                        else
                        {
                            // Names longer than 50 characters are refused. A 51-character file
                            // name shows the message, and nothing is read or inserted.
                            if (this.xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                // A name over the limit stops only the import; the form stays open.
                                return;
                            }
                        }

                        StiUserReportDATA myData = new StiUserReportDATA();

                        myData.ReportKey = reportKey;
                        myData.ReportName = this.xtraOpenFileDialog1.SafeFileName;
                        myData.UserId = HomePageForm.CurrentUser_Data.UserId;
                        String d = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        myData.CreateDate = m_CommonDA.ShamsiToMiladi(d);
                        myData.CreateTime = m_CommonDA.CurrentTimeLong();
                        myData.Description = this.Text;

                        String SingleFilePath = this.xtraOpenFileDialog1.FileName;
                        // The chosen file's bytes are stored first and replaced with the designed
                        // report once the designer closes. The designer opened below works on that disk file.
                        try
                        {
                            // A read failure ends the import before anything is inserted.
                            myData.StiReportFileStream = File.ReadAllBytes(SingleFilePath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        // The raw file is inserted first. Only after a successful insert does the
                        // designer open on the disk file.
                        if (m_StiUserReportDA.Insert(myData))
                        {
                            try
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport NewReport = new StiReport();
                                NewReport.Load(this.xtraOpenFileDialog1.FileName);
                                NewReport.Design(true, this);
                                // The inserted row is fetched again by key and name, and its bytes
                                // are replaced with the designed report. The update runs after the
                                // designer closes, with no save prompt.
                                StiUserReportDATA savedData = m_StiUserReportDA.GetByReportName(reportKey, myData.ReportName);
                                savedData.StiReportFileStream = NewReport.SaveToByteArray();
                                Int32 IsFileBusy;
                                m_StiUserReportDA.Update(savedData, out IsFileBusy);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                // بروزرسانی مگر جعبه مربوط به نام گزارش

                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet DS = new DataSet();
                                DS = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                DataRow DR = DS.Tables["stiUserReportDT"].NewRow();
                                DR["ReportKey"] = reportKey;
                                DR["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                DS.Tables["stiUserReportDT"].Rows.InsertAt(DR, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = DS.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                String MyHostName = System.Net.Dns.GetHostName().Trim().ToLower();
                                String RepDefaultName = m_MyPcDefaultDA.GetStringByName(MyHostName, reportKey + "_RepDefaultName");
                                if (RepDefaultName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }

                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;

                case 4:
                    // The template lives at ReportNULL\<reportKey>.mrt under the program folder
                    // and is copied to Report\<reportKey>.mrt, overwriting any earlier copy there.
                    // Without the template, the action stops with a message.
                    string FileOfDefaultReport = System.Windows.Forms.Application.StartupPath + @"\ReportNULL\" + reportKey + ".mrt";
                    string FileOfDefaultReportInReportDirectory = System.Windows.Forms.Application.StartupPath + @"\Report\" + reportKey + ".mrt";
                    // ایجاد فایل از روی فایل پیش فرض
                    if (File.Exists(FileOfDefaultReport))
                    {
                        try
                        {
                            string FolderName = System.Windows.Forms.Application.StartupPath + @"\Report";
                            // Only a folder created here gets the extra rule. It grants the
                            // built-in Users group full control, inherited by files and
                            // subfolders. An existing folder keeps its current permissions.
                            if (!System.IO.Directory.Exists(FolderName))
                            {
                                System.IO.Directory.CreateDirectory(FolderName);
                                System.Security.Principal.SecurityIdentifier sid = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                System.Security.AccessControl.DirectorySecurity ds = System.IO.Directory.GetAccessControl(FolderName);
                                System.Security.AccessControl.FileSystemAccessRule fsa = new System.Security.AccessControl.FileSystemAccessRule(sid,
                                    System.Security.AccessControl.FileSystemRights.FullControl,
                                    System.Security.AccessControl.InheritanceFlags.ObjectInherit | System.Security.AccessControl.InheritanceFlags.ContainerInherit,
                                    System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
                                ds.AddAccessRule(fsa);
                                System.IO.Directory.SetAccessControl(FolderName, ds);
                            }



                            File.Copy(FileOfDefaultReport, FileOfDefaultReportInReportDirectory, true);
                            using (RequsetStiReportFileNameForm f = new RequsetStiReportFileNameForm(reportKey))
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport MyReport = new StiReport();
                                // The designer works on the copy in the Report folder, not on the
                                // template, so the template stays unchanged.
                                MyReport.Load(FileOfDefaultReportInReportDirectory);

                                MyReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll",
                                    "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll"};

                                SanadRooznamehIndex0_DataSet myDS = new SanadRooznamehIndex0_DataSet();
                                myDS.DataSetName = "جدول اسناد";
                                MyReport.RegData(myDS);

                                // Unlike the edit action, the variables are added without checking
                                // whether the template already defines them.
                                MyReport.Dictionary.Variables.Add("", "MangoolBed", "مانده بدهکاری از قبل", typeof(decimal), "", false);
                                MyReport.Dictionary.Variables.Add("", "MangoolBes", "مانده بستانکاری از قبل", typeof(decimal), "", false);
                                MyReport.Dictionary.Variables.Add("", "NoShowBedBes", "عدم نمایش جمع بد / بس اولیه و مانده نهایی", typeof(bool), "true", false);
                                MyReport.Dictionary.Variables.Add("", "RoozBaSharh", "نمایش دفتر روزنامه با شرح", typeof(bool), "true", false);
                                MyReport.Dictionary.Variables.Add("", "RooznamehBaHesabKol", "نمایش دفتر روزنامه با حسابهای کل", typeof(bool), "true", false);
                                MyReport.Dictionary.Variables.Add("", "SanadColType", "مشخصه نوع ستون شماره سند", typeof(int), "", false);

                                MyReport.Dictionary.Synchronize();

                                MyReport.Design(true, this);

                                // Answering Yes removes the template copy and stores the designed
                                // report. Answering No inserts nothing.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // حذف فایل پیش فرض در فولدر report
                                    File.Delete(FileOfDefaultReportInReportDirectory);

                                    StiUserReportDATA myData = new StiUserReportDATA();

                                    myData.ReportKey = reportKey;
                                    // The typed name is stored as entered, with no ".mrt" added,
                                    // and the same text is the temporary file name below.
                                    myData.ReportName = f.myReportFileName;
                                    myData.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    String d = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    myData.CreateDate = m_CommonDA.ShamsiToMiladi(d);
                                    myData.CreateTime = m_CommonDA.CurrentTimeLong();
                                    myData.Description = this.Text;
                                    string NewRopertPath = System.Windows.Forms.Application.StartupPath + @"\Report" + @"\" + f.myReportFileName;
                                    MyReport.Save(NewRopertPath);
                                    myData.StiReportFileStream = File.ReadAllBytes(NewRopertPath);
                                    File.Delete(NewRopertPath);
                                    if (m_StiUserReportDA.Insert(myData))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        // بروزرسانی مگر جعبه مربوط به نام گزارش

                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet DS = new DataSet();
                                        DS = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                        DataRow DR = DS.Tables["stiUserReportDT"].NewRow();
                                        DR["ReportKey"] = reportKey;
                                        DR["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        DS.Tables["stiUserReportDT"].Rows.InsertAt(DR, 0);

                                        lookUpEdit_ActiveReport.Properties.DataSource = DS.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                        String MyHostName = System.Net.Dns.GetHostName().Trim().ToLower();
                                        String RepDefaultName = m_MyPcDefaultDA.GetStringByName(MyHostName, reportKey + "_RepDefaultName");
                                        if (RepDefaultName != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                        return;
                    }
                    break;

                case 5:
                    // Shows the grid's own print preview with a ribbon. Stored designs are not
                    // involved.
                    gridView1.ShowRibbonPrintPreview();
                    break;

                case 6:

                    // Reset deletes both layout files and closes the form, so the next opening
                    // uses the InitializeComponent layout. A file that does not exist causes no
                    // error in File.Delete.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
                        "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            // The flag must be set before Close, because Close raises FormClosed
                            // and that handler reads the flag.
                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }

                    break;

            }
        }

        private void DaftarRooznamehIndex0_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After a reset, saving is skipped, which leaves the deleted layout files absent.
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When the window is maximized or minimized, RestoreBounds gives its normal-state
                // position and size. Load then reopens it at that size instead of the maximized
                // one.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Columns are rebuilt from the bound table each time the list opens. Only the report name
        /// stays visible, and every column named below must exist in that table.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit l = sender as LookUpEdit;
            if (l != null)
            {
                l.Properties.PopulateColumns();
                l.Properties.Columns["ReportKey"].Visible = false;
                l.Properties.Columns["StiReportFileStream"].Visible = false;
                l.Properties.Columns["CreateDate"].Visible = false;
                l.Properties.Columns["CreateTime"].Visible = false;
                l.Properties.Columns["Description"].Visible = false;
                l.Properties.Columns["UserName"].Visible = false;
                l.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Each change of selection is stored under this machine's host name and the per-key
        /// setting name. The constructor and the rebuilds read that setting back to choose the
        /// initial selection.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            String MyHostName = System.Net.Dns.GetHostName().Trim().ToLower();
            m_MyPcDefaultDA.UpdateString(MyHostName, reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

    }
}
