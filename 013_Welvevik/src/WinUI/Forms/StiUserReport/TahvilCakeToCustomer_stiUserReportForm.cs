/*
 * Lists the stored report designs for one report key in a grid and lets the user create, edit,
 * import, delete and preview them with the Stimulsoft designer. A lookup holds the active design,
 * and that choice is kept per machine. The constructor starts an asynchronous grid load through
 * RefreshGrid and GetData. It then builds the lookup from a second query, with a placeholder row
 * placed first. The create, import and delete buttons write design bytes through StiUserReportDA,
 * show the loading panel, reload the grid and rebuild the lookup the same way the constructor
 * does; the edit button writes and reloads only the grid. Grid layout and window bounds go to
 * per-user XML files on close and are read back on load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System.IO;
using System.Net;
using System.Drawing.Printing;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System.Threading.Tasks;
using Welvevik.WinUI.Forms.stiDataSet;
using System.Security.Cryptography;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Bound to one report key given at construction; every query, insert and stored default-name
    /// setting uses that key.
    /// </summary>
    public class TahvilCakeToCustomer_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        //کتابخانه های مورد نیاز
        CommonDA m_CommonDA;
        /// <summary>
        /// Reads, inserts, updates and deletes the stored designs; each row carries the design file
        /// as bytes in StiReportFileStream.
        /// </summary>
        StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Holds per-machine string settings, addressed by host name and setting name; used here
        /// only for the active design name.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;

        //متغیر رکوردست
        string reportKey;//شماره سریال هر گزارش
        /// <summary>
        /// Set by the reset button so the FormClosed handler skips saving, which would otherwise
        /// rewrite the layout files that were just deleted.
        /// </summary>
        bool _RestoreFormClick;
        /// <summary>
        /// Grid layout file, one per user: the user id is appended to the file name, so two users
        /// on one PC keep separate layouts.
        /// </summary>
        string SavedGridViewLayoutFileName;
        /// <summary>
        /// Window position and size file, also per user; written by CreateToXML on close and read
        /// by ReadFromXML on load.
        /// </summary>
        string mListLayout;
        private System.ComponentModel.IContainer components = null;

        public TahvilCakeToCustomer_stiUserReportForm(string ReportKey)
        {
            // Both paths depend on SplashForm.mySaveLayoutPath and the current user, so both must
            // be set before this form is created.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\TahvilCakeToCustomer_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\TahvilCakeToCustomer_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            // InitializeComponent wires the event handlers, including EditValueChanged, so the
            // EditValue assignments at the end of the constructor already reach that handler.
            InitializeComponent();
            //کتابخانه های مورد نیاز
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            //متغیرهای رکوردست
            reportKey = ReportKey;

            // Replaces the designer-set caption; RefreshGrid copies this text into the grid
            // caption, and the handlers store it as each new row's Description.
            this.Text = "طراحی گزارش توسط کاربر - رسید مشتری جهت تحویل کیک";
            // RefreshGrid hides the loading panel when its query returns, so every call to it,
            // here and in the button handler, is preceded by ShowLoadingPanel.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void: it returns to the constructor at its first await, so the
            // lookup below is built while the grid query still runs on a worker thread.
            RefreshGrid();

            DataSet dataset_ActiveReport = new DataSet();
            // A separate synchronous query for the lookup; it does not share the grid's DataSet,
            // so the placeholder row inserted below never shows up in the grid.
            dataset_ActiveReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // If the data layer returned no such table, the constructor stops here and the lookup
            // is left without a data source or value.
            if (dataset_ActiveReport.Tables["stiUserReportDT"] == null) return;

            // Only ReportKey and ReportName are set on the placeholder; its other columns keep
            // their defaults.
            DataRow NewDR_ActiveReport = dataset_ActiveReport.Tables["stiUserReportDT"].NewRow();
            NewDR_ActiveReport["ReportKey"] = reportKey;
            NewDR_ActiveReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            // Inserting at index 0 keeps the placeholder first, so the fallback that reads Rows[0]
            // always picks it, even when stored designs exist.
            dataset_ActiveReport.Tables["stiUserReportDT"].Rows.InsertAt(NewDR_ActiveReport, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = dataset_ActiveReport.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // The value member is the name, so EditValue is a name string and the stored default
            // is matched to a row by name.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The setting is keyed by the trimmed, lower-cased host name and by the report key
            // with "_RepDefaultName" appended; for a report key R1 the setting name is
            // R1_RepDefaultName.
            string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // A stored name is assigned as it is, without checking that a row with that name still
            // exists.
            if (RepDefaultName != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
            }
            else
            {
                // Rows[0] is the placeholder inserted above.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataset_ActiveReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// Called from the constructor and after each change; the caller shows the loading panel
        /// first, and each call issues a fresh query.
        /// </summary>
        async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            // The query runs on a thread-pool thread; the continuation resumes on the UI thread
            // that called this method, so the controls are touched only there.
            DataSet myDataSetResult = await Task.Run(() => { return GetData(); });
            // Hidden before the null check, so a query that returns no table does not leave the
            // panel showing.
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (myDataSetResult.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = myDataSetResult.Tables["stiUserReportDT"];
            // ForceInitialize creates the columns from the new data source now, which the
            // Columns["..."] lookups below need.
            gridControl1.ForceInitialize();

            // The key and the raw file bytes are hidden and locked: AllowShowHide false keeps them
            // out of the column chooser, and AllowFilter false removes their filter buttons.
            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // These column names must exist in the table the data layer returns, or the indexer
            // yields null and the assignment throws.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";

            try
            {
                // The saved layout is applied after the defaults above, so a user's saved column
                // order, widths and visibility override them.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception Ex)
            {

                // A layout file that cannot be restored only produces a message; loading
                // continues.
                XtraMessageBox.Show(this, Ex.Message);
            }

        }

        DataSet GetData()
        {
            // Runs off the UI thread via Task.Run and touches only the data layer and reportKey,
            // no controls.
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        private void TahvilCakeToCustomer_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int left, top, height, width;

            // ReadFromXML comes from the base form; the bounds are applied only when both the
            // stored height and the stored width are positive, otherwise the designer size stays.
            ReadFromXML(mListLayout, out left, out top, out height, out width);
            if (height > 0 && width > 0)
            {
                // Negative coordinates are clamped to 0, so a stored left of -8 places the form at
                // 0; height and width are used unchanged.
                this.Left = left < 0 ? 0 : left;
                this.Top = top < 0 ? 0 : top;
                this.Height = height;
                this.Width = width;
            }
            // Ordinal search; the form is made topmost only when "TopMost" occurs in
            // SplashForm._Kit at an index above 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Dispatches on the clicked button's Tag: 0 new, 1 edit, 2 delete, 3 import, 4 new from
        /// the default template, 5 print preview, 6 reset layout; any other tag does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Convert.ToInt32 maps a null Tag to 0, so a button without a Tag acts as the
            // new-design button.
            int Mytag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (Mytag)
            {
                // The name dialog receives the report key; only an OK result continues, and its
                // myReportFileName becomes both the stored ReportName and the temporary file name.
                case 0:
                    // New Design
                    using (RequsetStiReportFileNameForm frm_RequsetStiReportFileName = new RequsetStiReportFileNameForm(reportKey))
                    if (frm_RequsetStiReportFileName.ShowDialog() == DialogResult.OK)
                    {
                        // A static designer setting, so it stays set for later designer sessions
                        // in the process; the design is captured by saving it after the designer
                        // closes.
                        StiDesigner.DontAskSaveReport = true;

                        StiReport StiReport1 = new StiReport();
                        // The same assembly list is set in the edit and template cases, so scripts
                        // in the report can use these libraries.
                        StiReport1.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                        // An empty instance of the typed dataset, registered so the designer's
                        // dictionary gets its tables and columns; DataSetName is the name the
                        // designer shows for it.
                        SefareshCakeTahvilToCustomer_DataSet myDataSet = new SefareshCakeTahvilToCustomer_DataSet();
                        myDataSet.DataSetName = "جدول اطلاعات تحویل کیک";
                        StiReport1.RegData(myDataSet);
                        // The report is compiled and rendered once before the designer opens;
                        // Synchronize then rebuilds the dictionary from the registered dataset so
                        // its fields are offered in the designer.
                        StiReport1.Compile();
                        StiReport1.Render();
                        StiReport1.Dictionary.Synchronize();
                        // Design(true, this) is modal with this form as owner, so the code below
                        // runs only after the designer closes and stores whatever state the report
                        // is in then.
                        StiReport1.Design(true, this);

                        StiUserReportDATA myStiUserReportDATA = new StiUserReportDATA();
                        myStiUserReportDATA.ReportKey = reportKey;
                        myStiUserReportDATA.ReportName = frm_RequsetStiReportFileName.myReportFileName;
                        myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // The current date goes to the shamsi text form and back through CommonDA
                        // before it is stored in CreateDate; CreateTime comes from
                        // CurrentTimeLong.
                        string ShTarikh = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        myStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(ShTarikh);
                        myStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        myStiUserReportDATA.Description = this.Text;
                        try
                        {
                            // The designer output is written to a file under StartupPath\Report
                            // named after the chosen name, read back as bytes into
                            // StiReportFileStream and deleted, so the database holds the design.
                            String TempFileName = System.Windows.Forms.Application.StartupPath + "\\Report\\" + frm_RequsetStiReportFileName.myReportFileName;
                            // Directory.CreateDirectory does nothing when the folder already
                            // exists.
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(TempFileName));
                            StiReport1.Save(TempFileName);
                            myStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(TempFileName);
                            System.IO.File.Delete(TempFileName);
                            // Only a true result refreshes; a false result leaves the grid and
                            // lookup as they were, with no message.
                            if (m_StiUserReportDA.Insert(myStiUserReportDATA) == true)
                            {
                                // This refresh-and-rebuild sequence repeats the constructor's
                                // lookup setup; the constructor and the new, delete, import and
                                // template cases each hold a copy that must stay alike.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                // Cleared, then rebound to a table from a new query that includes
                                // the row just inserted.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dataset_ActiveReport = new DataSet();
                                dataset_ActiveReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow NewDR_ActiveReport = dataset_ActiveReport.Tables["stiUserReportDT"].NewRow();
                                NewDR_ActiveReport["ReportKey"] = reportKey;
                                NewDR_ActiveReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dataset_ActiveReport.Tables["stiUserReportDT"].Rows.InsertAt(NewDR_ActiveReport, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = dataset_ActiveReport.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                // As in the constructor, the name stored for this machine takes
                                // precedence; otherwise the placeholder is selected.
                                if (RepDefaultName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataset_ActiveReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                        catch (Exception Ex)
                        {

                            // Failures from saving, reading or deleting the temporary file, or
                            // from the insert, end up here as a message.
                            XtraMessageBox.Show(Ex.Message);
                        }
                    }
                    break;

                case 1:
                    // Edit Design
                    int indexrow = gridView1.FocusedRowHandle;
                    // A usable row must be focused: int.MinValue is the grid's invalid handle, the
                    // auto-filter row has its own handle, and IsDataRow rejects group rows;
                    // otherwise the button does nothing.
                    if (indexrow != int.MinValue && indexrow != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(indexrow))
                    {
                        // Key and name are read as display text from the hidden and visible
                        // columns; this pair identifies the record for GetByReportName, Update and
                        // Delete.
                        string myReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string myReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        // Re-reads the record from the database rather than using the grid's
                        // cached bytes, so the designer opens the current stored version.
                        StiUserReportDATA myStiUserReportDATA = m_StiUserReportDA.GetByReportName(myReportKey, myReportName);
                        // null means the record is gone; the grid is reloaded so the row
                        // disappears, and the handler returns.
                        if (myStiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            return;
                        }
                        StiDesigner.DontAskSaveReport = true;
                        StiReport stiReport1 = new StiReport();
                        try
                        {
                            // The stored bytes are loaded first and the assemblies and dataset are
                            // set afterwards, so these settings take the place of the ones in the
                            // stored file.
                            stiReport1.Load(myStiUserReportDATA.StiReportFileStream);
                            stiReport1.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            SefareshCakeTahvilToCustomer_DataSet myDataSet = new SefareshCakeTahvilToCustomer_DataSet();
                            myDataSet.DataSetName = "جدول اطلاعات تحویل کیک";
                            stiReport1.RegData(myDataSet);
                            stiReport1.Dictionary.Synchronize();
                            stiReport1.Design(true, this);
                            // Only a Yes answer writes anything back; on No the designer's changes
                            // are dropped and the grid is not reloaded.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {

                                    // The same temporary-file round trip as for a new design,
                                    // using the stored name.
                                    String TempFileName = System.Windows.Forms.Application.StartupPath + "\\Report\\" + myReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(TempFileName));
                                    stiReport1.Save(TempFileName);
                                    myStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(TempFileName);
                                    System.IO.File.Delete(TempFileName);
                                    int RowAffected = 0;
                                    // Update reports a row count in RowAffected, and the warning
                                    // below is shown when that count is nonzero.
                                    m_StiUserReportDA.Update(myStiUserReportDATA, out RowAffected);
                                    if (RowAffected != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");

                                    }
                                }
                                catch (Exception Ex)
                                {

                                    XtraMessageBox.Show(Ex.Message);
                                }
                                // Reloads the grid after a Yes answer, whether the save succeeded
                                // or not; the lookup is not rebuilt because names do not change
                                // here.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }

                        catch (Exception Ex)
                        {

                            XtraMessageBox.Show(Ex.Message);
                        }
                    }
                    break;

                case 2:
                    // Delete Design
                    indexrow = gridView1.FocusedRowHandle;
                    // Same focused-row checks as in the edit case.
                    if (indexrow != int.MinValue && indexrow != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(indexrow))
                    {
                        string myReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string myReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        // Checked once before asking, so a row another user already removed is
                        // reported without a confirmation.
                        if (m_StiUserReportDA.GetByReportName(myReportKey, myReportName) == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            return;
                        }

                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Checked again after the confirmation, because the dialog can stay
                            // open while the record is deleted elsewhere.
                            if (m_StiUserReportDA.GetByReportName(myReportKey, myReportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                return;
                            }

                            m_StiUserReportDA.Delete(myReportKey, myReportName);

                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            // Rebuilds the lookup from a fresh query so the deleted name is no
                            // longer offered.
                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet dataset_ActiveReport = new DataSet();
                            dataset_ActiveReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            DataRow NewDR_ActiveReport = dataset_ActiveReport.Tables["stiUserReportDT"].NewRow();
                            NewDR_ActiveReport["ReportKey"] = reportKey;
                            NewDR_ActiveReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            dataset_ActiveReport.Tables["stiUserReportDT"].Rows.InsertAt(NewDR_ActiveReport, 0);
                            lookUpEdit_ActiveReport.Properties.DataSource = dataset_ActiveReport.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // An extra condition compared with the other rebuilds: if the stored
                            // default is the design just deleted, the placeholder is selected
                            // instead; with a stored default A.mrt, deleting A.mrt selects the
                            // placeholder, while deleting B.mrt keeps A.mrt.
                            if (RepDefaultName != "" && SafeFarsiStr(RepDefaultName) != SafeFarsiStr(myReportName))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataset_ActiveReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                    }
                    break;

                // Imports an .mrt file from disk as a new record, then opens it in the designer.
                case 3:
                    // Import Design for Edit
                    string targetDir = System.Windows.Forms.Application.StartupPath + "\\Report";
                    // The Report folder is created when missing so the dialog can start there; a
                    // failure only produces a message, and the dialog still opens.
                    if (!Directory.Exists(targetDir))
                    {
                        try
                        {
                            Directory.CreateDirectory(targetDir);
                        }
                        catch (Exception Ex)
                        {
                            XtraMessageBox.Show(this, Ex.Message);
                        }
                    }
                    xtraOpenFileDialog1.InitialDirectory = targetDir;
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    // CheckFileExists and ValidateNames make the dialog return only an existing,
                    // valid path; Multiselect false limits an import to one file.
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;
                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // SafeFileName is the file name without its folder, extension included, so
                        // an imported Invoice.mrt is stored with ReportName Invoice.mrt.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }
                        // Names longer than 50 characters are rejected, and only the import stops.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }
                        StiUserReportDATA myStiUserReportDATA = new StiUserReportDATA();
                        myStiUserReportDATA.ReportKey = reportKey;
                        // No lookup for an existing record with this key and name is made before
                        // Insert.
                        myStiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                        myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string ShTarikh = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        myStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(ShTarikh);
                        myStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        myStiUserReportDATA.Description = this.Text;

                        string SourceFileName = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // A read failure ends the import before anything is inserted.
                            myStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(SourceFileName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        // The record is inserted with the file's bytes before the designer opens,
                        // so it already exists if the designer step then fails.
                        if (m_StiUserReportDA.Insert(myStiUserReportDATA) == true)
                        {
                            try
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport StiReport1 = new StiReport();
                                // The designer opens the file on disk, not the stored bytes, and
                                // this case registers no dataset or assembly list.
                                StiReport1.Load(xtraOpenFileDialog1.FileName);
                                StiReport1.Design(true, this);
                                // After the designer closes, the stored record is fetched again by
                                // key and name, and its bytes are replaced with the designer's
                                // current report without a save prompt.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, myStiUserReportDATA.ReportName);
                                importedData.StiReportFileStream = StiReport1.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dataset_ActiveReport = new DataSet();
                                dataset_ActiveReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow NewDR_ActiveReport = dataset_ActiveReport.Tables["stiUserReportDT"].NewRow();
                                NewDR_ActiveReport["ReportKey"] = reportKey;
                                NewDR_ActiveReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dataset_ActiveReport.Tables["stiUserReportDT"].Rows.InsertAt(NewDR_ActiveReport, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = dataset_ActiveReport.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (RepDefaultName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataset_ActiveReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception Ex)
                            {
                                XtraMessageBox.Show(Ex.Message);
                            }
                        }
                    }
                    break;

                // Starts a design from the template StartupPath\ReportNULL\<reportKey>.mrt; for
                // report key R1 that is ReportNULL\R1.mrt, copied to Report\R1.mrt as a working
                // file.
                case 4:
                    //New Design based on default file
                    String DefaultReportFileName = System.Windows.Forms.Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    String reportFilePath = System.Windows.Forms.Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    var tempDir = System.Windows.Forms.Application.StartupPath + "\\Report";

                    // Without the template, the only result is a message.
                    if (System.IO.File.Exists(DefaultReportFileName))
                    {
                        try
                        {
                            // The access rule is added only when this code creates the Report
                            // folder; a folder that already exists keeps its permissions.
                            if (!Directory.Exists(tempDir))
                            {
                                Directory.CreateDirectory(tempDir);

                                // The rule grants the built-in Users group full control, inherited
                                // by subfolders and files created in the folder.
                                var sid = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                var directorySec = Directory.GetAccessControl(tempDir);
                                var accessRule = new System.Security.AccessControl.FileSystemAccessRule(sid,
                                                         System.Security.AccessControl.FileSystemRights.FullControl,
                                                         System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit,
                                                         System.Security.AccessControl.PropagationFlags.None,
                                                         System.Security.AccessControl.AccessControlType.Allow);
                                directorySec.AddAccessRule(accessRule);
                                Directory.SetAccessControl(tempDir, directorySec);
                            }
                            // Overwrites any earlier working copy of the same template.
                            System.IO.File.Copy(DefaultReportFileName, reportFilePath, true);

                            // The template is copied before the name dialog, so cancelling the
                            // dialog leaves the working copy in the Report folder.
                            using (RequsetStiReportFileNameForm frm_RequsetStiReportFileName = new RequsetStiReportFileNameForm(reportKey))
                            if (frm_RequsetStiReportFileName.ShowDialog() == DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport stiReport1 = new StiReport();
                                // Loads the working copy, then sets the assemblies and dataset as
                                // in the edit case.
                                stiReport1.Load(reportFilePath);
                                stiReport1.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                SefareshCakeTahvilToCustomer_DataSet myDataSet = new SefareshCakeTahvilToCustomer_DataSet();
                                myDataSet.DataSetName = "جدول اطلاعات تحویل کیک";
                                stiReport1.RegData(myDataSet);
                                stiReport1.Dictionary.Synchronize();
                                stiReport1.Design(true, this);
                                // Only Yes stores a record; No drops the design.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // The working copy is deleted before saving under the chosen
                                    // name; if the chosen name equals reportKey plus ".mrt", the
                                    // save below recreates that path and it is deleted again after
                                    // reading.
                                    System.IO.File.Delete(reportFilePath);
                                    StiUserReportDATA myStiUserReportDATA = new StiUserReportDATA();
                                    myStiUserReportDATA.ReportKey = reportKey;
                                    myStiUserReportDATA.ReportName = frm_RequsetStiReportFileName.myReportFileName;
                                    myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string ShTarikh = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    myStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(ShTarikh);
                                    myStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    myStiUserReportDATA.Description = this.Text;
                                    // The Report folder is not created again here; it already
                                    // holds the copied template.
                                    String TempFileName = System.Windows.Forms.Application.StartupPath + "\\Report\\" + frm_RequsetStiReportFileName.myReportFileName;
                                    stiReport1.Save(TempFileName);
                                    myStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(TempFileName);
                                    System.IO.File.Delete(TempFileName);
                                    // The same refresh and lookup rebuild as after a plain new
                                    // design.
                                    if (m_StiUserReportDA.Insert(myStiUserReportDATA) == true)
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet dataset_ActiveReport = new DataSet();
                                        dataset_ActiveReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow NewDR_ActiveReport = dataset_ActiveReport.Tables["stiUserReportDT"].NewRow();
                                        NewDR_ActiveReport["ReportKey"] = reportKey;
                                        NewDR_ActiveReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        dataset_ActiveReport.Tables["stiUserReportDT"].Rows.InsertAt(NewDR_ActiveReport, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = dataset_ActiveReport.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                        string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (RepDefaultName != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dataset_ActiveReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }

                                    }
                                }
                            }
                        }
                        catch (Exception Ex)
                        {
                            XtraMessageBox.Show(Ex.Message);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                    break;

                // Opens a print preview of the grid as it is shown, not of a report design.
                case 5:
                    //PrintPreview            
                    gridView1.ShowRibbonPrintPreview();
                    break;

                // Resets the form: both layout files are deleted and the form closes without
                // saving new ones.
                case 6:
                    //برگشت به پیش فرض
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // File.Delete does not throw for a missing file, so the reset also
                            // works when no layout was saved yet.
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            // Must be set before Close, because Close raises FormClosed
                            // synchronously and that handler checks this flag.
                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception Ex)
                        {
                            XtraMessageBox.Show(Ex.Message);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Saves the grid layout and window bounds for the next opening, unless the reset button
        /// closed the form.
        /// </summary>
        private void TahvilCakeToCustomer_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick == true)
            {
                return;
            }
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // RestoreBounds is used when the form is maximized or minimized, so the normal
                // size and position are stored rather than the maximized ones.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // The order x, y, height, width matches the out parameters read back in the Load
                // handler.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(this, Ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the popup columns from the data source each time the list opens, and hides
        /// every column except ReportName.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            var edit = sender as LookUpEdit;
            if (edit != null)
            {
                // PopulateColumns recreates a column for each field, so the hiding below must
                // follow it on every opening; each named column must exist in the bound table.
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
        /// Stores the selected name as this machine's default for the report key; the constructor
        /// and the rebuild code read it back.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Also runs when code assigns EditValue, so each rebuild writes the selected name back
            // to the setting.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form release its
        /// controls.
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
        /// Configures controls that this class does not declare, sets their sizes and fonts, and
        /// wires the button, lookup, load and close handlers; the Text set here is replaced in the
        /// constructor.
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(913, 336);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Size = new System.Drawing.Size(909, 289);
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
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 336);
            this.panelControl_Bottom.Size = new System.Drawing.Size(913, 81);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(451, 23);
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(730, 27);
            // 
            // TahvilCakeToCustomer_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 417);
            this.Name = "TahvilCakeToCustomer_stiUserReportForm";
            this.Text = "TahvilCakeToCustomer_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TahvilCakeToCustomer_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.TahvilCakeToCustomer_stiUserReportForm_Load);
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
