/*
 * Keeps several Stimulsoft report designs for one report key in the database, lists them in a grid
 * and lets the user pick the active one in a lookup. The constructor starts an asynchronous grid
 * load through RefreshGrid and GetData, then builds the lookup from a second query with a
 * placeholder row on top and selects the design remembered for this machine. Group-control
 * buttons, dispatched by their Tag, create, edit, delete, import or copy in a default design.
 * After a change they refresh the grid, and most of them also rebuild the lookup. The lookup's
 * choice is written back per host name whenever it changes. The grid layout and window bounds are
 * saved to per-user XML files on close and read back on load, unless the reset button deleted them
 * first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Works against the single report key passed to the constructor. Every query, the per-machine
    /// default setting name and the default template file name are built from it. Window bounds are
    /// persisted through ReadFromXML and CreateToXML, which this form calls but does not define.
    /// </summary>
    public class KholaseVaziyateDaftariWithDate_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        #region متغیرها
        /// <summary>
        /// Supplies the date conversions and the current time used to stamp CreateDate and
        /// CreateTime on every record this form inserts.
        /// </summary>
        CommonDA m_CommonDA;
        /// <summary>
        /// Reads, inserts, updates and deletes the stored designs. FindAllstiUserReport is called
        /// on a worker thread for the grid and on the UI thread for the lookup.
        /// </summary>
        StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Holds per-machine string settings keyed by the lowercased host name and a setting name;
        /// this form stores only the active design name there.
        /// </summary>
        MyPcDefaultDA   m_MyPcDefaultDA;

        /// <summary>
        /// Assigned in the constructor before RefreshGrid starts, because GetData reads it from a
        /// worker thread.
        /// </summary>
        string reportKey;
        /// <summary>
        /// Set by the reset button just before Close, so FormClosed skips saving and does not
        /// rewrite the layout files the reset just deleted.
        /// </summary>
        bool _RestoreFormClick;
        /// <summary>
        /// Per-user grid layout file: a user with UserId 7 gets the fixed prefix followed by 7.xml
        /// in the splash form's layout folder.
        /// </summary>
        string SavedGridViewLayoutFileName;
        /// <summary>
        /// Per-user window bounds file, named the same way with a Layout prefix. It is read in Load
        /// and written in FormClosed.
        /// </summary>
        string mListLayout;
        private System.ComponentModel.IContainer components;
        #endregion
        #region سازنده

        /// <summary>
        /// Order matters here: reportKey and the file paths are set before anything reads them, and
        /// InitializeComponent runs before the grid or lookup is touched. Text is assigned after
        /// InitializeComponent so the designer's title is replaced.
        /// </summary>
        public KholaseVaziyateDaftariWithDate_stiUserReportForm(string ReportKey)
        {
            // For UserId 7 the grid layout path ends in
            // KholaseVaziyateDaftariWithDate_stiUserReportFormGridView7.xml, so each user keeps a
            // separate layout on the same machine.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\KholaseVaziyateDaftariWithDate_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + @"\KholaseVaziyateDaftariWithDate_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            // Wires the button, lookup, load and close handlers and sets the grid options, so it
            // has to come before the grid and lookup calls below.
            InitializeComponent();
            m_CommonDA      = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA   = new MyPcDefaultDA();
            reportKey = ReportKey;
            // Also becomes the grid caption in RefreshGrid and the Description of every record
            // saved from this form.
            Text = "طراحی گزارش توسط کاربر - خلاصه وضعیت دفتری با تاریخ";



            // The panel stays up until RefreshGrid's awaited query returns and hides it.
            gridView1.ShowLoadingPanel();
            // Not awaited: the constructor continues into the lookup setup while the grid query
            // runs on a worker thread.
            RefreshGrid();



            // A second, separate query feeds the lookup, so the placeholder row added below
            // appears in the lookup's table and never in the grid's.
            System.Data.DataSet table_ds = new System.Data.DataSet();
            table_ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // If the query produced no table, the lookup gets no data source and no selection, but
            // the form still opens.
            if (table_ds.Tables["stiUserReportDT"] == null) return;

            // The placeholder carries only the key and the fixed default caption; its other
            // columns keep their column defaults. Inserting it at index 0 makes it the fallback
            // selection further down.
            System.Data.DataRow dataRow = table_ds.Tables["stiUserReportDT"].NewRow();
            dataRow["ReportKey"] = reportKey;
            dataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            table_ds.Tables["stiUserReportDT"].Rows.InsertAt(dataRow, 0);


            lookUpEdit_ActiveReport.Properties.DataSource = table_ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Value and display are both ReportName, so EditValue holds a design name, and that
            // name is what EditValueChanged stores as the machine default.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // Reads this machine's setting: for host "PC-01" and key "K" the lookup is by "pc-01"
            // and "K_RepDefaultName". An empty result means nothing is stored, and row 0, the
            // placeholder, is selected instead.
            string strRepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (strRepDefaultName != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strRepDefaultName);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(table_ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());


        }
        #endregion

        #region توابع عمومی
        /// <summary>
        /// Fetches the designs off the UI thread and binds them to the grid. Being async void,
        /// callers cannot wait for it, so they call ShowLoadingPanel first and this method hides
        /// the panel once the data is back. The continuation after the await resumes on the form's
        /// UI synchronization context, which is why the controls can be touched below.
        /// </summary>
        private async void RefreshGrid()
        {
            // Reset on every call, so the caption follows the form's current Text.
            gridView1.ViewCaption = Text;

            // GetData runs on a thread-pool thread; nothing on that thread touches a control.
            System.Data.DataSet table_ds = await System.Threading.Tasks.Task.Run(() => { return GetData(); });

            // Hidden before the table check, so the panel also goes away when the query returned
            // no table.
            gridView1.HideLoadingPanel();

            // A failed query has shown its message and left no table; the grid stays empty.
            if (table_ds.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = table_ds.Tables["stiUserReportDT"];
            // ForceInitialize creates the columns from the new table at once, so the lookups by
            // field name below find them.
            gridControl1.ForceInitialize();
            // The key and the raw report bytes are hidden and also removed from the column chooser
            // and from filtering, so a user cannot show them again.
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
                // Applied after the default column settings, so whatever the saved layout holds
                // takes precedence. Without a file the defaults set above stay.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception errorMessage)
            {
                // A layout file that cannot be applied reports its error instead of stopping the
                // refresh.
                XtraMessageBox.Show(this, errorMessage.Message);
            }
        }

        /// <summary>
        /// Called only from RefreshGrid's worker thread. It reads reportKey and the data access
        /// object and touches no controls.
        /// </summary>
        private System.Data.DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }
        #endregion

        #region کنترل ها

        /// <summary>
        /// Restores the window position that FormClosed saved. ReadFromXML fills the four values,
        /// and a non-positive height or width leaves the form's designed size and position
        /// unchanged.
        /// </summary>
        private void KholaseVaziyateDaftariWithDate_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int __left, __top, __height, __width;
            ReadFromXML(mListLayout, out __left, out __top, out __height, out __width);
            if (__height > 0 && __width > 0)
            {
                // Negative coordinates are clamped to 0, so a saved left of -20 and top of 15
                // become 0 and 15. Height and width are applied as stored.
                Left = (__left < 0 ? 0 : __left);
                Top = (__top < 0 ? 0 : __top);
                Height = __height;
                Width = __width;
            }

            // Ordinal search for "TopMost" in the splash form's _Kit string. The test is greater
            // than 0, so neither a match at the very first character nor a missing one (-1) makes
            // the form topmost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }

        }

        /// <summary>
        /// Each custom button carries its action number in Tag: 0 new design, 1 edit focused
        /// design, 2 delete focused design, 3 import an .mrt file, 4 start from the default
        /// template, 5 grid print preview, 6 reset layout. Convert.ToInt32 turns a null Tag into 0,
        /// so an untagged button creates a new design, while a non-numeric Tag throws.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int index = Convert.ToInt32(e.Button.Properties.Tag);
            switch (index)
            {

                // Numbers outside 0 to 6 do nothing.
                default:
                    break;
                case 0:

                    // Asks for the new design's name. The dialog is disposed when this statement
                    // ends, after myReportFileName has been read. Cancelling skips the whole
                    // creation.
                    using (RequsetStiReportFileNameForm myForm = new RequsetStiReportFileNameForm(reportKey))
                    if (myForm.ShowDialog() == DialogResult.OK)
                    {
                        // A static designer setting, so it also affects every designer opened
                        // later in the process. It stops the designer from prompting to save on
                        // close, because this code saves the report itself after Design returns.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                        // These assemblies are the ones referenced when the report script is
                        // compiled, and the report script may call into EllaLin.dll.
                        report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        // A freshly created typed data set, registered under the fixed name so the
                        // designer's dictionary offers its tables and columns for binding.
                        KholaseVaziyateDaftariWithDate_DataSet ds = new KholaseVaziyateDaftariWithDate_DataSet();
                        ds.DataSetName = "جدول حسابها با تاریخ";
                        report.RegData(ds);
                        // The blank report is compiled and rendered before it reaches the
                        // designer.
                        report.Compile();
                        report.Render();

                        // Brings the report dictionary in line with the data set just registered.
                        report.Dictionary.Synchronize();
                        // Modal: execution continues only after the designer closes, and in this
                        // case the report is then saved without asking.
                        report.Design(true, this);

                        StiUserReportDATA stidata = new StiUserReportDATA();
                        stidata.ReportKey = reportKey;
                        // The name typed in the dialog becomes both the stored ReportName and the
                        // temporary file name below.
                        stidata.ReportName = myForm.myReportFileName;
                        stidata.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // The current date goes through MiladiToShamsi into a string and back
                        // through ShamsiToMiladi before being stored as CreateDate.
                        string strDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        stidata.CreateDate = m_CommonDA.ShamsiToMiladi(strDate);
                        stidata.CreateTime = m_CommonDA.CurrentTimeLong();
                        stidata.Description = Text;
                        try
                        {
                            // The report is saved to a temporary file under the Report folder only
                            // to obtain its bytes, and the file is deleted straight away. A missing
                            // folder is created first.
                            string fileName = System.Windows.Forms.Application.StartupPath + @"\Report\" + myForm.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(fileName));
                            report.Save(fileName);
                            stidata.StiReportFileStream = System.IO.File.ReadAllBytes(fileName);
                            System.IO.File.Delete(fileName);
                            // Only a successful insert refreshes the views. On false nothing is
                            // shown and the grid keeps its old rows.
                            if (m_StiUserReportDA.Insert(stidata))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                // The lookup is cleared before the rebuilt table is attached. The
                                // rebuild repeats the constructor's setup: placeholder at index 0,
                                // then the machine default or row 0 selected.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                System.Data.DataSet table_ds = new System.Data.DataSet();
                                table_ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);


                                System.Data.DataRow dataRow = table_ds.Tables["stiUserReportDT"].NewRow();
                                dataRow["ReportKey"] = reportKey;
                                dataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                table_ds.Tables["stiUserReportDT"].Rows.InsertAt(dataRow, 0);


                                lookUpEdit_ActiveReport.Properties.DataSource = table_ds.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";


                                string strRepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (strRepDefaultName != "")
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strRepDefaultName);
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(table_ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());

                            }
                        }
                        catch (Exception errorMessage)
                        {
                            XtraMessageBox.Show(errorMessage.Message);
                        }

                    }
                    break;
                case 1:
                    // Only a real data row can be edited; the invalid handle, the auto-filter row
                    // and group rows, for which IsDataRow is false, are ignored.
                    int rowhandle = gridView1.FocusedRowHandle;
                    if (!(rowhandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle || rowhandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle || !gridView1.IsDataRow(rowhandle)))
                    {
                        // Key and name come from the display text of the hidden columns, which
                        // still give values by row handle.
                        string ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        // Reloads the record from the database rather than trusting the grid row,
                        // so the bytes are current. Null means another user removed it, and the
                        // grid is reloaded to drop the row that no longer exists.
                        StiUserReportDATA stidata = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                        if (stidata == null)//آیا فایل مورد نظردر دیتابیس هنوز موجوداست
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                        try
                        {
                            // ReferencedAssemblies is assigned after Load, so the list stored in
                            // the file is replaced by this fixed one before designing.
                            report.Load(stidata.StiReportFileStream);
                            report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            KholaseVaziyateDaftariWithDate_DataSet ds = new KholaseVaziyateDaftariWithDate_DataSet();
                            ds.DataSetName = "جدول حسابها با تاریخ";
                            report.RegData(ds);
                            report.Dictionary.Synchronize();
                            // Modal designer; the save question appears only after it closes.
                            report.Design(true, this);

                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file takes the existing name, and stidata
                                    // still carries the key and name read from the database, so
                                    // only its bytes change before Update.
                                    string fileName = System.Windows.Forms.Application.StartupPath + @"\Report\" + ReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(fileName));
                                    report.Save(fileName);
                                    stidata.StiReportFileStream = System.IO.File.ReadAllBytes(fileName);
                                    System.IO.File.Delete(fileName);
                                    int effectedRow = 0;
                                    m_StiUserReportDA.Update(stidata, out effectedRow);
                                    if (effectedRow != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }

                                }
                                catch (Exception errorMessage)
                                {
                                    XtraMessageBox.Show(errorMessage.Message);

                                }
                                // The grid reloads after every Yes, whether the save succeeded or
                                // failed. The lookup is not rebuilt, because editing does not
                                // change names.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                            }
                        }
                        catch (Exception errorMessage)
                        {
                            XtraMessageBox.Show(errorMessage.Message);
                        }
                    }

                    break;
                case 2:
                    int rowhandle_Delete = gridView1.FocusedRowHandle;
                    // Same row rules as editing: only a focused data row can be deleted.
                    if (!(rowhandle_Delete == DevExpress.XtraGrid.GridControl.InvalidRowHandle || rowhandle_Delete == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle || !gridView1.IsDataRow(rowhandle_Delete)))
                    {
                        string ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        // First existence check, before the user is asked to confirm.
                        StiUserReportDATA stidata = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                        if (stidata == null)//آیا فایل مورد نظردر دیتابیس هنوز موجوداست
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        if (XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            // Checked again after the confirmation, because the record can
                            // disappear while the dialog is open.
                            if (m_StiUserReportDA.GetByReportName(ReportKey, ReportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            // The grid and the lookup are both rebuilt straight after the delete,
                            // so the removed name leaves both lists.
                            m_StiUserReportDA.Delete(ReportKey, ReportName);
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();


                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            System.Data.DataSet table_ds = new System.Data.DataSet();
                            table_ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                            System.Data.DataRow dataRow = table_ds.Tables["stiUserReportDT"].NewRow();
                            dataRow["ReportKey"] = reportKey;
                            dataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            table_ds.Tables["stiUserReportDT"].Rows.InsertAt(dataRow, 0);


                            lookUpEdit_ActiveReport.Properties.DataSource = table_ds.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            string strRepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // A stored default naming the design just deleted is not reselected:
                            // with default "A.mrt" after deleting "A.mrt", row 0, the placeholder,
                            // is chosen. Any other stored name is reselected.
                            if (strRepDefaultName != "" && SafeFarsiStr(strRepDefaultName) != SafeFarsiStr(ReportName))//حتما با تابع سلف فارسی استرینگ کنترل شود
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strRepDefaultName);
                            else
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(table_ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                        }

                    }

                    break;
                case 3:
                    #region وارد کردن فایل گزارشگیری از بیرون
                    // The Report folder under the program directory is the dialog's starting
                    // place. If creating it fails, the error is shown and the dialog still opens.
                    string directoryPath = System.Windows.Forms.Application.StartupPath + @"\Report";
                    if (!System.IO.Directory.Exists(directoryPath))
                    {
                        try
                        {
                            System.IO.Directory.CreateDirectory(directoryPath);
                        }
                        catch (Exception errorMessage)
                        {
                            XtraMessageBox.Show(this, errorMessage.Message);
                        }
                    }

                    xtraOpenFileDialog1.InitialDirectory = directoryPath;
                    // Exactly one existing .mrt file can be chosen.
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;
                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // Without a file name the import stops before anything is read or
                        // inserted.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }
                        // Names longer than 50 characters are refused, and only the import
                        // stops.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }
                        // SafeFileName has no folders but keeps the extension, so "Sales.mrt" is
                        // stored as ReportName, and the 50-character limit above counts ".mrt"
                        // too.
                        StiUserReportDATA stidata = new StiUserReportDATA();
                        stidata.ReportKey = reportKey;
                        stidata.ReportName = xtraOpenFileDialog1.SafeFileName;
                        stidata.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string strDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        stidata.CreateDate = m_CommonDA.ShamsiToMiladi(strDate);
                        stidata.CreateTime = m_CommonDA.CurrentTimeLong();
                        stidata.Description = Text;
                        string fileName = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // A read failure shows its message and ends the import before any
                            // insert.
                            stidata.StiReportFileStream = System.IO.File.ReadAllBytes(fileName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        // The raw file bytes are inserted first. After the designer closes, the
                        // record is read back by name and its bytes are replaced with the
                        // designer's result through SaveToByteArray and Update.
                        if (m_StiUserReportDA.Insert(stidata))
                        {
                            try
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                                // Loads from the chosen path on disk, not from the inserted bytes.
                                // Unlike the other designer paths, no data set or assembly list is
                                // registered here.
                                report.Load(xtraOpenFileDialog1.FileName);
                                report.Design(true, this);
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, stidata.ReportName);
                                importedData.StiReportFileStream = report.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);


                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                System.Data.DataSet table_ds = new System.Data.DataSet();
                                table_ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                System.Data.DataRow dataRow = table_ds.Tables["stiUserReportDT"].NewRow();
                                dataRow["ReportKey"] = reportKey;
                                dataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                table_ds.Tables["stiUserReportDT"].Rows.InsertAt(dataRow, 0);


                                lookUpEdit_ActiveReport.Properties.DataSource = table_ds.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";


                                string strRepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (strRepDefaultName != "")
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strRepDefaultName);
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(table_ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());

                            }
                            catch (Exception errorMessage)
                            {
                                XtraMessageBox.Show(errorMessage.Message);
                            }
                        }


                    }
                    #endregion
                    break;
                case 4:

                    // The shipped template is named after the key: for key "K", ReportNULL\K.mrt
                    // is copied to Report\K.mrt and opened from there.
                    string reportDefaultFileStream = System.Windows.Forms.Application.StartupPath + @"\ReportNULL\" + reportKey + ".mrt";
                    string reportDefaultFileStreamTest = System.Windows.Forms.Application.StartupPath + @"\Report\" + reportKey + ".mrt";
                    string directoryPathDefault = System.Windows.Forms.Application.StartupPath + @"\Report";
                    if (System.IO.File.Exists(reportDefaultFileStream))
                    {
                        try
                        {
                            // A Report folder created here gets a rule giving the built-in Users
                            // group full control, inherited by its subfolders and files. A folder
                            // that already exists keeps its rights.
                            if (!System.IO.Directory.Exists(directoryPathDefault))
                            {
                                System.IO.Directory.CreateDirectory(directoryPathDefault);
                                System.Security.Principal.SecurityIdentifier sid = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                System.Security.AccessControl.DirectorySecurity dirSecurity = System.IO.Directory.GetAccessControl(directoryPathDefault);
                                System.Security.AccessControl.FileSystemAccessRule rule = new System.Security.AccessControl.FileSystemAccessRule(sid,
                                                                                                                                                  System.Security.AccessControl.FileSystemRights.FullControl,
                                                                                                                                                  System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit,
                                                                                                                                                  System.Security.AccessControl.PropagationFlags.None,
                                                                                                                                                  System.Security.AccessControl.AccessControlType.Allow);
                                dirSecurity.AddAccessRule(rule);
                                System.IO.Directory.SetAccessControl(directoryPathDefault, dirSecurity);
                            }
                            // The overwrite flag lets a copy left in the Report folder from an
                            // earlier run be replaced.
                            System.IO.File.Copy(reportDefaultFileStream, reportDefaultFileStreamTest, true);
                            // Cancelling the name dialog leaves the copied template in the Report
                            // folder.
                            using (RequsetStiReportFileNameForm DefaultForm = new RequsetStiReportFileNameForm(reportKey))
                            if (DefaultForm.ShowDialog() == DialogResult.OK)
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                                report.Load(reportDefaultFileStreamTest);
                                report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                KholaseVaziyateDaftariWithDate_DataSet ds = new KholaseVaziyateDaftariWithDate_DataSet();
                                ds.DataSetName = "جدول حسابها با تاریخ";
                                report.RegData(ds);
                                report.Dictionary.Synchronize();
                                report.Design(true, this);


                                // On No the copy also stays. On Yes it is deleted, and the design
                                // is stored under the typed name through a temporary file, as in
                                // case 0.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    System.IO.File.Delete(reportDefaultFileStreamTest);

                                    StiUserReportDATA stidata = new StiUserReportDATA();
                                    stidata.ReportKey = reportKey;
                                    stidata.ReportName = DefaultForm.myReportFileName;
                                    stidata.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string strDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    stidata.CreateDate = m_CommonDA.ShamsiToMiladi(strDate);
                                    stidata.CreateTime = m_CommonDA.CurrentTimeLong();
                                    stidata.Description = Text;
                                    // No directory step is needed here, because the template copy
                                    // above was just written into this folder.
                                    string fileName = System.Windows.Forms.Application.StartupPath + @"\Report\" + DefaultForm.myReportFileName;
                                    report.Save(fileName);
                                    stidata.StiReportFileStream = System.IO.File.ReadAllBytes(fileName);
                                    System.IO.File.Delete(fileName);
                                    if (m_StiUserReportDA.Insert(stidata))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        System.Data.DataSet table_ds = new System.Data.DataSet();
                                        table_ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                        System.Data.DataRow dataRow = table_ds.Tables["stiUserReportDT"].NewRow();
                                        dataRow["ReportKey"] = reportKey;
                                        dataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        table_ds.Tables["stiUserReportDT"].Rows.InsertAt(dataRow, 0);


                                        lookUpEdit_ActiveReport.Properties.DataSource = table_ds.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";


                                        string strRepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (strRepDefaultName != "")
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strRepDefaultName);
                                        else
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(table_ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());

                                    }

                                }

                            }
                        }
                        catch (Exception errorMessage)
                        {
                            XtraMessageBox.Show(errorMessage.Message);
                        }
                    }
                    else
                    {
                        // Without the template file nothing is copied or opened.
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                    break;
                case 5:

                    gridView1.ShowRibbonPrintPreview();

                    break;
                case 6:
                    // Reset clears both per-user layout files and closes the form, so the next
                    // opening starts from the designed grid and window defaults.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // A missing file is not an error for File.Delete, so a reset also
                            // works when no layout was saved.
                            System.IO.File.Delete(SavedGridViewLayoutFileName);
                            System.IO.File.Delete(mListLayout);
                            // Set before Close, because Close raises FormClosed, which would
                            // otherwise save the layout again.
                            _RestoreFormClick = true;
                            Close();
                        }
                        catch (Exception errorMessage)
                        {
                            XtraMessageBox.Show(errorMessage.Message);
                        }

                    }
                    break;
            }
        }

        /// <summary>
        /// Saves the grid layout and the window bounds unless the reset button asked for a fresh
        /// start. Errors are shown rather than blocking the close.
        /// </summary>
        private void KholaseVaziyateDaftariWithDate_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // RestoreBounds is used while the window is maximized or minimized, so the normal
                // size and position are stored rather than the maximized ones.
                System.Drawing.Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception errorMessage)
            {
                XtraMessageBox.Show(this, errorMessage.Message);
            }
        }

        /// <summary>
        /// Runs each time the drop-down is about to open. PopulateColumns regenerates the columns
        /// from the table currently bound, so the hiding is repeated on every opening, including
        /// after the data source was replaced.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                // Six columns are hidden and ReportName gets a caption, so the list shows the
                // design names.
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
        /// Stores the chosen name as this machine's default for the key. A null EditValue becomes
        /// an empty string through Convert.ToString, which the constructor later reads as no stored
        /// default and answers by selecting row 0.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }


        #endregion

        /// <summary>
        /// Releases the designer container when disposing, then lets the base form dispose
        /// everything else.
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
        /// Sets fonts, sizes, positions and grid options on controls it does not itself construct,
        /// and attaches the five handlers this form relies on. The BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout pairs hold back layout until all settings are in. The Text
        /// set here is replaced by the constructor afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(groupControl_UserReport)).BeginInit();
            groupControl_UserReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl_Bottom)).BeginInit();
            panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit_ActiveReport.Properties)).BeginInit();
            SuspendLayout();
            // 
            // groupControl_UserReport
            // 
            groupControl_UserReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupControl_UserReport.Appearance.Options.UseFont = true;
            groupControl_UserReport.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupControl_UserReport.AppearanceCaption.Options.UseFont = true;
            groupControl_UserReport.Size = new System.Drawing.Size(916, 389);
            groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridControl1.Size = new System.Drawing.Size(912, 342);
            // 
            // gridView1
            // 
            gridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.FocusedRow.Options.UseFont = true;
            gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.FooterPanel.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridView1.Appearance.ViewCaption.Options.UseFont = true;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsView.RowAutoHeight = true;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupedColumns = true;
            gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsView.ShowViewCaption = true;
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Location = new System.Drawing.Point(0, 389);
            panelControl_Bottom.Size = new System.Drawing.Size(916, 81);
            // 
            // lookUpEdit_ActiveReport
            // 
            lookUpEdit_ActiveReport.Location = new System.Drawing.Point(454, 23);
            lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(lookUpEdit_ActiveReport_QueryPopUp);
            lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl_ActiveReport.Appearance.Options.UseFont = true;
            labelControl_ActiveReport.Location = new System.Drawing.Point(733, 27);
            // 
            // KholaseVaziyateDaftariWithDate_stiUserReportForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(916, 470);
            Name = "KholaseVaziyateDaftariWithDate_stiUserReportForm";
            Text = "KholaseVaziyateDaftariWithDate_stiUserReportForm";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(KholaseVaziyateDaftariWithDate_stiUserReportForm_FormClosed);
            Load += new System.EventHandler(KholaseVaziyateDaftariWithDate_stiUserReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(groupControl_UserReport)).EndInit();
            groupControl_UserReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl_Bottom)).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            panelControl_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit_ActiveReport.Properties)).EndInit();
            ResumeLayout(false);
        }
    }
}
