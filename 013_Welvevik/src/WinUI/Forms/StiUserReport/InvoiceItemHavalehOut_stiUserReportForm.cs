/*
 * Lists the Stimulsoft report designs stored in the database under one report key and lets the
 * user create, edit, delete, import or reset a design to a shipped default, all through the
 * numbered custom buttons of the group control. Each path that produces a design opens the
 * Stimulsoft designer modally, saves the result to a temporary .mrt file under the Report folder,
 * reads it back as bytes, deletes the file and writes the bytes through StiUserReportDA. The grid
 * is then reloaded asynchronously and the active-report lookup is rebuilt with a fixed default
 * entry on top. The lookup's choice is kept per machine through MyPcDefaultDA. Grid layout and
 * window bounds are kept in per-user XML files that are written on close and read on load.
 */
#region using region

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;

#endregion

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// The grid, lookup, file dialog and panel controls, and the helpers SafeFarsiStr, ReadFromXML
    /// and CreateToXML, are used here without being declared in this class, so they come from the
    /// base form.
    /// </summary>
    public class InvoiceItemHavalehOut_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Used only to stamp new records with the creation date and time.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Holds every database read and write of the designs: list by key, fetch by key and name,
        /// insert, update and delete.
        /// </summary>
        private StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Reads and writes per-machine string settings, keyed by the lowercased host name and a
        /// setting name.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;



        /// <summary>
        /// Filters every design query, forms the setting name reportKey + "_RepDefaultName", and
        /// names the default template file in case 4.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the restore button so that FormClosed skips saving; otherwise the layout
        /// files just deleted would be written again as the form closes.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Per-user grid layout file; the user id is appended, so each user on a shared machine
        /// keeps a separate layout.
        /// </summary>
        private string SavedGridViewLayoutFileName;

        /// <summary>
        /// Per-user file holding the window's position and size, read in Load and written in
        /// FormClosed.
        /// </summary>
        private string mListLayout;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The steps run in a fixed order: layout paths first, then InitializeComponent, which
        /// creates the controls and wires the events, then the data objects, then the grid load and
        /// the lookup binding.
        /// </summary>
        public InvoiceItemHavalehOut_stiUserReportForm(string ReportKey)
        {
            // With user id 7 this yields the layout folder path followed by
            // "\\InvoiceItemHavalehIn_stiUserReportFormGridView7.xml".
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceItemHavalehIn_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceItemHavalehIn_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            reportKey = ReportKey;
            Text = "طراحی گزارش توسط کاربر - حواله خروج کالا از انبار امانی";
            // RefreshGrid hides this panel when its query finishes, so every call to RefreshGrid
            // is preceded by this call.
            gridView1.ShowLoadingPanel(); //آغاز بارگذاری اطلاعات در فرم
            // RefreshGrid is async void, so the constructor does not wait for it. The grid query
            // runs on a thread-pool thread while the lookup query below runs synchronously on the
            // UI thread.
            RefreshGrid();

            
            var ds = new DataSet();
            // The empty DataSet created on the previous line is replaced at once by the query's
            // result.
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table, the lookup stays unbound and no active report is selected.
            if (ds.Tables["stiUserReportDT"] == null) return;
            // The extra row is built from the table's own schema. Only its key and name are set,
            // and it is never saved to the database.
            DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            // Inserting at index 0 keeps the default entry first in the list, and Rows[0] is the
            // fallback choice when this machine has no saved choice.
            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];         
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Display and value are both ReportName, so EditValue holds a design's name, not a
            // key. Names must therefore be unique within one report key for the lookup to pick the
            // right row.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // Trimming and lowercasing the host name makes "PC1" and "pc1 " read and write the
            // same setting.
            var strDefault = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty string means no choice has been saved. Assigning EditValue raises
            // EditValueChanged, which writes the value back to the machine setting, so even the
            // fallback ends up stored.
            if (strDefault != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strDefault);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }


        /// <summary>
        /// Assumes ShowLoadingPanel was already called. It awaits the query off the UI thread and,
        /// under the WinForms synchronization context, resumes on the UI thread before touching any
        /// control.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = Text;
            // Only GetData runs on the worker thread; a failed query still resumes here and
            // reaches the table check below.
            var Grid = await Task.Run(() => GetData());
            gridView1.HideLoadingPanel();//پایان بارگذاری اطلاعات در فرم

            // A failed query has shown its message and left no table; the grid stays empty.
            if (Grid.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = Grid.Tables["stiUserReportDT"];
            // Forces the grid to build its columns from the new data source at once, so that the
            // Columns["..."] lookups below find them even before the grid is painted.
            gridControl1.ForceInitialize();
            // The key and the raw design bytes stay in the data so the edit and delete buttons can
            // read them, but the user can neither show them from the column chooser nor filter on
            // them.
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
                // The layout is restored after the columns are configured, so a saved layout can
                // reapply the user's column order, widths and sorting over these defaults.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                // A corrupt or unreadable layout file only produces this message; the grid keeps
                // the configuration set above.
                XtraMessageBox.Show(this, ex.Message);
            }

        }

        /// <summary>
        /// Runs on a thread-pool thread, so it touches only the data-access object and reportKey
        /// and no control.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        private void InvoiceItemHavalehOut_stiUserReportForm_Load(object sender, EventArgs e)
        {
            //اعمال مختصات فرم قبلی
            int lLeft = 0, lTop = 0, lHeight = 0, lWidth = 0;
            // When the file is absent or holds no usable size, the out values remain 0 and the
            // form keeps its designer size and position.
            base.ReadFromXML(mListLayout, out lLeft, out lTop, out lHeight, out lWidth);
            // A saved position is applied only when both height and width are positive, which
            // keeps a zero-size window from being restored.
            if (lHeight > 0 && lWidth > 0)
            {
                // Negative coordinates are clamped to 0; a saved left of -8, from a window that
                // was partly off screen, becomes 0.
                Left = lLeft < 0 ? 0 : lLeft;
                Top = lTop < 0 ? 0 : lTop;
                Height = lHeight;
                Width = lWidth;
            }

            //درصورتی که کیت شامل TopMost باشد فرم در باﻻترین سطح صفحه قرار میگیرد
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            #region switch = Program

            // The button's Tag chooses the action: 0 insert, 1 edit, 2 delete, 3 import, 4 start
            // from default, 5 print, 6 restore layout. A Tag outside 0 to 6 matches no case and
            // does nothing, and a null Tag converts to 0.
            int btn_id = Convert.ToInt32(e.Button.Properties.Tag);
            switch (btn_id)
            {
                #region 0

                case 0:
                    //Insert
                    {
                        // The dialog asks for a new design name and is disposed by the using
                        // statement once the branch finishes.
                        using (var frm = new RequsetStiReportFileNameForm(reportKey))
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // Suppresses the designer's own save prompt; saving is done by the
                            // code below after the designer closes.
                            StiDesigner.DontAskSaveReport = true;
                            Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                            // The assemblies the report's compiled code may reference; the same
                            // list is set in the edit and default paths.
                            report.ReferencedAssemblies = new System.String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            // Registering the typed DataSet gives the designer's dictionary its
                            // tables and columns. Synchronize then brings the report's dictionary
                            // in line with them.
                            InvoiceItemHavalehOut_DataSet dataSet = new InvoiceItemHavalehOut_DataSet();
                            dataSet.DataSetName = "جداول حواله خروج از انبار امانی";
                            report.RegData(dataSet);
                            report.Compile();
                            report.Render();
                            report.Dictionary.Synchronize();
                            // Design blocks until the designer window closes, and the report
                            // object then holds whatever the user built.
                            report.Design(true, this);

                            StiUserReportDATA _clsData = new StiUserReportDATA();
                            _clsData.ReportKey = reportKey;
                            _clsData.ReportName = frm.myReportFileName;
                            _clsData.UserId = HomePageForm.CurrentUser_Data.UserId;
                            var shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            // CreateDate is today's date passed through the Shamsi conversion and
                            // back through CommonDA before it is stored.
                            _clsData.CreateDate = m_CommonDA.ShamsiToMiladi(shamsiDate);
                            _clsData.CreateTime = m_CommonDA.CurrentTimeLong();
                            _clsData.Description = Text;
                            try
                            {
                                // The design lives only in the database. It passes through a
                                // temporary file named after the chosen design name, which is
                                // deleted once its bytes are read.
                                var path = Application.StartupPath + "\\Report\\" + frm.myReportFileName;
                                // CreateDirectory does nothing when the folder exists. Taking the
                                // directory of the full path also covers a name that contains a
                                // subfolder.
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
                                report.Save(path);
                                _clsData.StiReportFileStream = File.ReadAllBytes(path);
                                File.Delete(path);
                                // When Insert returns false, neither the grid nor the lookup is
                                // refreshed and no message is shown.
                                if (m_StiUserReportDA.Insert(_clsData))
                                {
                                    gridView1.ShowLoadingPanel();//آغاز بارگذاری اطلاعات در فرم
                                    RefreshGrid();
                                    // Clearing the data source first makes the lookup rebind to
                                    // the newly queried table, which now includes the inserted
                                    // design. The lines below repeat the constructor's binding.
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    var ds = new DataSet();
                                    ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                                    dr["ReportKey"] = reportKey;
                                    dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    var strDefault = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (strDefault != "")
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strDefault);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;

                #endregion

                #region 1

                case 1:
                    //Edit

                    #region int e1

                    int e1 = gridView1.FocusedRowHandle;

                    #endregion

                    // Excludes the invalid handle, the auto-filter row and group rows, so only a
                    // real data row can be edited. Without a focused data row the button does
                    // nothing.
                    if (e1 != GridControl.InvalidRowHandle && e1 != GridControl.AutoFilterRowHandle &&
                        gridView1.IsDataRow(e1))
                    {
                        #region strings

                        #region string Key

                        // Reads the hidden key and name columns through their display text; these
                        // two values identify the design.
                        string Key = Convert.ToString(gridView1.GetRowCellDisplayText(
                            gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));

                        #endregion

                        #region ReportName

                        string ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(
                            gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        #endregion

                        #endregion

                        #region StiUserReportDATA _clsData

                        // Re-reading the design from the database, rather than using the grid's
                        // possibly stale bytes, edits what is stored now. A null result means
                        // another user deleted the design since the grid was loaded.
                        StiUserReportDATA _clsData = m_StiUserReportDA.GetByReportName(Key, ReportName);

                        #endregion

                        if (_clsData == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();//آغاز بارگذاری اطلاعات در فرم
                            RefreshGrid();
                            // Returns from the whole click handler, not just from this case.
                            return;
                        }

                        #region try e1

                        StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                        try
                        {
                            // Loads the stored bytes into the report before the assemblies and
                            // data are registered, so the registration applies to the loaded
                            // design.
                            report.Load(_clsData.StiReportFileStream);
                            report.ReferencedAssemblies = new System.String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            InvoiceItemHavalehOut_DataSet dataSet = new InvoiceItemHavalehOut_DataSet();
                            dataSet.DataSetName = "جداول حواله خروج از انبار امانی";
                            report.RegData(dataSet);
                            report.Dictionary.Synchronize();
                            report.Design(true, this);
                            // The save question is asked here because DontAskSaveReport suppresses
                            // the designer's own prompt. Answering No discards the edits and
                            // leaves the grid as it was.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {

                                    // The temporary file takes the name of the design being
                                    // edited, so saving overwrites any leftover file with that
                                    // name.
                                    var path = Application.StartupPath + "\\Report\\" + ReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
                                    report.Save(path);
                                    _clsData.StiReportFileStream = File.ReadAllBytes(path);
                                    File.Delete(path);
                                    int Result = 0;
                                    // A nonzero Result means the update did not apply because
                                    // another user changed the record. The user is told to close
                                    // and reopen the form.
                                    m_StiUserReportDA.Update(_clsData, out Result);
                                    if (Result != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                                // The grid is reloaded after a Yes answer whether the save
                                // succeeded, failed or was rejected.
                                gridView1.ShowLoadingPanel();//آغاز بارگذاری اطلاعات در فرم
                                RefreshGrid();
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }

                        #endregion
                    }

                    break;

                #endregion

                #region 2

                case 2:
                    //Delete

                    #region int e1

                    e1 = gridView1.FocusedRowHandle;

                    #endregion

                    // The same row checks as in the edit case: only a focused data row can be
                    // deleted.
                    if (e1 != GridControl.InvalidRowHandle && e1 != GridControl.AutoFilterRowHandle &&
                        gridView1.IsDataRow(e1))
                    {
                        #region strings

                        #region string Key

                        string Key = Convert.ToString(gridView1.GetRowCellDisplayText(
                            gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));

                        #endregion

                        #region ReportName

                        string ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(
                            gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        #endregion

                        #endregion

                        // Checked once before asking, so the user is not asked to confirm deleting
                        // a design that is already gone.
                        if (m_StiUserReportDA.GetByReportName(Key, ReportName) == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();//آغاز بارگذاری اطلاعات در فرم
                            RefreshGrid();
                            return;
                        }
                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Checked again after the confirmation, because another user may
                            // delete the design while the question is still open.
                            if (m_StiUserReportDA.GetByReportName(Key, ReportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();//آغاز بارگذاری اطلاعات در فرم
                                RefreshGrid();
                                return;
                            }
                            m_StiUserReportDA.Delete(Key, ReportName);
                            gridView1.ShowLoadingPanel();//آغاز بارگذاری اطلاعات در فرم
                            RefreshGrid();
                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            var ds = new DataSet();
                            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                            dr["ReportKey"] = reportKey;
                            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                            var strDefault = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // If the machine's saved choice is the design just deleted, the lookup
                            // falls back to the first row, the default entry. For example, a saved
                            // choice "A.mrt" with "A.mrt" deleted selects the default entry, and
                            // EditValueChanged then stores it.
                            if (strDefault != "" && SafeFarsiStr(strDefault) != SafeFarsiStr(ReportName))
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strDefault);
                            else
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                        }
                    }

                    break;

                #endregion

                #region 3

                case 3:
                    //Import

                    #region string FolderPath

                    string FolderPath = Application.StartupPath + "\\Report";

                    #endregion

                    // A failure to create the folder is only reported; the file dialog still
                    // opens, starting from whatever folder Windows picks.
                    if (!Directory.Exists(FolderPath))
                    {
                        try
                        {
                            Directory.CreateDirectory(FolderPath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }
                    xtraOpenFileDialog1.InitialDirectory = FolderPath;
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;

                    // Only one .mrt file can be chosen, and it must already exist.
                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }
                        else if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }
                        StiUserReportDATA _clsData = new StiUserReportDATA();
                        _clsData.ReportKey = reportKey;
                        // Only the file name without its folder is stored, so importing two files
                        // with the same name from different folders gives two rows with the same
                        // ReportName.
                        _clsData.ReportName = xtraOpenFileDialog1.SafeFileName;
                        _clsData.UserId = HomePageForm.CurrentUser_Data.UserId;
                        var shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        _clsData.CreateDate = m_CommonDA.ShamsiToMiladi(shamsiDate);
                        _clsData.CreateTime = m_CommonDA.CurrentTimeLong();
                        _clsData.Description = Text;
                        var fileAddress = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // A read failure, such as a locked file, stops the import before any
                            // record is inserted.
                            _clsData.StiReportFileStream = File.ReadAllBytes(fileAddress);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }

                        //درج اطلاعات فایل انتخاب شده در بانک اطلاعاتی
                        if (m_StiUserReportDA.Insert(_clsData))
                        {
                            #region try import

                            //در صورت درج موفقیت آمیز فایل جدید در بانک اطلاعاتی ، اقدام به نمایش آن جهت طراحی می گردد
                            try
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport report = new StiReport();
                                // The designer opens the file on disk rather than the bytes just
                                // stored; both hold the same content at this point.
                                report.Load(xtraOpenFileDialog1.FileName);
                                report.Design(true, this);
                                // The inserted row is fetched again and its bytes are replaced
                                // with the designer's result, so edits made right after import are
                                // kept. The update's Result is not checked.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, _clsData.ReportName);
                                importedData.StiReportFileStream = report.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);
                                gridView1.ShowLoadingPanel();//آغاز بارگذاری اطلاعات در فرم
                                RefreshGrid();
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                var ds = new DataSet();
                                ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                var strDefault = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (strDefault != "")
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strDefault);
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }

                            #endregion

                        }
                    }

                    break;

                #endregion

                #region 4

                case 4:
                    //ChacgeToDefault
                    string defaultFile = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    string destinationFile = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    var dstDirInfo = Application.StartupPath + "\\Report";
                    if (File.Exists(defaultFile))
                    {
                        try
                        {
                            // Only when this code creates the Report folder does it grant the
                            // built-in Users group full control, inherited by the files and
                            // subfolders created inside it.
                            if (!Directory.Exists(dstDirInfo))
                            {
                                Directory.CreateDirectory(dstDirInfo);
                                // Get a DirectorySecurity object that represents the 
                                // current security settings.
                                var account = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                var dSecurity = Directory.GetAccessControl(dstDirInfo);
                                var fileSystemAccessRule = new FileSystemAccessRule(account,
                                    FileSystemRights.FullControl,
                                    InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                                    PropagationFlags.None, AccessControlType.Allow);
                                dSecurity.AddAccessRule(fileSystemAccessRule);
                                Directory.SetAccessControl(dstDirInfo, dSecurity);
                            }

                            // The overwrite flag replaces an earlier copy of the same template, so
                            // the copy always starts from the shipped file.
                            File.Copy(defaultFile, destinationFile, true);
                            // The new design's name is asked only after the copy is made;
                            // cancelling this dialog skips the designer and the insert.
                            using (var frm = new RequsetStiReportFileNameForm(reportKey))
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                #region try export

                                try
                                {
                                    StiDesigner.DontAskSaveReport = true;
                                    StiReport report = new StiReport();
                                    report.Load(destinationFile);
                                    report.ReferencedAssemblies = new System.String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                    InvoiceItemHavalehOut_DataSet dataSet = new InvoiceItemHavalehOut_DataSet();
                                    dataSet.DataSetName = "جداول حواله خروج از انبار امانی";
                                    report.RegData(dataSet);
                                    report.Dictionary.Synchronize();
                                    report.Design(true, this);

                                    if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {

                                        // The template copy is deleted before the design is saved
                                        // under the new name, so the Report folder keeps neither
                                        // file once the bytes are read.
                                        File.Delete(destinationFile);

                                        StiUserReportDATA _clsData = new StiUserReportDATA();
                                        _clsData.ReportKey = reportKey;
                                        _clsData.ReportName = frm.myReportFileName;
                                        _clsData.UserId = HomePageForm.CurrentUser_Data.UserId;
                                        var shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        _clsData.CreateDate = m_CommonDA.ShamsiToMiladi(shamsiDate);
                                        _clsData.CreateTime = m_CommonDA.CurrentTimeLong();
                                        _clsData.Description = Text;

                                        // No CreateDirectory is needed here for a plain name,
                                        // because the Report folder was ensured above.
                                        var path = Application.StartupPath + "\\Report\\" + frm.myReportFileName;
                                        report.Save(path);
                                        _clsData.StiReportFileStream = File.ReadAllBytes(path);
                                        File.Delete(path);
                                        if (m_StiUserReportDA.Insert(_clsData))
                                        {
                                            gridView1.ShowLoadingPanel();//آغاز بارگذاری اطلاعات در فرم
                                            RefreshGrid();
                                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                                            var ds = new DataSet();
                                            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                            DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                                            dr["ReportKey"] = reportKey;
                                            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                            var strDefault = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                            if (strDefault != "")
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strDefault);
                                            else
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }

                                #endregion 
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        // Without a shipped template for this report key the user is told so and
                        // nothing else happens.
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                    break;

                #endregion

                #region 5

                case 5:
                    //Print
                    gridView1.ShowRibbonPrintPreview();
                    break;

                #endregion

                #region 6

                // Restore deletes both layout files and closes the form; the next time the form
                // opens, it uses the designer's size, position and grid layout.
                case 6:
                    //Restore
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "",
                             MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                             DialogResult.Yes)
                        try
                        {
                            // File.Delete does not fail when the file itself is absent, so
                            // restoring twice in a row is harmless.
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete( mListLayout);
                            _RestoreFormClick = true;
                            // _RestoreFormClick must be set before Close, because FormClosed runs
                            // during Close and reads it.
                            Close();
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    break;
                    #endregion
            }

            #endregion
        }

        /// <summary>
        /// Saves the grid layout and the window bounds for the next opening, except when the
        /// restore button closed the form.
        /// </summary>
        private void InvoiceItemHavalehOut_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // RestoreBounds gives the normal-state rectangle when the form is minimized or
                // maximized, so a window closed while maximized reopens at its earlier normal size
                // rather than full screen.
                System.Drawing.Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                base.CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Columns are rebuilt from the bound table each time the popup opens, and every column
        /// except the design name is hidden again. The default entry, which has only key and name,
        /// therefore shows like any other row.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            var lookUp = sender as LookUpEdit;
            if (lookUp != null)
            {
                lookUp.Properties.PopulateColumns();
                lookUp.Properties.Columns["ReportKey"].Visible = false;
                lookUp.Properties.Columns["StiReportFileStream"].Visible = false;
                lookUp.Properties.Columns["CreateDate"].Visible = false;
                lookUp.Properties.Columns["CreateTime"].Visible = false;
                lookUp.Properties.Columns["Description"].Visible = false;
                lookUp.Properties.Columns["UserName"].Visible = false;
                lookUp.Properties.Columns["ReportName"].Caption = "نام گزارش";

            }
        }

        /// <summary>
        /// Every change, whether made by the user or by the code setting EditValue, is written to
        /// the machine setting. The next opening, the delete fallback and any code reading this
        /// setting all see it.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Disposes the form's component container when the form is disposed, then lets the base
        /// form release its own resources.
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
        /// Configures fonts and sizes of the inherited controls and wires all event handlers used
        /// above. The grid is set read-only, so the buttons are the only way to change data. The
        /// BeginInit/EndInit and layout suspension pairs batch these changes until all are applied.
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
            groupControl_UserReport.Size = new System.Drawing.Size(928, 371);
            groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridControl1.Size = new System.Drawing.Size(924, 324);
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
            panelControl_Bottom.Location = new System.Drawing.Point(0, 371);
            panelControl_Bottom.Size = new System.Drawing.Size(928, 81);
            // 
            // lookUpEdit_ActiveReport
            // 
            lookUpEdit_ActiveReport.Location = new System.Drawing.Point(466, 23);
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
            labelControl_ActiveReport.Location = new System.Drawing.Point(745, 27);
            // 
            // InvoiceItemHavalehOut_stiUserReportForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(928, 452);
            Name = "InvoiceItemHavalehOut_stiUserReportForm";
            Text = "InvoiceItemHavalehOut_stiUserReportForm";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(InvoiceItemHavalehOut_stiUserReportForm_FormClosed);
            Load += new System.EventHandler(InvoiceItemHavalehOut_stiUserReportForm_Load);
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
