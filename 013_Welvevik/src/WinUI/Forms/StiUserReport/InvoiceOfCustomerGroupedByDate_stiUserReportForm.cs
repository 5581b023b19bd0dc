/*
 * Keeps a list of user-designed Stimulsoft report layouts stored in the database under one report
 * key, and lets the user create, edit, import, delete and pick the active one for the grouped
 * customer-invoice dataset. The grid is filled by RefreshGrid, which runs the query on a worker
 * task and binds the result on the UI thread. The active-report lookup is bound synchronously to
 * the same query, with a placeholder row inserted at index 0. The group control's custom buttons
 * all go to one handler, chosen by each button's Tag; after every insert or delete, that handler
 * reloads the grid and rebuilds the lookup the same way the constructor does. The chosen lookup
 * value is stored per machine host name, and the grid layout and window bounds are written to
 * per-user XML files on close and read back on load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System.IO;
using Welvevik.WinUI.Forms.stiDataSet;
using System.Net;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using System.ComponentModel;
using Application = System.Windows.Forms.Application;
using DevExpress.XtraEditors.Repository;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class InvoiceOfCustomerGroupedByDate_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Data-access helpers created once in the constructor and reused by every handler:
        /// m_CommonDA supplies dates and times, m_StiUserReportDA reads and writes the stored
        /// designs, and m_MyPcDefaultDA keeps per-machine settings such as the active report name.
        /// </summary>
        CommonDA m_CommonDA;
        StiUserReportDA m_StiUserReportDA;
        MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Key that scopes every query, insert and lookup setting on this form; case 4 also uses it
        /// as the file name of the template under ReportNULL.
        /// </summary>
        string reportKey;

        //----------- ذخیره لی آوت فرم -----------------
        private bool _RestoreFormClick = false;
        /// <summary>
        /// Per-user XML paths built in the constructor: SavedGridViewLayoutFileName holds the grid
        /// view layout and mListLayout holds the window bounds. Case 6 deletes both and sets
        /// _RestoreFormClick so FormClosed does not write them again.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        private string mListLayout;
        //-----------------------------------

        public InvoiceOfCustomerGroupedByDate_stiUserReportForm(string ReportKey)
        {
            // The user id is appended so each user gets separate files, e.g. user 7 gives
            // <mySaveLayoutPath>\InvoiceOfCustomerGroupedByDate_stiUserReportFormGridView7.xml and
            // the matching Layout7.xml.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + nameof(InvoiceOfCustomerGroupedByDate_stiUserReportForm) + "GridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\" + nameof(InvoiceOfCustomerGroupedByDate_stiUserReportForm) + "Layout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

            // The controls must exist before the lines below touch gridView1 and
            // lookUpEdit_ActiveReport.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            // This caption is also copied into the grid's view caption by RefreshGrid and into the
            // Description of every record this form inserts, so it is set before RefreshGrid runs.
            this.Text = "طراحی گزارش توسط کاربر - گزارش گروهی فاکتور اشخاص";

            // The loading panel shown here is hidden by RefreshGrid once its background query
            // returns.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void, so the constructor does not wait for it; the lookup setup
            // below runs on the UI thread while the grid query is still in progress.
            RefreshGrid();
            DataSet ds_stiUserReportDT = new DataSet();
            ds_stiUserReportDT = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // If the query returned no stiUserReportDT table, the constructor stops here and the
            // lookup is left unbound.
            if (ds_stiUserReportDT.Tables["stiUserReportDT"] == null) return;

            // A placeholder row stands for the built-in default design and carries only the key
            // and a fixed name passed through SafeFarsiStr; its other columns stay empty. It is
            // added at index 0 of this in-memory table only, so it appears in the lookup but not
            // in the grid.
            DataRow newRow = ds_stiUserReportDT.Tables["stiUserReportDT"].NewRow();
            newRow["ReportKey"] = reportKey;
            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds_stiUserReportDT.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

            // DisplayMember and ValueMember are both ReportName, so EditValue is the name string
            // itself; two designs with the same name under this key would select the same entry.
            this.lookUpEdit_ActiveReport.Properties.DataSource = ds_stiUserReportDT.Tables["stiUserReportDT"];
            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // The stored choice is keyed by the host name, trimmed and lowercased, plus reportKey
            // + "_RepDefaultName". For example, key "Inv" on host " PC1" reads setting
            // "Inv_RepDefaultName" for "pc1", so the choice is per machine, not per user.
            string DefaultValue = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty stored value selects row 0, the placeholder, so a machine with no saved
            // choice starts on the default design. A stored value is passed through SafeFarsiStr,
            // as it was when EditValueChanged wrote it.
            if (DefaultValue != "")
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultValue);
            else
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds_stiUserReportDT.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }

        /// <summary>
        /// Reloads the grid from the database. GetData runs on a thread-pool task, the await
        /// resumes on the UI thread, and only then is the loading panel hidden and the table bound.
        /// Callers show the loading panel before calling this.
        /// </summary>
        private async void RefreshGrid()
        {
            // The view caption mirrors the form text; the designer turns ShowViewCaption on, so it
            // is displayed above the grid.
            this.gridView1.ViewCaption = this.Text;
            var ta = Task.Run(() => { return GetData(); });
            DataSet ds = await ta;
            this.gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (ds.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = ds.Tables["stiUserReportDT"]; ;
            // ForceInitialize builds the columns from the new DataSource now, so the Columns
            // lookups below find them.
            gridControl1.ForceInitialize();
            // ReportKey is the same for every row on this form and StiReportFileStream holds raw
            // design bytes, so both are hidden, removed from the column chooser and excluded from
            // filtering.
            this.gridView1.Columns["ReportKey"].Visible = false;
            this.gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["StiReportFileStream"].Visible = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;



            // Captions are assigned on every reload, before the saved layout file is applied.
            this.gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            this.gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            this.gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            this.gridView1.Columns["Description"].Caption = "توضیحات";
            this.gridView1.Columns["UserName"].Caption = "نام کاربر";

            // The saved layout is applied last, after the columns are built and configured; a read
            // failure is shown in a message box and leaves the grid with the settings above.
            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    this.gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs on the worker task started by RefreshGrid and does nothing but the query, so no
        /// control is touched off the UI thread.
        /// </summary>
        private DataSet GetData()
        {
            DataSet ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            return ds;
        }

        #region :::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::::: LayOut

        /// <summary>
        /// Restores the window bounds written by FormClosed. They are applied only when both height
        /// and width read back as positive; otherwise the designer's size stays. A negative left or
        /// top is clamped to 0, e.g. saved values -8, -8, 600, 900 give Left 0, Top 0, Height 600,
        /// Width 900.
        /// </summary>
        private void InvoiceOfCustomerGroupedByDate_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int intLeft = 0;
            int intTop = 0;
            int intHeight = 0;
            int intWidth = 0;
            ReadFromXML(mListLayout, out intLeft, out intTop, out intHeight, out intWidth);
            if ((intHeight > 0) && (intWidth > 0))
            {
                this.Left = (intLeft < 0) ? 0 : intLeft;
                this.Top = (intTop < 0) ? 0 : intTop;
                this.Height = intHeight;
                this.Width = intWidth;
            }
            // TopMost is switched on only when "TopMost" is found in SplashForm._Kit at an index
            // above 0, using an ordinal, case-sensitive comparison.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        #endregion

        /// <summary>
        /// Single handler for the group control's custom buttons. Each button's Tag is converted to
        /// an int that picks the action: 0 new design, 1 edit, 2 delete, 3 import, 4 start from the
        /// ReportNULL template, 5 print preview of the grid, 6 reset layout.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Convert.ToInt32 turns a null Tag into 0, and a Tag outside 0 to 6 matches no case
            // and does nothing.
            int index = Convert.ToInt32(e.Button.Properties.Tag);
            switch (index)
            {
                case 0: //------------ ایجاد گزارش جدید------------
                    // The name dialog is disposed when this statement ends; nothing happens unless
                    // it returns OK, and its myReportFileName becomes the stored name.
                    using (var frmReqReportFileName = new RequsetStiReportFileNameForm(reportKey))
                    if (frmReqReportFileName.ShowDialog() == DialogResult.OK)
                    {
                        // Set on each path before Design so the Stimulsoft designer does not ask
                        // to save; saving is done by this handler, which writes the report to disk
                        // and stores its bytes.
                        StiDesigner.DontAskSaveReport = true;
                        StiReport myreport = new StiReport();
                        // Assemblies the report's script is compiled against; cases 1 and 4 assign
                        // the same list.
                        myreport.ReferencedAssemblies = new string[] {
                                                                                "System.Dll",
                                                                                "System.Drawing.Dll",
                                                                                "System.Windows.Forms.Dll",
                                                                                "System.Data.Dll",
                                                                                "System.Xml.Dll",
                                                                                "Stimulsoft.Controls.Dll",
                                                                                "Stimulsoft.Base.Dll",
                                                                                "Stimulsoft.Report.Dll",
                                                                                "EllaLin.dll",
                                                };

                        // A freshly constructed typed dataset supplies the table and column
                        // schema. RegData under this DataSetName, followed by
                        // Dictionary.Synchronize, makes those tables available as data sources in
                        // the designer.
                        InvoiceOfCustomerGroupedByDate_DataSet ds = new InvoiceOfCustomerGroupedByDate_DataSet();
                        ds.DataSetName = "جدول گروهی فاکتور اشخاص";

                        myreport.RegData(ds);
                        // For a new report, Compile and Render run before the designer opens;
                        // cases 1 and 4 skip them and go straight to Synchronize and Design.
                        myreport.Compile();
                        myreport.Render();
                        myreport.Dictionary.Synchronize();
                        // The rest of this case runs after Design returns and saves whatever
                        // myreport holds then; for a new report, no save question is asked.
                        myreport.Design(true, this);


                        StiUserReportDATA _DATA = new StiUserReportDATA();
                        _DATA.ReportKey = this.reportKey;
                        // The stored name gets ".mrt" appended, e.g. "Sales" becomes "Sales.mrt".
                        _DATA.ReportName = frmReqReportFileName.myReportFileName + ".mrt";
                        _DATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // CreateDate is not DateTime.Now itself but the result of converting it to
                        // a Shamsi string and back through ShamsiToMiladi, so it holds whatever
                        // that round trip keeps; CreateTime comes separately from CurrentTimeLong.
                        string CurrentDate = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                        _DATA.CreateDate = this.m_CommonDA.ShamsiToMiladi(CurrentDate);
                        _DATA.CreateTime = this.m_CommonDA.CurrentTimeLong();
                        // Description records the title of the form that created the design.
                        _DATA.Description = this.Text;
                        try
                        {
                            // The report is written to a temporary .mrt under the startup Report
                            // folder, read back as bytes for the database, and then deleted. A
                            // missing Report folder is created first.
                            string savedfileName = Application.StartupPath + @"\Report\" + frmReqReportFileName.myReportFileName + ".mrt";
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(savedfileName));
                            // If Save, the read or the delete throws, Insert is never reached and
                            // the catch below shows the message.
                            myreport.Save(savedfileName);
                            _DATA.StiReportFileStream = File.ReadAllBytes(savedfileName);
                            File.Delete(savedfileName);
                            // When Insert returns false, nothing is refreshed and no message is
                            // shown.
                            if (this.m_StiUserReportDA.Insert(_DATA))
                            {
                                this.gridView1.ShowLoadingPanel();
                                // The grid reloads in the background while the lookup is rebuilt
                                // synchronously below, with the same steps the constructor uses.
                                RefreshGrid();
                                // The lookup is unbound before the new table is assigned. The
                                // placeholder row is then inserted again at index 0, because each
                                // query returns only stored designs.
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet ds_stiUserReportDT = new DataSet();
                                ds_stiUserReportDT = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                DataRow newRow = ds_stiUserReportDT.Tables["stiUserReportDT"].NewRow();
                                newRow["ReportKey"] = reportKey;
                                newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                ds_stiUserReportDT.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

                                this.lookUpEdit_ActiveReport.Properties.DataSource = ds_stiUserReportDT.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string DefaultValue = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (DefaultValue != "")
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultValue);
                                else
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds_stiUserReportDT.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                        catch (Exception es)
                        {
                            XtraMessageBox.Show(es.Message);
                        }
                    }
                    break;
                case 1: //------------ ویرایش گزارش ------------
                    // Edit proceeds only for a focused data row. The two Int32.MinValue-based
                    // handles are excluded explicitly, and IsDataRow must also be true, so group
                    // rows are skipped as well.
                    int RowHandle1 = this.gridView1.FocusedRowHandle;
                    if (RowHandle1 != Int32.MinValue && RowHandle1 != Int32.MinValue + 2 && this.gridView1.IsDataRow(RowHandle1))
                    {
                        // Key and name are read as display text from the focused row and used to
                        // fetch the record again, so the design edited is the database copy, not
                        // the grid's cached bytes.
                        string RK = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                        string RN = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));

                        StiUserReportDATA Current_Data = m_StiUserReportDA.GetByReportName(RK, RN);
                        // A null record means the row no longer exists in the database: the user
                        // is told, the grid is reloaded, and the handler returns.
                        if (Current_Data == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            this.gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        StiDesigner.DontAskSaveReport = true;
                        StiReport myreport = new StiReport();
                        try
                        {
                            // Load takes the stored bytes; the assembly list is assigned after
                            // Load, so this list is the one in effect for the session.
                            myreport.Load(Current_Data.StiReportFileStream);
                            myreport.ReferencedAssemblies = new string[] {
                                                                                "System.Dll",
                                                                                "System.Drawing.Dll",
                                                                                "System.Windows.Forms.Dll",
                                                                                "System.Data.Dll",
                                                                                "System.Xml.Dll",
                                                                                "Stimulsoft.Controls.Dll",
                                                                                "Stimulsoft.Base.Dll",
                                                                                "Stimulsoft.Report.Dll",
                                                                                "EllaLin.dll",
                                                 
                                                };

                            InvoiceOfCustomerGroupedByDate_DataSet stiDataSet = new InvoiceOfCustomerGroupedByDate_DataSet();
                            stiDataSet.DataSetName = "جدول گروهی فاکتور اشخاص";

                            myreport.RegData(stiDataSet);

                            myreport.Dictionary.Synchronize();
                            myreport.Design(true, this);


                            // The user is asked before saving; answering No leaves the stored
                            // design and the grid untouched.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // RN already carries its extension, so the temporary file uses
                                    // the stored name as it is.
                                    string savedfileName = Application.StartupPath + @"\Report\" + RN;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(savedfileName));
                                    myreport.Save(savedfileName);
                                    Current_Data.StiReportFileStream = File.ReadAllBytes(savedfileName);
                                    File.Delete(savedfileName);

                                    int Message = 0;
                                    // Update reports through Message; any nonzero value is treated
                                    // as a concurrent change by another user and is only shown,
                                    // and the edit is not retried.
                                    m_StiUserReportDA.Update(Current_Data, out Message);

                                    if (Message != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception es)
                                {
                                    XtraMessageBox.Show(es.Message);
                                }

                                // The grid reload sits outside the inner try, so after a Yes
                                // answer it runs whether the save succeeded or not.
                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();

                            }
                        }
                        catch (Exception ef)
                        {
                            XtraMessageBox.Show(ef.Message);
                        }
                    }
                    break;
                case 2: //------------ حذف گزارش ------------
                    // Same focused-row test as the edit case.
                    int RowHandle2 = this.gridView1.FocusedRowHandle;
                    if (RowHandle2 != Int32.MinValue && RowHandle2 != Int32.MinValue + 2 && this.gridView1.IsDataRow(RowHandle2))
                    {
                        string RK = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                        string RN = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));

                        // Existence is checked once before the confirmation and again after it,
                        // because another user may delete the design while the question is open;
                        // either miss shows the same message and reloads the grid.
                        StiUserReportDATA Current_Data = m_StiUserReportDA.GetByReportName(RK, RN);
                        if (Current_Data == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            this.gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            if (m_StiUserReportDA.GetByReportName(RK, RN) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            // After the delete, the grid and lookup are rebuilt as in the other
                            // cases.
                            m_StiUserReportDA.Delete(RK, RN);
                            this.gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet ds_stiUserReportDT = new DataSet();
                            ds_stiUserReportDT = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                            DataRow newRow = ds_stiUserReportDT.Tables["stiUserReportDT"].NewRow();
                            newRow["ReportKey"] = reportKey;
                            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            ds_stiUserReportDT.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

                            this.lookUpEdit_ActiveReport.Properties.DataSource = ds_stiUserReportDT.Tables["stiUserReportDT"];
                            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                            string DefaultValue = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // If the machine's saved choice is the design just deleted, it is not
                            // reselected. For example, saved "A.mrt" with RN "A.mrt" falls through
                            // to row 0, the placeholder, and EditValueChanged then stores that
                            // name.
                            if (DefaultValue != "" && SafeFarsiStr(DefaultValue) != SafeFarsiStr(RN))
                                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultValue);
                            else
                                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds_stiUserReportDT.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());

                        }
                    }
                    break;
                case 3: //------------ ورود فایل گزارش ------------
                    // Import starts browsing in the startup Report folder; if creating it fails,
                    // the message is shown but the dialog still opens.
                    string frmPath = Application.StartupPath + @"\Report";
                    if (!Directory.Exists(frmPath))
                    {
                        try
                        {
                            Directory.CreateDirectory(frmPath);
                        }
                        catch (Exception ec)
                        {
                            XtraMessageBox.Show(this, ec.Message);
                        }
                    }
                    // The dialog is set up again on every import: only .mrt files, a single
                    // selection, the file must exist, and the current directory is restored
                    // afterwards.
                    xtraOpenFileDialog1.InitialDirectory = frmPath;
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = string.Empty;
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;
                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }
                        // Imported file names longer than 50 characters are rejected; only the
                        // import stops.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }

                        StiUserReportDATA _DATA = new StiUserReportDATA();
                        _DATA.ReportKey = this.reportKey;
                        // The stored name is the file name with its extension, which is why the
                        // length check above counts the extension; e.g. a 47-character base name
                        // plus ".mrt" is 51 and is rejected.
                        _DATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                        _DATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string CurrentDate = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                        _DATA.CreateDate = this.m_CommonDA.ShamsiToMiladi(CurrentDate);
                        _DATA.CreateTime = this.m_CommonDA.CurrentTimeLong();
                        _DATA.Description = this.Text;
                        // FileName is the full path; a read failure shows the message and returns
                        // before anything is inserted.
                        string FileName = xtraOpenFileDialog1.FileName;
                        try
                        {
                            _DATA.StiReportFileStream = File.ReadAllBytes(FileName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        // After a successful insert, the imported file is opened in the designer.
                        // When Design returns, the record just inserted is fetched by key and
                        // name, and its bytes are replaced with the designer's result from
                        // SaveToByteArray, so the stored copy reflects any edits made there.
                        if (this.m_StiUserReportDA.Insert(_DATA))
                        {
                            try
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport myreport = new StiReport();
                                myreport.Load(xtraOpenFileDialog1.FileName);
                                myreport.Design(true, this);
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, _DATA.ReportName);
                                importedData.StiReportFileStream = myreport.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);

                                // Grid and lookup are rebuilt after the import, as in case 0.
                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet ds_stiUserReportDT = new DataSet();
                                ds_stiUserReportDT = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                DataRow newRow = ds_stiUserReportDT.Tables["stiUserReportDT"].NewRow();
                                newRow["ReportKey"] = reportKey;
                                newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                ds_stiUserReportDT.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

                                this.lookUpEdit_ActiveReport.Properties.DataSource = ds_stiUserReportDT.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string DefaultValue = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (DefaultValue != "")
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultValue);
                                else
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds_stiUserReportDT.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());


                            }
                            catch (Exception es)
                            {
                                XtraMessageBox.Show(es.Message);
                            }

                        }
                    }
                    break;
                case 4: //------------ استفاده از فایل پیش فرض ------------

                    // Case 4 starts from a template named after reportKey in the ReportNULL
                    // folder, copied over Report\<reportKey>.mrt and overwriting any file there;
                    // e.g. key "Inv" copies ReportNULL\Inv.mrt to Report\Inv.mrt. Without the
                    // template, only a message is shown.
                    string ReportNulFileName = Application.StartupPath + @"\ReportNULL\" + reportKey + ".mrt";
                    string _ReportFileName_ = Application.StartupPath + @"\Report\" + reportKey + ".mrt";
                    string reportDir = Application.StartupPath + @"\Report";
                    if (File.Exists(ReportNulFileName))
                    {
                        try
                        {

                            // When the Report folder has to be created here, the built-in Users
                            // group is granted full control on it, with inheritance to files and
                            // subfolders created inside it.
                            if (!Directory.Exists(reportDir))
                            {
                                Directory.CreateDirectory(reportDir);
                                //----------- ست کردن سطح دسترسی ---------------

                                var sid = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                var dir_sec = Directory.GetAccessControl(reportDir);
                                var rule = new FileSystemAccessRule(sid, FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow);
                                dir_sec.AddAccessRule(rule);
                                Directory.SetAccessControl(reportDir, dir_sec);

                                //--------------------------------------------

                            }




                            File.Copy(ReportNulFileName, _ReportFileName_, true);

                            // The copied template is loaded only after the name dialog returns OK;
                            // Cancel ends the case after the copy.
                            using (var frmReqReportFileName2 = new RequsetStiReportFileNameForm(reportKey))
                            if (frmReqReportFileName2.ShowDialog() == DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport myreport = new StiReport();
                                myreport.Load(_ReportFileName_);
                                myreport.ReferencedAssemblies = new string[] {
                                                                                "System.Dll",
                                                                                "System.Drawing.Dll",
                                                                                "System.Windows.Forms.Dll",
                                                                                "System.Data.Dll",
                                                                                "System.Xml.Dll",
                                                                                "Stimulsoft.Controls.Dll",
                                                                                "Stimulsoft.Base.Dll",
                                                                                "Stimulsoft.Report.Dll",
                                                                                "EllaLin.dll",
                                                };

                                InvoiceOfCustomerGroupedByDate_DataSet ds = new InvoiceOfCustomerGroupedByDate_DataSet();
                                ds.DataSetName = "جدول گروهی فاکتور اشخاص";

                                // The template is registered with the same freshly constructed
                                // typed dataset as cases 0 and 1 before Synchronize and Design.
                                myreport.RegData(ds);
                                myreport.Dictionary.Synchronize();
                                myreport.Design(true, this);

                                // Only a Yes answer stores the design: the copied template is
                                // deleted, the report is saved under the typed name, read back as
                                // bytes, and that file is deleted too.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    File.Delete(_ReportFileName_);

                                    StiUserReportDATA _DATA = new StiUserReportDATA();
                                    _DATA.ReportKey = this.reportKey;
                                    // The typed name serves as both ReportName and the temporary
                                    // file name under Report, without an added extension.
                                    _DATA.ReportName = frmReqReportFileName2.myReportFileName;
                                    _DATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string CurrentDate = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    _DATA.CreateDate = this.m_CommonDA.ShamsiToMiladi(CurrentDate);
                                    _DATA.CreateTime = this.m_CommonDA.CurrentTimeLong();
                                    _DATA.Description = this.Text;
                                    string savedfileName = Application.StartupPath + @"\Report\" + frmReqReportFileName2.myReportFileName;
                                    // No CreateDirectory precedes this save, but the Report folder
                                    // exists because the template was copied into it above.
                                    myreport.Save(savedfileName);
                                    _DATA.StiReportFileStream = File.ReadAllBytes(savedfileName);
                                    File.Delete(savedfileName);
                                    // On a successful insert, grid and lookup are rebuilt as in
                                    // case 0.
                                    if (this.m_StiUserReportDA.Insert(_DATA))
                                    {
                                        this.gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet ds_stiUserReportDT = new DataSet();
                                        ds_stiUserReportDT = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                        DataRow newRow = ds_stiUserReportDT.Tables["stiUserReportDT"].NewRow();
                                        newRow["ReportKey"] = reportKey;
                                        newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        ds_stiUserReportDT.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

                                        this.lookUpEdit_ActiveReport.Properties.DataSource = ds_stiUserReportDT.Tables["stiUserReportDT"];
                                        this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        string DefaultValue = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (DefaultValue != "")
                                            this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultValue);
                                        else
                                            this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds_stiUserReportDT.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                            }
                        }
                        catch (Exception es)
                        {
                            // Failures in the copy, folder setup, designer or save are all shown
                            // by this catch.
                            XtraMessageBox.Show(es.Message);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                    break;
                case 5: //------------ پرینت و پیش نمایش ------------
                    // Previews and prints the grid as it is shown, not a Stimulsoft report.
                    this.gridView1.ShowRibbonPrintPreview();
                    break;
                case 6: //------------ برگشت به پیش فرض ------------

                    // Reset deletes both per-user layout files and closes the form; File.Delete
                    // does not throw when a file is absent, so a reset without saved layouts still
                    // closes. The flag stops FormClosed from writing the current layout back, so
                    // the next opening uses the designer defaults.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {

                        try
                        {
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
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




        /// <summary>
        /// Saves the grid layout and window bounds on close, unless case 6 set _RestoreFormClick.
        /// </summary>
        private void InvoiceOfCustomerGroupedByDate_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick == true) return;
            //------------ذخیره لی آوت فرم -----------------
            try
            {
                this.gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // RestoreBounds is used when the window is maximized or minimized, so the
                // normal-state position and size are saved; a maximized form stores its last
                // normal bounds rather than the screen size. Values are written as X, Y, Height,
                // Width, the order Load reads them back in.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs every time the popup opens: columns are regenerated from the current data source,
        /// which is rebuilt after each change, and every generated column except ReportName is
        /// hidden.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is LookUpEdit edit)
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
        /// Stores the chosen name for this machine under the same setting the constructor reads. It
        /// also fires when code assigns EditValue, so the value picked automatically in the
        /// constructor or after a delete is written back.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            this.m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(this.lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
