/*
 * Lets users create, edit, import, delete and choose Stimulsoft report designs, which
 * StiUserReportDA stores as byte arrays under a single report key. The constructor builds per-user
 * layout file paths and starts an asynchronous grid load. It also fills the active-report lookup
 * with the stored designs, puts a placeholder row at the top and preselects the name this machine
 * saved through MyPcDefaultDA. One handler dispatches the group control's buttons by tag, and
 * every path that changes stored designs reloads the grid and rebuilds the lookup. Window bounds
 * and the grid layout are saved on close and restored on load unless the user reset them.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars.Docking2010;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Security.AccessControl;
using System.Security.Principal;
using EllaLin;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors;
using Stimulsoft.Report.Design;
using Stimulsoft.Report;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// The grid, lookup, group control and file dialog used below are inherited from the base form;
    /// this class adds the data access objects, layout paths and button logic.
    /// </summary>
    public class InvoiceOfCustomerWithDetail_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Used only for the creation stamp: converting the current date to Shamsi and back, and
        /// getting the current time as a long.
        /// </summary>
        Welvevik.MODEL.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Reads, inserts, updates and deletes the stored designs; every query here is scoped by
        /// reportKey, and single rows are found by key plus name.
        /// </summary>
        Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Per-machine settings keyed by the lower-cased host name; here it holds only the selected
        /// design name.
        /// </summary>
        Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Scopes every design query and prefixes the machine setting name, so key "K" uses the
        /// setting "K_RepDefaultName".
        /// </summary>
        string reportKey;
        /// <summary>
        /// Grid layout XML for this user, for example ...GridView7.xml for user id 7; written on
        /// close, restored by RefreshGrid and deleted by the reset button.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        /// <summary>
        /// Window bounds XML for this user, read in Load through ReadFromXML and written in
        /// FormClosed through CreateToXML.
        /// </summary>
        private string mListLayout;
        private System.ComponentModel.IContainer components = null;

        public InvoiceOfCustomerWithDetail_stiUserReportForm(string ReportKey)
        {
            // Both paths are built before InitializeComponent because the Load and FormClosed
            // handlers it wires read them.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceOfCustomerWithDetail_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceOfCustomerWithDetail_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

            InitializeComponent();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
            reportKey = ReportKey;

            this.Text = "طراحی گزارش توسط کاربر - گزارش فاکتور اشخاص با جزئیات";
            // The panel is shown here and hidden by RefreshGrid once its background query returns,
            // so every RefreshGrid call below is preceded by ShowLoadingPanel.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void, so the constructor continues before the grid has data;
            // the lookup below is filled by its own synchronous query rather than from the grid's
            // table.
            RefreshGrid();


            //-----lookUpEdit_ActiveReport
            DataSet m_DS = new DataSet();
            m_DS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // Without the table the constructor returns early and the lookup stays unbound, but
            // the form still opens.
            if (m_DS.Tables["stiUserReportDT"] == null) return;
            // The placeholder row sets only ReportKey and ReportName, and inserting it at index 0
            // makes it Rows[0], the fallback choice below; its other columns stay DBNull.
            DataRow myNewRow = m_DS.Tables["stiUserReportDT"].NewRow();
            myNewRow["ReportKey"] = reportKey;
            myNewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            m_DS.Tables["stiUserReportDT"].Rows.InsertAt(myNewRow, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = m_DS.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Value and display are both ReportName, so EditValue is a name string and selection
            // between designs works by name alone.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // The host name is trimmed and lower-cased so that "PC01" and "pc01 " read the same
            // setting.
            string TmpRepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty stored value means this machine never chose a design, so the placeholder in
            // Rows[0] is selected instead.
            if (TmpRepDefaultName != "")
            {
                // Setting EditValue raises EditValueChanged, which writes the same name back to
                // the machine setting.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(TmpRepDefaultName); ;
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_DS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
            //-----lookUpEdit_ActiveReport

        }


        /// <summary>
        /// GetData runs on a worker thread, and the await resumes on the UI thread before any
        /// control is touched, so binding and column setup stay on the UI thread.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            DataSet m_DS = await Task.Run(() =>
            {
                return GetData();
            });

            // The panel is hidden before the table check so that a failed query does not leave it
            // spinning.
            gridView1.HideLoadingPanel();

            // A failed query has shown its message and left no table; the grid stays empty.
            if (m_DS.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = m_DS.Tables["stiUserReportDT"];
            // ForceInitialize creates the grid columns from the new data source; without it the
            // Columns["..."] lookups below can return null.
            gridControl1.ForceInitialize();

            // The key and the raw design bytes are hidden, and the user can neither show them
            // again nor filter on them.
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


            // The saved layout is applied after the column setup, so the user's stored arrangement
            // replaces the defaults; an unreadable file only shows its message and leaves the
            // defaults in place.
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
        /// Runs on the worker thread started by RefreshGrid, so it must not touch any control.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }


        /// <summary>
        /// Bounds are applied only when the stored height and width are both positive, so a missing
        /// or empty layout file, which leaves zeros, keeps the designer size.
        /// </summary>
        private void InvoiceOfCustomerWithDetail_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int tmpLeft = 0;
            int tmpTop = 0;
            int tmpHeight = 0;
            int tmpWidth = 0;
            ReadFromXML(mListLayout, out tmpLeft, out tmpTop, out tmpHeight, out tmpWidth);
            if (tmpHeight > 0 && tmpWidth > 0)
            {
                // Negative coordinates are clamped, so a saved left of -1920 from a monitor placed
                // left of the primary becomes 0 and the form stays on screen.
                this.Left = tmpLeft < 0 ? 0 : tmpLeft;
                this.Top = tmpTop < 0 ? 0 : tmpTop;
                this.Height = tmpHeight;
                this.Width = tmpWidth;
            }

            // IndexOf must be greater than 0, so "TopMost" found at position 0 of _Kit does not
            // set TopMost; only a match later in the string does.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        /// <summary>
        /// The button's Tag is converted to an int; tags 0 to 6 each run one action, and any other
        /// value does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            int ButtonTag = System.Convert.ToInt32(e.Button.Properties.Tag);
            switch (ButtonTag)
            {
                // New design: ask for a name, open a blank report in the designer, then save it to
                // the database.
                case 0:
                    #region
                    {
                        // Cancelling the name dialog leaves the whole case with nothing done.
                        using (Welvevik.WinUI.Forms.RequsetStiReportFileNameForm frm = new RequsetStiReportFileNameForm(reportKey))
                        if (frm.ShowDialog() == DialogResult.OK)
                        {

                            // This is a static setting that stops the designer from asking to
                            // save, because the code below saves the result itself once the modal
                            // designer closes.
                            StiDesigner.DontAskSaveReport = true;
                            StiReport report = new StiReport();

                            // This is the set of assemblies the report script compiles against.
                            // EllaLin.dll is listed so expressions in the layout can call
                            // that library.
                            report.ReferencedAssemblies = new System.String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            // Registering the sample dataset gives the designer its field list;
                            // DataSetName is the name the data appears under there.
                            Welvevik.WinUI.Forms.stiDataSet.InvoiceOfCustomerWithDetail_DataSet SampleDS = new Welvevik.WinUI.Forms.stiDataSet.InvoiceOfCustomerWithDetail_DataSet();
                            SampleDS.DataSetName = "جدول اطلاعات فاکتور";
                            report.RegData(SampleDS);

                            // Compile and Render run before Dictionary.Synchronize, so the
                            // dictionary picks up the registered data before the designer opens.
                            report.Compile();
                            report.Render();
                            report.Dictionary.Synchronize();
                            // Design(true, ...) is modal, so the save steps below run only after
                            // the user closes the designer.
                            report.Design(true, this); // <- Show window as Modeless(false)/Moodal(true)

                            Welvevik.MODEL.DATA.StiUserReportDATA objStiUserReport = new Welvevik.MODEL.DATA.StiUserReportDATA();
                            objStiUserReport.ReportKey = reportKey;
                            // ".mrt" is appended here, so the stored name for input "Inv" is
                            // "Inv.mrt".
                            objStiUserReport.ReportName = frm.myReportFileName + ".mrt";
                            objStiUserReport.UserId = HomePageForm.CurrentUser_Data.UserId ;
                            // CreateDate is the current date passed through MiladiToShamsi and
                            // back through ShamsiToMiladi, so it holds whatever form
                            // ShamsiToMiladi returns.
                            string _ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            objStiUserReport.CreateDate = m_CommonDA.ShamsiToMiladi(_ShamsiDate);
                            objStiUserReport.CreateTime = m_CommonDA.CurrentTimeLong();
                            objStiUserReport.Description = this.Text;
                            try
                            {
                                // The design is written to a temporary file, for example
                                // StartupPath\Report\Inv.mrt, read back as bytes and deleted;
                                // CreateDirectory does nothing if the folder exists.
                                string FullReportPath = Application.StartupPath + "\\Report\\" + frm.myReportFileName + ".mrt";
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FullReportPath));
                                report.Save(FullReportPath);
                                objStiUserReport.StiReportFileStream = File.ReadAllBytes(FullReportPath);
                                File.Delete(FullReportPath);
                                // The grid and lookup are rebuilt only when Insert reports
                                // success; any exception above lands in the catch, which shows its
                                // message and inserts nothing.
                                if (m_StiUserReportDA.Insert(objStiUserReport))
                                {
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    //-----lookUpEdit_ActiveReport
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet m_DS = new DataSet();
                                    m_DS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow myNewRow = m_DS.Tables["stiUserReportDT"].NewRow();
                                    myNewRow["ReportKey"] = reportKey;
                                    myNewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    m_DS.Tables["stiUserReportDT"].Rows.InsertAt(myNewRow, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = m_DS.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    string TmpRepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (TmpRepDefaultName != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(TmpRepDefaultName); ;
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_DS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                    //-----lookUpEdit_ActiveReport
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    #endregion
                    break;
                case 1:
                    #region
                    // Int32.MinValue and MinValue + 1 are the grid's invalid-row and new-item-row
                    // handles, and IsDataRow also rules out group rows, so only a real data row
                    // goes on.
                    int edtIndex = gridView1.FocusedRowHandle;
                    if ((edtIndex != Int32.MinValue) && (edtIndex != System.Int32.MinValue + 1) && (gridView1.IsDataRow(edtIndex)))
                    {
                        // Key and name come from the row's display text, and the row is then
                        // re-read from the database, so the stored bytes used below are the
                        // current ones.
                        string myReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string myReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        // A null result means the row no longer exists, so the grid is reloaded
                        // and the handler returns.
                        Welvevik.MODEL.DATA.StiUserReportDATA objStiUserReport = m_StiUserReportDA.GetByReportName(myReportKey, myReportName);
                        if (objStiUserReport == null)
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
                            // Loading the stored bytes replaces the report's contents, so the
                            // referenced assemblies and the sample data are set again after the
                            // load.
                            report.Load(objStiUserReport.StiReportFileStream);
                            report.ReferencedAssemblies = new System.String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            Welvevik.WinUI.Forms.stiDataSet.InvoiceOfCustomerWithDetail_DataSet SampleDS = new Welvevik.WinUI.Forms.stiDataSet.InvoiceOfCustomerWithDetail_DataSet();
                            SampleDS.DataSetName = "جدول اطلاعات فاکتور";
                            report.RegData(SampleDS);
                            report.Dictionary.Synchronize();
                            report.Design(true, this); // <- Show window as Modeless(false)/Moodal(true)
                            // The prompt appears after the modal designer closes; No discards the
                            // edits and leaves the stored bytes unchanged.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // myReportName already carries its extension, so nothing is
                                    // appended to the temporary path.
                                    string FullReportPath = Application.StartupPath + "\\Report\\" + myReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FullReportPath));
                                    report.Save(FullReportPath);

                                    objStiUserReport.StiReportFileStream = File.ReadAllBytes(FullReportPath);
                                    File.Delete(FullReportPath);
                                    // Update returns its count through RowAffected; any non-zero
                                    // value shows the message below, and zero shows nothing.
                                    int RowAffected = 0;
                                    m_StiUserReportDA.Update(objStiUserReport, out RowAffected);
                                    if (RowAffected != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                                // The reload happens whether the save succeeded or failed, but
                                // only after the user answered Yes.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    #endregion
                    break;
                case 2:
                    #region
                    // Delete: existence is checked before the confirmation and again after it,
                    // because another user can delete the row while the dialog is open.
                    edtIndex = gridView1.FocusedRowHandle;
                    if ((edtIndex != Int32.MinValue) && (edtIndex != System.Int32.MinValue + 1) && (gridView1.IsDataRow(edtIndex)))
                    {
                        string myReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string myReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        if (m_StiUserReportDA.GetByReportName(myReportKey, myReportName) == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            if (m_StiUserReportDA.GetByReportName(myReportKey, myReportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            // The grid and the lookup are rebuilt after the delete, just as after
                            // an insert.
                            m_StiUserReportDA.Delete(myReportKey, myReportName);
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            //---lookUpEdit_ActiveReport
                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet m_DS = new DataSet();
                            m_DS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            DataRow myNewRow = m_DS.Tables["stiUserReportDT"].NewRow();
                            myNewRow["ReportKey"] = reportKey;
                            myNewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            m_DS.Tables["stiUserReportDT"].Rows.InsertAt(myNewRow, 0);
                            lookUpEdit_ActiveReport.Properties.DataSource = m_DS.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                            string TmpRepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // If this machine's saved name is the design just deleted, the
                            // placeholder in Rows[0] is selected instead; for example, deleting
                            // "A.mrt" while "A.mrt" is the default selects the placeholder, and
                            // EditValueChanged stores it.
                            if ((TmpRepDefaultName != "") && (SafeFarsiStr(TmpRepDefaultName) != SafeFarsiStr(myReportName)))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(TmpRepDefaultName); ;
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_DS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                            //---lookUpEdit_ActiveReport
                        }
                    }
                    #endregion
                    break;
                case 3:
                    #region
                    // Import: the Report folder is created if it is missing; if that fails, the
                    // message is shown and the dialog still opens.
                    string FullFolderReportPath = Application.StartupPath + "\\Report";
                    if (!Directory.Exists(FullFolderReportPath))
                    {
                        try
                        {
                            Directory.CreateDirectory(FullFolderReportPath);
                        }
                        catch (Exception Ex)
                        {
                            XtraMessageBox.Show(this, Ex.Message);
                        }
                    }
                    xtraOpenFileDialog1.InitialDirectory = FullFolderReportPath;
                    // Only one existing .mrt file can be picked, and RestoreDirectory puts the
                    // working directory back after the dialog closes.
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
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

                        // Names longer than 50 characters are rejected. In that case only the
                        // import stops.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }

                        // The stored name is the file name with its extension, for example
                        // "Inv.mrt" for C:\x\Inv.mrt.
                        Welvevik.MODEL.DATA.StiUserReportDATA objStiUserReport = new Welvevik.MODEL.DATA.StiUserReportDATA();
                        objStiUserReport.ReportKey = reportKey;
                        objStiUserReport.ReportName = xtraOpenFileDialog1.SafeFileName;
                        objStiUserReport.UserId = HomePageForm.CurrentUser_Data.UserId ;
                        string _ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        objStiUserReport.CreateDate = m_CommonDA.ShamsiToMiladi(_ShamsiDate);
                        objStiUserReport.CreateTime = m_CommonDA.CurrentTimeLong();
                        objStiUserReport.Description = this.Text;
                        string FullReportPath = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // A read failure shows its message and returns before anything is
                            // inserted.
                            objStiUserReport.StiReportFileStream = File.ReadAllBytes(FullReportPath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        // After a successful insert the designer opens on the file from disk; on
                        // close, the row is re-read by key and name and its bytes are replaced
                        // with the designer's result.
                        if (m_StiUserReportDA.Insert(objStiUserReport))
                        {
                            try
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport report = new StiReport();
                                report.Load(xtraOpenFileDialog1.FileName);
                                report.Design(true, this); // <- Show window as Modeless(false)/Moodal(true)
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, objStiUserReport.ReportName);
                                importedData.StiReportFileStream = report.SaveToByteArray();
                                int importBusy;
                                // importBusy receives Update's count but is not checked on this
                                // path.
                                m_StiUserReportDA.Update(importedData, out importBusy);

                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                //---lookUpEdit_ActiveReport
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet m_DS = new DataSet();
                                m_DS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow myNewRow = m_DS.Tables["stiUserReportDT"].NewRow();
                                myNewRow["ReportKey"] = reportKey;
                                myNewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                m_DS.Tables["stiUserReportDT"].Rows.InsertAt(myNewRow, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = m_DS.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string TmpRepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (TmpRepDefaultName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(TmpRepDefaultName); ;
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_DS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                                //---lookUpEdit_ActiveReport

                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    #endregion
                    break;
                case 4:
                    #region
                    // Template path: StartupPath\ReportNULL\<key>.mrt is copied to
                    // StartupPath\Report\<key>.mrt, so key "K" copies K.mrt; if the template is
                    // missing, the user is told and nothing else happens.
                    string FullReportNULLPath = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    string DestinationFileName = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    string DestinationPath = Application.StartupPath + "\\Report";


                    if (File.Exists(FullReportNULLPath))
                    {
                        try
                        {
                            // When this code creates the Report folder, it grants the built-in
                            // Users group full control, inherited by the files and subfolders
                            // created under it.
                            if (!Directory.Exists(DestinationPath))
                            {
                                Directory.CreateDirectory(DestinationPath);
                                SecurityIdentifier everyone = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                DirectorySecurity acl = Directory.GetAccessControl(DestinationPath);
                                FileSystemAccessRule accessRule = new FileSystemAccessRule(everyone, FileSystemRights.FullControl,
                                InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                                PropagationFlags.None,
                                AccessControlType.Allow);
                                acl.AddAccessRule(accessRule);
                                Directory.SetAccessControl(DestinationPath, acl);
                            }
                            // The copy overwrites any earlier Report\<key>.mrt, so each run starts
                            // from the template.
                            File.Copy(FullReportNULLPath, DestinationFileName, true);

                            // The name is asked for after the copy, so cancelling leaves the
                            // copied template in the Report folder.
                            using (Welvevik.WinUI.Forms.RequsetStiReportFileNameForm frm = new RequsetStiReportFileNameForm(reportKey))
                            if (frm.ShowDialog() == DialogResult.OK)
                            {

                                StiDesigner.DontAskSaveReport = true;
                                StiReport report = new StiReport();
                                report.Load(DestinationFileName);
                                report.ReferencedAssemblies = new System.String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                Welvevik.WinUI.Forms.stiDataSet.InvoiceOfCustomerWithDetail_DataSet SampleDS = new Welvevik.WinUI.Forms.stiDataSet.InvoiceOfCustomerWithDetail_DataSet();
                                SampleDS.DataSetName = "جدول اطلاعات فاکتور";
                                report.RegData(SampleDS);
                                report.Dictionary.Synchronize();
                                // Opens the template with the sample data registered; the save
                                // prompt follows once the modal designer closes.
                                report.Design(true, this); // <- Show window as Modeless(false)/Moodal(true)
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // The copied template is deleted only when the user chooses to
                                    // save.
                                    File.Delete(DestinationFileName);
                                    Welvevik.MODEL.DATA.StiUserReportDATA objStiUserReport = new Welvevik.MODEL.DATA.StiUserReportDATA();
                                    objStiUserReport.ReportKey = reportKey;
                                    // The stored name and the temporary file below both use
                                    // frm.myReportFileName exactly as entered.
                                    objStiUserReport.ReportName = frm.myReportFileName;
                                    objStiUserReport.UserId = HomePageForm.CurrentUser_Data.UserId ;
                                    string _ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    objStiUserReport.CreateDate = m_CommonDA.ShamsiToMiladi(_ShamsiDate);
                                    objStiUserReport.CreateTime = m_CommonDA.CurrentTimeLong();
                                    objStiUserReport.Description = this.Text;
                                    // No CreateDirectory call is needed here because the Report
                                    // folder was made or found above before the copy.
                                    string FullReportPath = Application.StartupPath + "\\Report\\" + frm.myReportFileName;
                                    report.Save(FullReportPath);
                                    objStiUserReport.StiReportFileStream = File.ReadAllBytes(FullReportPath);
                                    File.Delete(FullReportPath);

                                    if (m_StiUserReportDA.Insert(objStiUserReport))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        //----lookUpEdit_ActiveReport
                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet m_DS = new DataSet();
                                        m_DS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow myNewRow = m_DS.Tables["stiUserReportDT"].NewRow();
                                        myNewRow["ReportKey"] = reportKey;
                                        myNewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        m_DS.Tables["stiUserReportDT"].Rows.InsertAt(myNewRow, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = m_DS.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        string TmpRepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (TmpRepDefaultName != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(TmpRepDefaultName); ;
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_DS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                        //----lookUpEdit_ActiveReport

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
                    #endregion
                    break;
                case 5:
                    #region
                    // Shows the grid of stored designs, not a report, in a print preview.
                    gridView1.ShowRibbonPrintPreview();
                    #endregion
                    break;
                case 6:
                    #region
                    // Reset deletes both layout files, sets the flag and closes; File.Delete does
                    // not fail when a file is absent, so a reset with no saved layout still
                    // closes.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            // The flag must be set before Close so that FormClosed skips writing
                            // the layouts again, and the next open starts from the designer
                            // defaults.
                            _RestoreFormClick = true;
                            Close();
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    #endregion
                    break;
            }

        }



        /// <summary>
        /// Set only by the reset button, and read in FormClosed to skip saving the layouts.
        /// </summary>
        private bool _RestoreFormClick = false;
        /// <summary>
        /// Saves the grid layout and the window bounds for the next open unless the close came from
        /// the reset button.
        /// </summary>
        private void InvoiceOfCustomerWithDetail_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick == true)
                return;

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // RestoreBounds is used when the form is maximized or minimized, so the
                // normal-window rectangle is saved rather than the full screen.
                Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Columns are repopulated from the data source each time the popup opens, and then every
        /// column except ReportName is hidden; each named column must exist in the bound table.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit edit = sender as DevExpress.XtraEditors.LookUpEdit;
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
        /// Stores the selected name as this machine's default for reportKey; it also runs when code
        /// sets EditValue, so every lookup rebuild writes its choice back.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(
                              System.Net.Dns.GetHostName().Trim().ToLower(),
                              reportKey + "_RepDefaultName", SafeFarsiStr( System.Convert.ToString(lookUpEdit_ActiveReport.EditValue))
                              );
        }

        /// <summary>
        /// Disposes the designer container when disposing and then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Sets fonts and sizes on the inherited controls, makes the grid read-only, and wires the
        /// button, lookup, Load and FormClosed handlers that the logic above relies on.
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(927, 398);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Size = new System.Drawing.Size(923, 351);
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
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 398);
            this.panelControl_Bottom.Size = new System.Drawing.Size(927, 81);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(127, 23);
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(406, 27);
            // 
            // InvoiceOfCustomerWithDetail_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 479);
            this.Name = "InvoiceOfCustomerWithDetail_stiUserReportForm";
            this.Text = "InvoiceOfCustomerWithDetail_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceOfCustomerWithDetail_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.InvoiceOfCustomerWithDetail_stiUserReportForm_Load);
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

        #endregion
    }
}
