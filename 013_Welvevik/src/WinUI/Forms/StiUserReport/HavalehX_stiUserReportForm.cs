/*
 * Lists, creates, edits, imports, restores and deletes user-designed Stimulsoft report layouts
 * stored as byte arrays under one report key, and remembers which layout each machine uses. The
 * constructor and every change that adds or removes a record refresh the grid through RefreshGrid
 * and then rebuild the lookup, whose first row is always a synthetic default-design entry.
 * Designing a layout means saving the report to a temporary file under the Report folder beside
 * the executable, reading its bytes into the record, and deleting the file. The grid layout and
 * window bounds are saved per user when the form closes and read back when it loads.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Report-design form for one report key; the selected lookup entry is stored per machine and
    /// the grid rows mirror the stored records for that key.
    /// </summary>
    public class HavalehX_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Used only for the date and time stamped on newly created records.
        /// </summary>
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Reads, inserts, updates and deletes the stored report records; every query here is
        /// filtered by reportKey or by a key read from a grid row.
        /// </summary>
        private Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Per-machine string settings, addressed by the lower-cased trimmed host name plus a
        /// setting name.
        /// </summary>
        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set once in the constructor and used to filter records, to name settings and to find the
        /// restore template file.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Field initializers run before the constructor body, so HomePageForm.CurrentUser_Data
        /// must already be set when this form is created; each user gets a separate grid layout
        /// file.
        /// </summary>
        readonly string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + $@"\HavalehX_stiUserReportFormGridView{HomePageForm.CurrentUser_Data.UserId}.xml";
        /// <summary>
        /// Holds the window bounds written by CreateToXML on close and read by ReadFromXML on load,
        /// also per user.
        /// </summary>
        readonly string mListLayout = SplashForm.mySaveLayoutPath + $@"\HavalehX_stiUserReportFormLayout{HomePageForm.CurrentUser_Data.UserId}.xml";
        /// <summary>
        /// Set only by the reset button, just before Close, so FormClosed does not write back the
        /// layout files that reset has just deleted.
        /// </summary>
        bool _RestoreFormClick;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the form for one report key, starts the asynchronous grid load, then
        /// synchronously loads the same records again to fill the active-report lookup.
        /// </summary>
        public HavalehX_stiUserReportForm(string ReportKey)
        {
            InitializeComponent();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
            this.reportKey = ReportKey;
            this.Text = "طراحی گزارش توسط کاربر - رسید انبار فاکتور برگشت از خرید";
            // RefreshGrid hides this panel once its background read finishes, so each call to
            // RefreshGrid in this form is preceded by this line.
            this.gridView1.ShowLoadingPanel();
            // RefreshGrid is async void and returns at its first await, so the lookup code below
            // runs before the grid has its data.
            RefreshGrid();
            System.Data.DataSet dsReports = new System.Data.DataSet();
            // The new DataSet is replaced at once by the one the query returns.
            dsReports = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table the lookup stays unbound and no default is chosen or written back.
            if (dsReports.Tables["stiUserReportDT"] == null) return;

            // The extra row at index 0 carries only ReportKey and ReportName and has no stored
            // record behind it; the other lookups rebuilt in this form use the same row.
            System.Data.DataRow drRp = dsReports.Tables["stiUserReportDT"].NewRow();
            drRp["ReportKey"] = reportKey;
            drRp["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            dsReports.Tables["stiUserReportDT"].Rows.InsertAt(drRp, 0);

            // ValueMember is ReportName, so the lookup's EditValue is the report name and names
            // are what get stored as the machine default.
            this.lookUpEdit_ActiveReport.Properties.DataSource = dsReports.Tables["stiUserReportDT"];
            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // An empty result means no default has been stored for this machine and report key.
            string _CurrentReportName = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // Assigning EditValue raises EditValueChanged, which writes the chosen name back to
            // the machine setting, so even the fallback to the default-design row ends up stored.
            if (_CurrentReportName != "")
            {
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_CurrentReportName);
            }
            else
            {
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsReports.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }

        }

        /// <summary>
        /// Reads the records on a worker thread, then binds them to the grid, hides the internal
        /// columns, sets captions and applies any saved layout.
        /// </summary>
        private async void RefreshGrid()
        {
            
            // The caption shows the title set in the constructor.
            this.gridView1.ViewCaption = this.Text;
            // Only the database read runs off the UI thread; the code after the await continues on
            // the UI thread, so it may touch the controls.
            var dataSetResults = await (System.Threading.Tasks.Task.Run(() =>
            {
                return GetData();
            }));
            // Hidden before the table check, so a failed read does not leave the loading panel on
            // screen.
            this.gridView1.HideLoadingPanel();
            // A failed read has already shown its message and leaves no table.
            if (dataSetResults.Tables["stiUserReportDT"] == null)
                return;
            // Binding replaces the grid's previous data source each time this runs after an
            // insert, update or delete.
            this.gridControl1.DataSource = dataSetResults.Tables["stiUserReportDT"];
            // ForceInitialize makes the grid create its columns now, so the lookups by column name
            // below find them.
            gridControl1.ForceInitialize();
            // The key and the raw file bytes are kept out of view and cannot be shown or filtered
            // by the user.
            this.gridView1.Columns["ReportKey"].Visible = false;
            this.gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["StiReportFileStream"].Visible = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // These column names must match the table returned by FindAllstiUserReport; a name the
            // grid does not have would throw here, outside the try below.
            this.gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            this.gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            this.gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            this.gridView1.Columns["Description"].Caption = "توضیحات";
            this.gridView1.Columns["UserName"].Caption = "نام کاربر";

            try
            {
                // The saved layout is restored after the column setup, so whatever it stores is
                // applied on top of the settings above.
                if (File.Exists(this.SavedGridViewLayoutFileName))
                {
                    this.gridControl1.MainView.RestoreLayoutFromXml(this.SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs on the thread-pool thread started by RefreshGrid, so it must not touch any control.
        /// </summary>
        private System.Data.DataSet GetData()
        {
            return this.m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }


        /// <summary>
        /// Puts the form back at the bounds saved on the last close and applies the TopMost kit
        /// option.
        /// </summary>
        private void HavalehX_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int lLeft = 0, lTop = 0, lHeight = 0, lWidth = 0;
            // The out values stay at zero when nothing is read, which the size check below treats
            // as no saved bounds.
            ReadFromXML(this.mListLayout, out lLeft, out lTop, out lHeight, out lWidth);
            // Only a positive height and width are applied, so the designer size stays when the
            // file is missing or was deleted by a reset.
            if (lHeight > 0 && lWidth > 0)
            {
                // A saved position of, for example, -8 is applied as 0.
                this.Left = lLeft < 0 ? 0 : lLeft; //////////////تنظیم فرم در هنگام اجرای برنامه در محل مناسب  
                this.Top = lTop < 0 ? 0 : lTop; //////////////تنظیم فرم در هنگام اجرای برنامه در محل مناسب  
                this.Height = lHeight;
                this.Width = lWidth;
            }

            // The form is kept on top only when "TopMost" is found in the kit string at an index
            // greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Dispatches the group control's custom buttons by the integer in each button's Tag: 0
        /// design new, 1 edit, 2 delete, 3 import, 4 restore template, 5 print preview, 6 reset
        /// layout.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Convert.ToInt32 throws on a Tag that is not numeric; any number outside 0 to 6 falls
            // to default and does nothing.
            int i = Convert.ToInt32(e.Button.Properties.Tag);

            switch (i)
            {
                // New design: asks for a file name, opens the designer on an empty report bound to
                // the HavalehX tables, and inserts the result as a new record.
                case 0:
                    //طراحی گزارش 
                    using (RequsetStiReportFileNameForm requestForm = new RequsetStiReportFileNameForm(this.reportKey))
                    if (requestForm.ShowDialog() == DialogResult.OK)
                    {
                        // This static setting applies to every Stimulsoft designer opened in the
                        // process, not only this report.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport mStiReport = new Stimulsoft.Report.StiReport();
                        // Assemblies the report's compiled code may reference; the same list is
                        // set before designing in the edit and restore cases.
                        mStiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                        // A fresh typed DataSet supplies only the table structure the designer
                        // shows; no rows are loaded into it here.
                        stiDataSet.HavalehX_DataSet ds = new stiDataSet.HavalehX_DataSet();
                        ds.DataSetName = "جداول رسید انبار فاکتور برگشت از خرید";
                        // Without the ProductSerial kit option, the product serial table is
                        // removed before registering, so it does not appear in the designer
                        // dictionary.
                        if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
                        {
                            string tableName = "اطلاعات سریال کالا";

                            // CanRemove guards the Remove call, which throws for a table that
                            // relations or constraints still refer to; in that case the table
                            // stays.
                            if (
                               ds.Tables.Contains(tableName)
                               && ds.Tables.CanRemove(ds.Tables[tableName])
                               )
                            {
                                ds.Tables.Remove(tableName);
                            }
                        }

                        // The data must be registered before Synchronize, which builds the report
                        // dictionary from it.
                        mStiReport.RegData(ds);
                        mStiReport.Compile();
                        mStiReport.Render();
                        mStiReport.Dictionary.Synchronize();

                        // Once Design returns, whatever the report then holds is saved below;
                        // there is no save prompt on this path.
                        mStiReport.Design(true, this);

                        // The record is built only after the designer returns, using the name
                        // chosen in the request dialog.
                        MODEL.DATA.StiUserReportDATA objReport = new MODEL.DATA.StiUserReportDATA();
                        objReport.ReportKey = reportKey;
                        objReport.ReportName = requestForm.myReportFileName;
                        objReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // Today's date is converted to the Shamsi calendar and back, so CreateDate
                        // comes from that round trip rather than directly from DateTime.Now.
                        string _CurrentShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        objReport.CreateDate = m_CommonDA.ShamsiToMiladi(_CurrentShamsiDate);
                        objReport.CreateTime = m_CommonDA.CurrentTimeLong();
                        objReport.Description = this.Text;//توضیحات
                        try
                        {
                            // The file is only a temporary carrier to get the report's bytes; the
                            // bytes read back are what is stored and the file is deleted right
                            // after.
                            System.IO.Directory.CreateDirectory(Application.StartupPath + "\\Report");
                            mStiReport.Save(Application.StartupPath + "\\Report\\" + requestForm.myReportFileName);
                            objReport.StiReportFileStream = System.IO.File.ReadAllBytes(Application.StartupPath + "\\Report\\" + requestForm.myReportFileName);

                            // If saving, reading or deleting throws, the catch shows the message
                            // and no record is inserted.
                            System.IO.File.Delete(Application.StartupPath + "\\Report\\" + requestForm.myReportFileName);

                            // The grid and lookup are refreshed only when Insert returns true; a
                            // false result does nothing visible.
                            if (m_StiUserReportDA.Insert(objReport))
                            {
                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                // The lookup is unbound before rebinding; the same rebuild runs
                                // after delete, import and restore.
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;

                                System.Data.DataSet dsReports = new System.Data.DataSet();
                                dsReports = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                // Unlike the constructor, this rebuild does not check that the
                                // table exists before using it; an exception here is caught and
                                // shown by the catch below.
                                System.Data.DataRow drRp = dsReports.Tables["stiUserReportDT"].NewRow();
                                drRp["ReportKey"] = reportKey;
                                drRp["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dsReports.Tables["stiUserReportDT"].Rows.InsertAt(drRp, 0);

                                this.lookUpEdit_ActiveReport.Properties.DataSource = dsReports.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                // The stored machine default is reapplied; if it is empty the
                                // default-design row is selected and written back through
                                // EditValueChanged.
                                string _CurrentReportName = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (_CurrentReportName != "")
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_CurrentReportName);
                                }
                                else
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsReports.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                        catch (Exception ex1)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex1.Message);
                        }
                    }

                    break;
                // Edit: loads the focused record's stored bytes into the designer and, when the
                // user confirms, saves them back with a conflict check.
                case 1:
                    //ویرایش گزارش
                    int rowHandle1 = this.gridView1.FocusedRowHandle;
                    // Both special negative row handles are excluded, and IsDataRow below also
                    // rules out group and other non-data rows.
                    if (rowHandle1 != System.Int32.MinValue && rowHandle1 != -2147483646)
                    {
                        if (this.gridView1.IsDataRow(rowHandle1))//انتخاب سطر داده
                        {
                            // Key and name are taken from the grid's display text, so the record
                            // is found again by the values the user sees in the row.
                            string _ReportKey = System.Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                            string _ReportName = System.Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));

                            // Fetched again from the database because the grid may be stale; a
                            // null result means the record no longer exists.
                            MODEL.DATA.StiUserReportDATA objReport = this.m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName);
                            if (objReport == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                // Return leaves the whole handler after the grid refresh.
                                return;
                            }

                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            Stimulsoft.Report.StiReport mStiReport = new Stimulsoft.Report.StiReport();
                            try
                            {
                                // Loading from the stored bytes happens inside the try, so a
                                // corrupt record only shows an error message.
                                mStiReport.Load(objReport.StiReportFileStream);

                                mStiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                stiDataSet.HavalehX_DataSet ds = new stiDataSet.HavalehX_DataSet();
                                ds.DataSetName = "جداول رسید انبار فاکتور برگشت از خرید";
                                if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
                                {
                                    string tableName = "اطلاعات سریال کالا";

                                    if (
                                       ds.Tables.Contains(tableName)
                                       && ds.Tables.CanRemove(ds.Tables[tableName])
                                       )
                                    {
                                        ds.Tables.Remove(tableName);
                                    }
                                }

                                mStiReport.RegData(ds);
                                // Unlike the new-design case, the report is neither compiled nor
                                // rendered before the designer opens.
                                mStiReport.Dictionary.Synchronize();
                                mStiReport.Design(true, this);
                                // The edited report is saved only when the user answers Yes; No
                                // discards the changes and leaves the grid unrefreshed.
                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    try
                                    {
                                        // The temporary file is named after the report, and its
                                        // bytes replace those in the fetched record before it is
                                        // deleted.
                                        System.IO.Directory.CreateDirectory(Application.StartupPath + "\\Report");
                                        mStiReport.Save(Application.StartupPath + "\\Report\\" + _ReportName);
                                        objReport.StiReportFileStream = System.IO.File.ReadAllBytes(Application.StartupPath + "\\Report\\" + _ReportName);

                                        System.IO.File.Delete(Application.StartupPath + "\\Report\\" + _ReportName);
                                        
                                        int count = 0;
                                        // Update reports through count; any value other than zero
                                        // is shown as a change made by another user.
                                        this.m_StiUserReportDA.Update(objReport, out count);
                                        if (count != 0)
                                        {
                                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");

                                        }
                                    }
                                    catch (Exception ex1)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(ex1.Message);
                                    }

                                    // Runs after the save attempt whether it succeeded or failed,
                                    // so the grid reloads from the database either way.
                                    this.gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                }
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;

                // Delete: after confirmation removes the focused record and rebuilds the lookup,
                // dropping the machine default when it pointed at the deleted report.
                case 2:
                    //حذف
                    int rowHandle2 = this.gridView1.FocusedRowHandle;
                    if (rowHandle2 != System.Int32.MinValue && rowHandle2 != -2147483646)
                    {
                        if (this.gridView1.IsDataRow(rowHandle2))//انتخاب سطر داده
                        {
                            string _ReportKey = System.Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                            string _ReportName = System.Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));

                            // The first fetch only checks that the record still exists before
                            // asking the user.
                            MODEL.DATA.StiUserReportDATA objReport = this.m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName);
                            if (objReport == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                // Fetched again after the dialog, because another user may have
                                // deleted it while the question was open.
                                objReport = this.m_StiUserReportDA.GetByReportName(_ReportKey, _ReportName);
                                if (objReport == null)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    this.gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }

                                // Deletion is by key and name, the same pair used for every lookup
                                // in this form.
                                this.m_StiUserReportDA.Delete(_ReportKey, _ReportName);

                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;

                                System.Data.DataSet dsReports = new System.Data.DataSet();
                                dsReports = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                System.Data.DataRow drRp = dsReports.Tables["stiUserReportDT"].NewRow();
                                drRp["ReportKey"] = reportKey;
                                drRp["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dsReports.Tables["stiUserReportDT"].Rows.InsertAt(drRp, 0);

                                this.lookUpEdit_ActiveReport.Properties.DataSource = dsReports.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string _CurrentReportName = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                // The stored default is kept only when it is set and differs from
                                // the deleted name; otherwise row 0, the default-design entry,
                                // becomes the selection and is written back as the new default.
                                if (_CurrentReportName != "" && SafeFarsiStr(_CurrentReportName) != SafeFarsiStr(_ReportName))
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_CurrentReportName);
                                }
                                else
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsReports.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }

                            }
                        }
                    }
                    break;

                // Import: stores a chosen .mrt file as a new record, opens it in the designer,
                // then replaces the stored bytes with the designer's result.
                case 3:
                    //بارگزاری یا آپلود فایل گزارش
                    // check and prepare folder
                    string _ReportFolder1 = Application.StartupPath + "\\Report";
                    // A failure to create the folder is only reported; the open-file dialog is
                    // still shown.
                    if (!Directory.Exists(_ReportFolder1))
                    {
                        try
                        {
                            System.IO.Directory.CreateDirectory(_ReportFolder1);
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                        }
                    }

                    // These dialog settings are reapplied on every import, so nothing set by an
                    // earlier use carries over.
                    this.xtraOpenFileDialog1.InitialDirectory = _ReportFolder1;
                    this.xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    this.xtraOpenFileDialog1.FileName = "";
                    this.xtraOpenFileDialog1.CheckFileExists = true;
                    this.xtraOpenFileDialog1.ValidateNames = true;
                    this.xtraOpenFileDialog1.RestoreDirectory = true;
                    this.xtraOpenFileDialog1.Multiselect = false;

                    // Only the OK result continues; a cancelled dialog leaves everything
                    // unchanged.
                    if (this.xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        if (this.xtraOpenFileDialog1.SafeFileName == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }
                        // Names longer than 50 characters are refused, and nothing is imported; the
                        // form stays open.
                        if (this.xtraOpenFileDialog1.SafeFileName.Length > 50)//طول نام گزارش
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }


                        MODEL.DATA.StiUserReportDATA objReport = new MODEL.DATA.StiUserReportDATA();
                        objReport.ReportKey = reportKey;
                        // The record is named by the file name without its folder, the same name
                        // checked for length above.
                        objReport.ReportName = this.xtraOpenFileDialog1.SafeFileName;
                        objReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string _CurrentShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        objReport.CreateDate = m_CommonDA.ShamsiToMiladi(_CurrentShamsiDate);
                        objReport.CreateTime = m_CommonDA.CurrentTimeLong();
                        objReport.Description = this.Text;//توضیحات
                        // FileName is the full path, used to read the bytes and later to load the
                        // report into the designer.
                        String _FileName = this.xtraOpenFileDialog1.FileName;
                        try
                        {
                            // A read failure stops the import before anything is inserted.
                            objReport.StiReportFileStream = System.IO.File.ReadAllBytes(_FileName);
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        // Nothing else runs unless Insert returns true.
                        if (m_StiUserReportDA.Insert(objReport))
                        {
                            try
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport mStiReport = new Stimulsoft.Report.StiReport();
                                // The report is loaded from the original file, not from the
                                // inserted bytes, and no typed DataSet is registered before
                                // designing.
                                mStiReport.Load(this.xtraOpenFileDialog1.FileName);
                                mStiReport.Design(true, this);
                                // The record just inserted is fetched by the current form's key
                                // and the imported name so its bytes can be overwritten.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, objReport.ReportName);
                                importedData.StiReportFileStream = mStiReport.SaveToByteArray();
                                int importBusy;
                                // The update count is not checked here, so the conflict message
                                // shown after an edit does not appear on import.
                                m_StiUserReportDA.Update(importedData, out importBusy);

                                // Refresh and lookup rebuild run only when the designer and update
                                // steps above succeed.
                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;

                                System.Data.DataSet dsReports = new System.Data.DataSet();
                                dsReports = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                System.Data.DataRow drRp = dsReports.Tables["stiUserReportDT"].NewRow();
                                drRp["ReportKey"] = reportKey;
                                drRp["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dsReports.Tables["stiUserReportDT"].Rows.InsertAt(drRp, 0);

                                this.lookUpEdit_ActiveReport.Properties.DataSource = dsReports.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string _CurrentReportName = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (_CurrentReportName != "")
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_CurrentReportName);
                                }
                                else
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsReports.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }

                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;

                // Restore template: copies the shipped template for this report key into the
                // Report folder, lets the user design from it, and stores the result as a new
                // record.
                case 4:
                    //بازیابی فایل گزارش پیش فرض		
                                        
                    string _mrtFilePathRestore = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    // The working copy is named by the report key and overwrites any earlier copy
                    // there.
                    string _mrtFilePathPreview = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";

                    string _ReportFolder2 = Application.StartupPath + "\\Report";
                    // Without the template in the ReportNULL folder only a message is shown and
                    // the handler returns.
                    if (File.Exists(_mrtFilePathRestore))
                    {
                        try
                        {
                            // check and prepare folder
                            if (!Directory.Exists(_ReportFolder2))
                            {
                                // Access rules are added only when this step creates the folder;
                                // an existing folder keeps its permissions.
                                System.IO.Directory.CreateDirectory(_ReportFolder2);

                                // Built-in Users get full control, inherited by subfolders and
                                // files created later in the folder.
                                var sid = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                    

                                    var dirInfo = Directory.GetAccessControl(_ReportFolder2);
                                    var accessRule = new FileSystemAccessRule(sid,
                                                                              FileSystemRights.FullControl,
                                                                              InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                                                                              PropagationFlags.None,
                                                                              AccessControlType.Allow);

                                    dirInfo.AddAccessRule(accessRule);
                                    Directory.SetAccessControl(_ReportFolder2, dirInfo);


                            }

                            // Copy overwrites the working copy, so each restore starts again from
                            // the shipped template.
                            System.IO.File.Copy(_mrtFilePathRestore, _mrtFilePathPreview, true);

                            // Cancelling the name dialog ends here and leaves the working copy in
                            // the Report folder.
                            using (RequsetStiReportFileNameForm requestForm2 = new RequsetStiReportFileNameForm(this.reportKey))
                            if (requestForm2.ShowDialog() == DialogResult.OK)
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport mStiReport = new Stimulsoft.Report.StiReport();
                                mStiReport.Load(_mrtFilePathPreview);
                                mStiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                stiDataSet.HavalehX_DataSet ds = new stiDataSet.HavalehX_DataSet();
                                ds.DataSetName = "جداول رسید انبار فاکتور برگشت از خرید";
                                if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
                                {
                                    string tableName = "اطلاعات سریال کالا";

                                    if (
                                       ds.Tables.Contains(tableName)
                                       && ds.Tables.CanRemove(ds.Tables[tableName])
                                       )
                                    {
                                        ds.Tables.Remove(tableName);
                                    }
                                }

                                // The template is bound to the same typed tables, with the serial
                                // table removed under the same kit rule as in the other cases.
                                mStiReport.RegData(ds);
                                mStiReport.Dictionary.Synchronize();
                                mStiReport.Design(true, this);

                                // Answering No keeps nothing: no record is inserted and the
                                // working copy stays on disk.
                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // The working copy is removed once the user chooses to save;
                                    // the designed report is then written under the chosen name
                                    // instead.
                                    System.IO.File.Delete(_mrtFilePathPreview);

                                    MODEL.DATA.StiUserReportDATA objReport = new MODEL.DATA.StiUserReportDATA();
                                    objReport.ReportKey = reportKey;
                                    objReport.ReportName = requestForm2.myReportFileName;
                                    objReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string _CurrentShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    objReport.CreateDate = m_CommonDA.ShamsiToMiladi(_CurrentShamsiDate);
                                    objReport.CreateTime = m_CommonDA.CurrentTimeLong();
                                    objReport.Description = this.Text;//توضیحات
                                    // As in the new-design case, this file exists only long enough
                                    // to read its bytes into the record.
                                    string _NewReportFileName = Application.StartupPath + "\\Report\\" + requestForm2.myReportFileName;
                                    mStiReport.Save(_NewReportFileName);
                                    objReport.StiReportFileStream = System.IO.File.ReadAllBytes(_NewReportFileName);

                                    System.IO.File.Delete(_NewReportFileName);

                                    // The grid and lookup change only when the insert succeeds;
                                    // any exception up to here is shown by the catch below.
                                    if (m_StiUserReportDA.Insert(objReport))
                                    {
                                        this.gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        this.lookUpEdit_ActiveReport.Properties.DataSource = null;

                                        System.Data.DataSet dsReports = new System.Data.DataSet();
                                        dsReports = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                        System.Data.DataRow drRp = dsReports.Tables["stiUserReportDT"].NewRow();
                                        drRp["ReportKey"] = reportKey;
                                        drRp["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        dsReports.Tables["stiUserReportDT"].Rows.InsertAt(drRp, 0);

                                        this.lookUpEdit_ActiveReport.Properties.DataSource = dsReports.Tables["stiUserReportDT"];
                                        this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        string _CurrentReportName = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (_CurrentReportName != "")
                                        {
                                            this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_CurrentReportName);
                                        }
                                        else
                                        {
                                            this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsReports.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                    break;

                case 5:
                    // Opens the DevExpress ribbon print preview of the grid as it is currently
                    // shown.
                    gridView1.ShowRibbonPrintPreview();
                    break;



                // Reset: after confirmation deletes both saved layout files for this user and
                // closes the form so the next open starts from the designer defaults.
                case 6:
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // File.Delete does not throw when the file is absent, so a missing
                            // layout file does not block the reset.
                            System.IO.File.Delete(this.SavedGridViewLayoutFileName);
                            System.IO.File.Delete(this.mListLayout);
                            // Set only after both deletes succeed; if one throws, the form stays
                            // open and will save its layout again on close.
                            _RestoreFormClick = true;
                            // FormClosed sees the flag and skips saving, so the deleted files are
                            // not recreated.
                            this.Close();
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }


                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Saves the grid layout and window bounds for the next ReadFromXML and
        /// RestoreLayoutFromXml, except right after a reset.
        /// </summary>
        private void HavalehX_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
            {
                return;
            }

            ///////////////////////////////////////////// تنظیم فرم در هنگام بستن فرم
            try
            {
                // Any failure in saving is shown as a message and does not stop the close.
                this.gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);
                // RestoreBounds is used when the form is minimized or maximized, so the normal
                // window size and position are what get saved.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // Arguments go in the order X, Y, Height, Width, matching the out parameters
                // ReadFromXML fills on load.
                CreateToXML(this.mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }

        }

        /// <summary>
        /// Rebuilds the popup columns each time the list opens, leaving only the report name
        /// visible.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit l = sender as DevExpress.XtraEditors.LookUpEdit;
            if (l != null)
            {
                // PopulateColumns regenerates every column from the current data source, so the
                // hiding below must be repeated on each popup.
                l.Properties.PopulateColumns();
                // These names must exist in the bound table; the synthetic default row leaves them
                // empty rather than removing them.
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
        /// Stores the selected name as this machine's default for the report key; it also runs when
        /// code assigns EditValue, which is how the constructor and rebuilds persist a fallback
        /// choice.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null EditValue into an empty string, the same value the
            // readers treat as no stored default.
            this.m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(this.lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Disposes the components container when disposing, then lets the base form release its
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
        /// Sets fonts, sizes and locations of the inherited controls and wires the button, lookup,
        /// load and close events to the handlers above.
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(1067, 453);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Size = new System.Drawing.Size(1063, 406);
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
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 453);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1067, 81);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(605, 23);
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(884, 27);
            // 
            // HavalehX_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 534);
            this.Name = "HavalehX_stiUserReportForm";
            this.Text = "HavalehX_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HavalehX_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.HavalehX_stiUserReportForm_Load);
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
