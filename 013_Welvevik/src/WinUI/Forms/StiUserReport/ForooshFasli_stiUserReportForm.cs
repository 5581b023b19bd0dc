/*
 * Shows the saved user report layouts for one report key, and lets the user add, edit, delete,
 * import or create layouts from a template in the Stimulsoft designer. Each layout is saved as an
 * .mrt file, read back as bytes and stored through StiUserReportDA; the file itself is then
 * deleted. After each change the grid and the active-report lookup are rebuilt from a fresh query.
 * The lookup's selection is stored per machine through MyPcDefaultDA and read back when the lookup
 * is rebuilt. Grid layout and window bounds are saved per user on close and restored on load and
 * refresh, unless the user chose to restore defaults.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class ForooshFasli_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// The data-access helpers are created once in the constructor and used by every handler:
        /// the common helper for dates and times, the report helper for stored layouts, and the
        /// per-machine helper for the remembered default name.
        /// </summary>
        private readonly CommonDA m_CommonDA;
        private readonly StiUserReportDA m_StiUserReportDA;
        private readonly MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Set once from the constructor argument. It scopes every query, insert and delete to one
        /// report, and its value also names the template file used when a new report is built from
        /// scratch.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the restore-defaults button just before Close. FormClosed checks it and then
        /// skips saving, so the layout files that were just deleted are not written again.
        /// </summary>
        bool _RestoreFormClick = false;

        /// <summary>
        /// Field initializers run before the constructor body, so HomePageForm.CurrentUser_Data
        /// must already be set when the form is built. For UserId 5 the name ends in
        /// "ForooshFasli_stiUserReportFormGridView5.xml", so each user keeps a separate grid
        /// layout.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\ForooshFasli_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Window position and size file for the same user. It is read by ReadFromXML in Load and
        /// written by CreateToXML in FormClosed.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + @"\ForooshFasli_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Stores ReportKey before RefreshGrid is called, because GetData reads reportKey on a
        /// worker thread. RefreshGrid returns at its first await, so the lookup below is filled
        /// while the grid is still loading.
        /// </summary>
        public ForooshFasli_stiUserReportForm(string ReportKey)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            this.Text = "طراحی گزارش توسط کاربر - فروش فصلی";

            // The loading panel is hidden by RefreshGrid once its data arrives, so every call to
            // RefreshGrid in this form is preceded by this line.
            this.gridView1.ShowLoadingPanel();
            RefreshGrid();

            // The lookup is filled from its own synchronous query, separate from the grid's
            // background query, so it does not depend on when RefreshGrid finishes.
            DataSet TempDS = new DataSet();
            TempDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // When the table is missing, the constructor returns here and the lookup is left
            // unbound, with no data source and no selection.
            if (TempDS.Tables["stiUserReportDT"] == null) return;

            // A placeholder row holding only ReportKey and ReportName is inserted at index 0, so
            // the list always has a first entry that does not match any stored layout. The other
            // columns stay at their defaults.
            System.Data.DataRow dr = TempDS.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            TempDS.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
            this.lookUpEdit_ActiveReport.Properties.DataSource = TempDS.Tables["stiUserReportDT"];
            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Value and display both use ReportName, so EditValue holds a report name string
            // rather than a key or row. The stored per-machine default is compared by name for the
            // same reason.
            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The setting is keyed by the lower-cased, trimmed host name plus reportKey +
            // "_RepDefaultName", so each computer remembers its own choice for each report.
            string RepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // A non-empty stored name is selected. Otherwise row 0, the placeholder, is selected.
            // Setting EditValue here raises EditValueChanged, which writes the chosen name back to
            // the per-machine setting.
            if (RepDefaultName != "")
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
            else
                this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(TempDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }

        /// <summary>
        /// Called after every add, edit, delete and import, and when a file is found missing. The
        /// query runs on the thread pool, and the code after the await runs back on the UI thread,
        /// where it binds the grid and sets up its columns.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;


            // GetData only reads reportKey and the report helper, so it touches no controls from
            // the worker thread.
            DataSet ds = await Task.Run(() =>
            {
                return GetData();
            });
            this.gridView1.HideLoadingPanel();
            // Binding replaces the previous data source, so repeated calls after add, edit or
            // delete rebuild the grid from scratch.
            // A failed read has already shown its message and leaves no table.
            if (ds.Tables["stiUserReportDT"] == null)
                return;
            // Columns are looked up by name below, so the table must contain ReportKey,
            // StiReportFileStream, ReportName, CreateDate, CreateTime, Description and UserName. A
            // missing name makes the indexer return null and the next line throw.
            this.gridControl1.DataSource = ds.Tables["stiUserReportDT"];
            // ForceInitialize makes the grid build its columns from the new source right away, so
            // the Columns lookups that follow find them.
            this.gridControl1.ForceInitialize();

            // The key and the stored layout bytes are hidden and also removed from the column
            // chooser and filtering, so the user cannot bring them back.
            this.gridView1.Columns["ReportKey"].Visible = false;
            this.gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["StiReportFileStream"].Visible = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // Captions are set only for the columns the user sees.
            this.gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            this.gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            this.gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            this.gridView1.Columns["Description"].Caption = "توضیحات";
            this.gridView1.Columns["UserName"].Caption = "نام کاربر";
            // The saved layout is applied after captions and visibility are set. A broken layout
            // file shows its message and leaves the grid as it was set up above.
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
        /// Runs on the background thread started in RefreshGrid. The constructor and the add,
        /// delete, import and new-report branches call FindAllstiUserReport directly to fill the
        /// lookup.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }
        /// <summary>
        /// Restores the window from the per-user bounds file and sets TopMost from the application
        /// kit string.
        /// </summary>
        private void ForooshFasli_stiUserReportForm_Load(object sender, EventArgs e)
        {
            #region فرم نمایش مشخصات

            var Location_X = 0;
            var Location_Y = 0;
            var Form_Height = 0;
            var Form_Width = 0;

            // The four values start at 0, so a missing or unreadable layout leaves zero height and
            // width, and the form keeps its designer size of 903 by 431.
            ReadFromXML(mListLayout, out Location_X, out Location_Y, out Form_Height, out Form_Width);

            // Position and size are applied only when both sizes are positive.
            if (Form_Height > 0 && Form_Width > 0)
            {
                // Negative saved coordinates are clamped. For example, X = -8 and Y = 120 become
                // Left = 0 and Top = 120, so the window is not placed partly off the left or top
                // edge.
                this.Left = Location_X < 0 ? 0 : Location_X;
                this.Top = Location_Y < 0 ? 0 : Location_Y;

                this.Height = Form_Height;
                this.Width = Form_Width;
            }

            #endregion

            // TopMost is turned on only when "TopMost" is found in SplashForm._Kit at an index
            // greater than zero, using an ordinal (exact, case-sensitive) match.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Each caption button of the group control carries an integer Tag that picks an action: 0
        /// add, 1 edit, 2 delete, 3 import, 4 new from template, 5 grid preview, 6 restore
        /// defaults. Convert.ToInt32 throws if a button's Tag is missing or not a number.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int ButtonTag = Convert.ToInt32(e.Button.Properties.Tag);
            
            switch (ButtonTag)
            {
                #region بازگشت به پیش فرض
                // Restore defaults asks for confirmation, deletes the grid-layout and
                // window-layout files, and closes the form, so the next opening uses the designer
                // defaults.
                case 6:
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // File.Delete raises no error when the file is missing, so this works
                            // even if no layout was ever saved.
                            System.IO.File.Delete(SavedGridViewLayoutFileName);
                            System.IO.File.Delete(mListLayout);
                            // The flag has to be set before Close, because Close raises
                            // FormClosed, which would otherwise save the current layout again.
                            _RestoreFormClick = true;
                            Close();
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
                #endregion

                #region افزودن
                // Add: asks for a file name, builds an empty report bound to a fresh
                // ForooshFasli_DataSet, opens it in the designer, and then stores the result under
                // that name with ".mrt" appended.
                case 0:
                    using (RequsetStiReportFileNameForm frm = new RequsetStiReportFileNameForm(reportKey))
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // DontAskSaveReport is set before each designer session in this form, so
                        // the designer does not ask to save the file itself. This form saves the
                        // layout afterwards.
                        StiDesigner.DontAskSaveReport = true;
                        StiReport doc = new StiReport();
                        // The same list of referenced assemblies is assigned in the add, edit and
                        // new-report branches. Keep the three lists the same when changing one.
                        doc.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                        // An empty typed dataset is registered only so the designer's dictionary
                        // shows its tables and columns under this DataSetName. No rows are loaded
                        // here.
                        ForooshFasli_DataSet ds = new ForooshFasli_DataSet();
                        ds.DataSetName = "جدول اطلاعات فروش فصلی";
                        doc.RegData(ds);

                        // The new report is compiled and rendered before its variables are added.
                        doc.Compile();
                        doc.Render();

                        //متغیرهایی که به صورت خودکار وارد گزارش شده اند
                        doc.Dictionary.Variables.Add("", "YearAmalkard", "سال عملکرد", typeof(System.String), "", false);
                        doc.Dictionary.Variables.Add("", "ForooshandehName", "نام فروشنده", typeof(System.String), "", false);
                        doc.Dictionary.Variables.Add("", "Address", "آدرس", typeof(System.String), "", false);
                        doc.Dictionary.Variables.Add("", "OldEconomicCode", "شماره اقتصادی قدیم", typeof(System.String), "", false);
                        doc.Dictionary.Variables.Add("", "Tel", "تلفن", typeof(System.String), "", false);
                        doc.Dictionary.Variables.Add("", "RegistrationNo", "شماره ثبت", typeof(System.String), "", false);
                        doc.Dictionary.Variables.Add("", "PostalCode", "کد پستی", typeof(System.String), "", false);
                        doc.Dictionary.Variables.Add("", "FaslNumber", "شماره فصل", typeof(System.Int32), "", false);
                        doc.Dictionary.Variables.Add("", "RedLine", "رنگ قرمز مربوط به سطر برگشتی", typeof(System.Boolean), "true", false);
                        doc.Dictionary.Variables.Add("", "SumPrice", "جمع کل", typeof(System.Decimal), "", false);
                        doc.Dictionary.Variables.Add("", "NewEconomicCode", "شماره اقتصادی جدید", typeof(System.String), "", false);
                        // Synchronize is called after the data and variables are registered, so
                        // the dictionary includes them when the designer opens.
                        doc.Dictionary.Synchronize();

                        // Design(true, this) opens the designer with this form as its owner. The
                        // code after it runs once the designer closes, and the layout is stored
                        // without a further question.
                        doc.Design(true, this);

                        #region

                        // The record is built in memory. Its StiReportFileStream is filled inside
                        // the try below.
                        StiUserReportDATA _StiUserReportDATA = new StiUserReportDATA();
                        _StiUserReportDATA.ReportKey = reportKey;
                        _StiUserReportDATA.ReportName = frm.myReportFileName + ".mrt";
                        _StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // CreateDate is the current time passed through MiladiToShamsi and then
                        // ShamsiToMiladi. CreateTime comes from CurrentTimeLong.
                        string a = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        _StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(a);
                        _StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        _StiUserReportDATA.Description = this.Text;

                        try
                        {
                            // The layout goes through a temporary file in the Report folder only
                            // to get its bytes; the file is removed once read. A missing folder
                            // is created first.
                            string path = Application.StartupPath + "\\Report\\" + frm.myReportFileName + ".mrt";
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
                            doc.Save(path);
                            _StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(path);
                            File.Delete(path);
                            // The grid and lookup are rebuilt only when Insert reports success. A
                            // false result leaves both as they were, with no message.
                            if (m_StiUserReportDA.Insert(_StiUserReportDATA))
                            {
                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                //رفرش کمبو لیست و قرار دادن گزارش پیش فرض در آن
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                // This lookup rebuild repeats the constructor's steps: requery,
                                // insert the placeholder row at index 0, bind by ReportName, then
                                // select the stored per-machine default or the placeholder.
                                DataSet TempDS = new DataSet();
                                TempDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                System.Data.DataRow dr = TempDS.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                TempDS.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                this.lookUpEdit_ActiveReport.Properties.DataSource = TempDS.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string RepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (RepDefaultName != "")
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                else
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(TempDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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

                #region اصلاح
                // Edit: loads the focused layout's stored bytes, adds any missing variables, opens
                // the designer, and on confirmation saves the edited bytes back to the same
                // record.
                case 1:
                    var Focused = gridView1.FocusedRowHandle;
                    // The focus must be on a real data row. This excludes int.MinValue, the
                    // auto-filter row, and group rows, which fail IsDataRow.
                    if (Focused != int.MinValue && Focused != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(Focused))
                    {
                        // Key and name are read as display text from the focused row and used as
                        // the lookup pair for GetByReportName.
                        string ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        //تست وجود فایل
                        StiUserReportDATA FileTest = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                        // A null result means the record no longer exists for this key and name.
                        // The grid is refreshed so the stale row disappears, and the handler
                        // returns.
                        if (FileTest == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }



                        // The designer opens on the layout as it is stored in the database, not on
                        // any local file.
                        StiDesigner.DontAskSaveReport = true;
                        StiReport doc = new StiReport();
                        #region
                        try
                        {
                            // Variables are added only when missing, so variables already saved in
                            // the layout, with their settings, are kept.
                            doc.Load(FileTest.StiReportFileStream);
                            doc.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                            ForooshFasli_DataSet ds = new ForooshFasli_DataSet();
                            ds.DataSetName = "جدول اطلاعات فروش فصلی";
                            doc.RegData(ds);

                            //متغیرهایی که به صورت خودکار وارد گزارش شده اند
                            if (doc.Dictionary.Variables["YearAmalkard"] == null)
                                doc.Dictionary.Variables.Add("", "YearAmalkard", "سال عملکرد", typeof(System.String), "", false);
                            if (doc.Dictionary.Variables["ForooshandehName"] == null)
                                doc.Dictionary.Variables.Add("", "ForooshandehName", "نام فروشنده", typeof(System.String), "", false);
                            if (doc.Dictionary.Variables["Address"] == null)
                                doc.Dictionary.Variables.Add("", "Address", "آدرس", typeof(System.String), "", false);
                            if (doc.Dictionary.Variables["OldEconomicCode"] == null)
                                doc.Dictionary.Variables.Add("", "OldEconomicCode", "شماره اقتصادی قدیم", typeof(System.String), "", false);
                            if (doc.Dictionary.Variables["Tel"] == null)
                                doc.Dictionary.Variables.Add("", "Tel", "تلفن", typeof(System.String), "", false);
                            if (doc.Dictionary.Variables["RegistrationNo"] == null)
                                doc.Dictionary.Variables.Add("", "RegistrationNo", "شماره ثبت", typeof(System.String), "", false);
                            if (doc.Dictionary.Variables["PostalCode"] == null)
                                doc.Dictionary.Variables.Add("", "PostalCode", "کد پستی", typeof(System.String), "", false);
                            if (doc.Dictionary.Variables["FaslNumber"] == null)
                                doc.Dictionary.Variables.Add("", "FaslNumber", "شماره فصل", typeof(System.Int32), "", false);
                            if (doc.Dictionary.Variables["RedLine"] == null)
                                doc.Dictionary.Variables.Add("", "RedLine", "رنگ قرمز مربوط به سطر برگشتی", typeof(System.Boolean), "true", false);
                            if (doc.Dictionary.Variables["SumPrice"] == null)
                                doc.Dictionary.Variables.Add("", "SumPrice", "جمع کل", typeof(System.Decimal), "", false);
                            if (doc.Dictionary.Variables["NewEconomicCode"] == null)
                                doc.Dictionary.Variables.Add("", "NewEconomicCode", "شماره اقتصادی جدید", typeof(System.String), "", false);
                            doc.Dictionary.Synchronize();

                            // Unlike the add branch, the edited layout is saved only if the user
                            // answers Yes after the designer closes. Answering No discards the
                            // edit and leaves the grid as it is.
                            doc.Design(true, this);

                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file uses the stored ReportName as its file
                                    // name, which already ends in ".mrt" when it was created
                                    // through the add branch.
                                    string path = Application.StartupPath + "\\Report\\" + ReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
                                    doc.Save(path);
                                    FileTest.StiReportFileStream = File.ReadAllBytes(path);
                                    File.Delete(path);
                                    // Update reports the number of affected rows through
                                    // AffectedRowsCount, and the message below is chosen from it.
                                    int AffectedRowsCount = 0;
                                    m_StiUserReportDA.Update(FileTest, out AffectedRowsCount);
                                    if (AffectedRowsCount != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                                // The grid is refreshed after the save attempt whether it
                                // succeeded or failed.
                                this.gridView1.ShowLoadingPanel();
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

                #region حذف
                // Delete: checks that the focused record still exists, asks for confirmation,
                // checks again, then deletes it and rebuilds the grid and lookup.
                case 2:
                    {
                        // Focused is the variable declared in the edit branch. The cases of a
                        // switch share one scope, so it is assigned here, not declared again.
                        Focused = gridView1.FocusedRowHandle;
                        if (Focused != int.MinValue && Focused != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(Focused))
                        {
                            var ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            var ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                            //تست وجود فایل
                            StiUserReportDATA FileTest = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                            if (FileTest == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {

                                #region
                                //تست وجود فایل
                                FileTest = m_StiUserReportDA.GetByReportName(ReportKey, ReportName);
                                // The record is looked up a second time after the confirmation
                                // dialog, because it may have been removed while the dialog was
                                // open.
                                if (FileTest == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }


                                // Rows are removed by the key and name taken from the grid row,
                                // not by the values on the fetched record.
                                m_StiUserReportDA.Delete(ReportKey, ReportName);
                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                //رفرش کمبو لیست و قرار دادن گزارش پیش فرض در آن
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet TempDS = new DataSet();
                                TempDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                System.Data.DataRow dr = TempDS.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                TempDS.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                this.lookUpEdit_ActiveReport.Properties.DataSource = TempDS.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";


                                string RepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                // If the stored default is the report just deleted, selection
                                // falls back to row 0. For example, stored default "A.mrt" and
                                // deleted "A.mrt" compare equal after SafeFarsiStr, so the
                                // placeholder is selected instead.
                                if (RepDefaultName != "" && SafeFarsiStr(RepDefaultName) != SafeFarsiStr(ReportName))
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                else
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(TempDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                #endregion
                            }
                        }
                    }
                    break;
                #endregion

                #region بارگیری فایل
                // Import: lets the user pick an existing .mrt file, stores its bytes under the
                // file's own name, then opens it in the designer and saves the edited bytes back.
                case 3:
                    string appPath = Application.StartupPath + "\\Report";
                    // A failure to create the folder only shows a message. The dialog still opens,
                    // starting at that path.
                    if (!Directory.Exists(appPath))
                    {
                        try
                        {
                            Directory.CreateDirectory(appPath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }

                    // The dialog starts in the application's Report folder and shows only .mrt
                    // files. Only one file can be chosen.
                    xtraOpenFileDialog1.InitialDirectory = appPath;
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true; // Verifies that the file exists in the system
                    xtraOpenFileDialog1.ValidateNames = true; // Verifies the names of the files to be opened
                    xtraOpenFileDialog1.RestoreDirectory = true; // Puts back the source directory if the user changed while browsing
                    xtraOpenFileDialog1.Multiselect = false;

                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // SafeFileName is the name without its folder, and it becomes the stored
                        // ReportName.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }
                        // Names longer than 50 characters are refused, and nothing is imported; the
                        // form stays open. Presumably the limit matches the database column length.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }

                        #region
                        // The record takes its fields the same way as the add branch, but
                        // ReportName is the picked file's name as it is, extension included.
                        StiUserReportDATA _StiUserReportDATA = new StiUserReportDATA();
                        _StiUserReportDATA.ReportKey = reportKey;
                        _StiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                        _StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string a = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        _StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(a);
                        _StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        _StiUserReportDATA.Description = this.Text;
                        string FileFullPath = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // An unreadable file shows its message and ends the import before
                            // anything is stored.
                            _StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(FileFullPath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }

                        // The designer opens only after the original bytes are stored, so closing
                        // the designer without changes still leaves the imported layout in the
                        // database.
                        if (m_StiUserReportDA.Insert(_StiUserReportDATA))
                        {
                            try
                            {
                                // The imported file is opened in the designer only after it is
                                // stored; changes made there replace the stored bytes once it closes.
                                StiDesigner.DontAskSaveReport = true;
                                StiReport doc = new StiReport();
                                doc.Load(xtraOpenFileDialog1.FileName);
                                doc.Design(true, this);
                                // The stored record is fetched again by the name just inserted, so
                                // Update writes to that same row.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, _StiUserReportDATA.ReportName);
                                // SaveToByteArray takes the designer's current layout directly,
                                // with no temporary file, unlike the other branches.
                                importedData.StiReportFileStream = doc.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);
                                this.gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                //رفرش کمبو لیست و قرار دادن گزارش پیش فرض در آن
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet TempDS = new DataSet();
                                TempDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                System.Data.DataRow dr = TempDS.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                TempDS.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                this.lookUpEdit_ActiveReport.Properties.DataSource = TempDS.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string RepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (RepDefaultName != "")
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                else
                                    this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(TempDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                        #endregion
                    }
                    break;
                #endregion

                #region گزارش جدید
                // New report from template: copies the template file named after reportKey from
                // the ReportNULL folder into the Report folder, adds the variables, opens the
                // designer, and on confirmation stores the layout under a name the user supplies.
                case 4:
                    // For reportKey "X" the template is <startup>\ReportNULL\X.mrt and the working
                    // copy is <startup>\Report\X.mrt.
                    var FileForCopy = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    var FilePath = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    var appPath2 = Application.StartupPath + "\\Report";

                    // Without the template nothing is copied or stored, and only a message is
                    // shown.
                    if (File.Exists(FileForCopy))
                    {
                        try
                        {
                            //بررسی وجود پوشه داده های مربوطه
                            if (!Directory.Exists(appPath2))
                            {
                                // Access rules are added only when this branch creates the folder.
                                // A folder that already exists keeps the permissions it has.
                                Directory.CreateDirectory(appPath2);

                                //Add Users to be allowed Full Control to this directory
                                var everyone = new SecurityIdentifier(
                                    WellKnownSidType.BuiltinUsersSid, null);
                                // The built-in Users group gets full control. The inheritance
                                // flags pass the rule on to every sub-folder and file created
                                // later in the folder.
                                var dirsecurity = Directory.GetAccessControl(appPath2);
                                var rule = new FileSystemAccessRule(everyone,
                                    FileSystemRights.FullControl,
                                    InheritanceFlags.ContainerInherit |
                                    InheritanceFlags.ObjectInherit,
                                    PropagationFlags.None,
                                    AccessControlType.Allow);
                                dirsecurity.AddAccessRule(rule);
                                Directory.SetAccessControl(appPath2, dirsecurity);
                            }


                            // Copy overwrites any earlier working copy with the same name, so each
                            // new report starts from the unchanged template.
                            File.Copy(FileForCopy, FilePath, true);
                            // The name dialog is shown after the copy, so cancelling it leaves the
                            // working copy in the Report folder.
                            using (RequsetStiReportFileNameForm frm = new RequsetStiReportFileNameForm(reportKey))
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport doc = new StiReport();
                                doc.Load(FilePath);
                                doc.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                ForooshFasli_DataSet ds = new ForooshFasli_DataSet();
                                ds.DataSetName = "جدول اطلاعات فروش فصلی";
                                doc.RegData(ds);

                                //متغیرهایی که به صورت خودکار وارد گزارش شده اند
                                doc.Dictionary.Variables.Add("", "YearAmalkard", "سال عملکرد", typeof(System.String), "", false);
                                // Variables are added here without checking, even though the
                                // layout comes from a template file.
                                doc.Dictionary.Variables.Add("", "ForooshandehName", "نام فروشنده", typeof(System.String), "", false);
                                doc.Dictionary.Variables.Add("", "Address", "آدرس", typeof(System.String), "", false);
                                doc.Dictionary.Variables.Add("", "OldEconomicCode", "شماره اقتصادی قدیم", typeof(System.String), "", false);
                                doc.Dictionary.Variables.Add("", "Tel", "تلفن", typeof(System.String), "", false);
                                doc.Dictionary.Variables.Add("", "RegistrationNo", "شماره ثبت", typeof(System.String), "", false);
                                doc.Dictionary.Variables.Add("", "PostalCode", "کد پستی", typeof(System.String), "", false);
                                doc.Dictionary.Variables.Add("", "FaslNumber", "شماره فصل", typeof(System.Int32), "", false);
                                doc.Dictionary.Variables.Add("", "RedLine", "رنگ قرمز مربوط به سطر برگشتی", typeof(System.Boolean), "true", false);
                                doc.Dictionary.Variables.Add("", "SumPrice", "جمع کل", typeof(System.Decimal), "", false);
                                doc.Dictionary.Variables.Add("", "NewEconomicCode", "شماره اقتصادی جدید", typeof(System.String), "", false);
                                doc.Dictionary.Synchronize();

                                doc.Design(true, this);

                                #region

                                // Answering No leaves the working copy in the Report folder and
                                // stores nothing.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // The working copy is deleted only after the user confirms.
                                    // The layout is then saved again under the user's chosen name.
                                    File.Delete(FilePath);

                                    StiUserReportDATA _StiUserReportDATA = new StiUserReportDATA();
                                    _StiUserReportDATA.ReportKey = reportKey;
                                    // The stored name is exactly what the name dialog returned,
                                    // and no extension is appended, unlike the add branch.
                                    _StiUserReportDATA.ReportName = frm.myReportFileName;
                                    _StiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string a = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    _StiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(a);
                                    _StiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    _StiUserReportDATA.Description = this.Text;

                                    // This path assumes the Report folder exists. It was created
                                    // or checked earlier in this branch.
                                    string path = Application.StartupPath + "\\Report\\" + frm.myReportFileName;
                                    doc.Save(path);
                                    _StiUserReportDATA.StiReportFileStream = File.ReadAllBytes(path);
                                    File.Delete(path);
                                    if (m_StiUserReportDA.Insert(_StiUserReportDATA))
                                    {
                                        this.gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        //رفرش کمبو لیست و قرار دادن گزارش پیش فرض در آن
                                        this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet TempDS = new DataSet();
                                        TempDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                        System.Data.DataRow dr = TempDS.Tables["stiUserReportDT"].NewRow();
                                        dr["ReportKey"] = reportKey;
                                        dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        TempDS.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                        this.lookUpEdit_ActiveReport.Properties.DataSource = TempDS.Tables["stiUserReportDT"];
                                        this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                        string RepDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (RepDefaultName != "")
                                            this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                        else
                                            this.lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(TempDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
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
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                    }
                    break;
                #endregion

                #region پیش نمایش جدول
                // Opens the print preview for the grid itself, showing its rows, not any stored
                // report layout.
                case 5:
                    this.gridView1.ShowRibbonPrintPreview();
                    break;
                    #endregion
            }
        }


        /// <summary>
        /// Saves the grid layout and window bounds for the current user, unless the form is closing
        /// because of restore defaults.
        /// </summary>
        private void ForooshFasli_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The restore-defaults button has just deleted both files, and returning here keeps
            // them deleted.
            if (_RestoreFormClick)
                return;


            try
            {
                // SaveLayoutToXml writes the grid's current layout. RefreshGrid and the next
                // opening of the form read it back.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);

                // When the window is maximized or minimized, RestoreBounds gives its normal
                // position and size, so the next Load restores a normal window rather than the
                // maximized frame.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The dropdown columns are rebuilt from the current data source each time the list opens,
        /// because the source is replaced after every change.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {

            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                // PopulateColumns builds one column per data-source field. The names used below
                // must match the table's columns, or the indexer lookup fails.
                edit.Properties.PopulateColumns();

                // Every column except ReportName is hidden, so the list shows only report names.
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
        /// Each change of the active report, made by the user or by code rebuilding the lookup, is
        /// written straight to the per-machine setting.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // The key matches the one read in the constructor and after each change: lower-cased,
            // trimmed host name plus reportKey + "_RepDefaultName". A null EditValue becomes an
            // empty string through Convert.ToString before it is passed to SafeFarsiStr.
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(this.lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
