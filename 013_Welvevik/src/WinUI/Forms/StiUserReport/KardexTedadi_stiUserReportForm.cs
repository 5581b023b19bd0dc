/*
 * Lets a user manage the report designs stored for one report key. A read-only grid lists the
 * designs returned by StiUserReportDA, and the group's custom buttons create, edit, delete,
 * import, or build a design from a template. The create, edit, import and template paths open the
 * Stimulsoft designer and store the result as bytes through Insert or Update. After a create,
 * delete, import or template save, the grid reloads in the background and the active-report lookup
 * is rebuilt. The rebuilt lookup has a default-design row at the top and selects the name saved
 * for this machine's host name. Grid layout and window bounds go into per-user XML files on close
 * and come back on load, unless the reset button deleted them and set the flag that skips the
 * save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

// ReSharper disable InconsistentNaming

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Lists and maintains the report designs stored under one report key. It remembers the grid
    /// layout and window position per user, and the active design per machine.
    /// </summary>
    public class KardexTedadi_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        #region Constructor

        /// <summary>
        /// Builds both layout paths, then the data-access objects, the title, the grid load and the
        /// lookup, in that order. RefreshGrid is async void, so the constructor carries on past its
        /// first await while the query is still pending. It then fetches the same list again,
        /// synchronously, to fill the lookup.
        /// </summary>
        public KardexTedadi_stiUserReportForm(string ReportKey)
        {
            //--SavedGridViewLayoutFileName----نام فایل ذخیره فرم گزارش گرفته شده از کاربر
            SavedGridViewLayoutFileName = $"{SplashForm.mySaveLayoutPath}\\KardexTedadi_stiUserReportFormGridView{HomePageForm.CurrentUser_Data.UserId}.xml";
            // The user id in both file names keeps layouts apart per user. For user id 7, the
            // names end in GridView7.xml and Layout7.xml.
            mListLayout = $"{SplashForm.mySaveLayoutPath}\\KardexTedadi_stiUserReportFormLayout{HomePageForm.CurrentUser_Data.UserId}.xml";

            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            reportKey = ReportKey;
            //------------------------------------
            Text = "طراحی گزارش توسط کاربر - کاردکس تعدادی کالا";

            // Pairs with HideLoadingPanel in RefreshGrid, which runs only after the background
            // query returns.
            gridView1.ShowLoadingPanel();
            RefreshGrid();

            DataSet _dataSet = new DataSet();
            _dataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // Without the table, the lookup is left unbound and nothing below runs.
            if (_dataSet.Tables["stiUserReportDT"] == null) return;

            // A synthetic first row carries only ReportKey and the default-design name, so index 0
            // holds the default entry that the fallback below selects.
            DataRow dr_default = _dataSet.Tables["stiUserReportDT"].NewRow();
            dr_default["ReportKey"] = reportKey;
            dr_default["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            _dataSet.Tables["stiUserReportDT"].Rows.InsertAt(dr_default, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = _dataSet.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Value and display are both ReportName, so EditValue is a plain name string, which is
            // exactly what the per-host setting stores.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The setting is keyed by the trimmed, lower-cased host name and by reportKey plus a
            // suffix; for reportKey R1 the setting name is R1_RepDefaultName. An empty result
            // means no saved choice.
            string _ReportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

            if (_ReportName != "")
            {
                // InitializeComponent has already wired EditValueChanged, so when this assignment
                // changes the value, the handler writes the name back under the same key.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_ReportName);
            }
            else
            {
                // Row 0 is the inserted default row, so with no saved choice the default design is
                // selected.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_dataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        #endregion
        #region Member

        /// <summary>
        /// Used only for the date and time values stamped on new records.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Lists, fetches by key and name, inserts, updates and deletes the stored designs.
        /// </summary>
        private StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Holds per-machine string settings keyed by host name; here it holds only the active
        /// report name.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;



        /// <summary>
        /// Passed to the list queries, stamped on every new record, and used to name the template
        /// file in the template case.
        /// </summary>
        private string reportKey;

        /// <summary>
        /// Set by the reset button just before Close, so FormClosed does not write back the layout
        /// files that were just deleted.
        /// </summary>
        private bool _RestoreFormClick;

        /// <summary>
        /// Grid column layout file: restored at the end of RefreshGrid and written in FormClosed.
        /// </summary>
        private readonly string SavedGridViewLayoutFileName;
        /// <summary>
        /// Window bounds file: read by ReadFromXML in Load and written by CreateToXML on close.
        /// </summary>
        private string mListLayout;

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Grid Methods

        /// <summary>
        /// Reloads the grid without blocking the UI. The query runs on the thread pool, and
        /// everything after the await resumes on the UI thread, where binding and column setup are
        /// allowed. Because the method is async void, callers cannot wait for it. Code that follows
        /// a call, such as the lookup rebuilds, runs while the query is still pending.
        /// </summary>
        private async void RefreshGrid()
        {
            // The caption takes whatever Text holds at the moment of the call.
            gridView1.ViewCaption = Text;

            // Only data access happens on the pool thread; no control is touched until the await
            // returns.
            DataSet dataSet = await Task.Run(() => { return GetData(); });

            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (dataSet.Tables["stiUserReportDT"] == null) return;
            // ForceInitialize creates the columns from the table immediately, so the lookups by
            // column name below find them.
            gridControl1.DataSource = dataSet.Tables["stiUserReportDT"];
            gridControl1.ForceInitialize();

            // The key and the stored bytes are hidden and cannot be re-shown or filtered from the
            // column chooser. The edit and delete buttons still read the key cell through
            // GetRowCellDisplayText.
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
                // The saved layout is applied after the column setup above. A damaged or
                // unreadable file only shows its message and leaves the grid as configured here.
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
        /// Runs on a pool thread from RefreshGrid and returns the data layer's result for reportKey
        /// unchanged.
        /// </summary>
        private DataSet GetData()
        {
            DataSet dataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);

            return dataSet;
        }

        #endregion

        #region Events

        /// <summary>
        /// Restores the bounds written by FormClosed. A non-positive height or width leaves the
        /// size set by InitializeComponent, a 1051 by 583 client area.
        /// </summary>
        private void KardexTedadi_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int left = 0, top = 0, height = 0, width = 0;
            ReadFromXML(mListLayout, out left, out top, out height, out width);
            if (height > 0 && width > 0)
            {
                // Negative coordinates are clamped to 0, so a form closed partly past the left or
                // top edge reopens on screen; a left of -20 becomes 0.
                Left = left < 0 ? 0 : left;
                Top = top < 0 ? 0 : top;
                Height = height;
                Width = width;
            }

            //-------------
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                // Reached only when the ordinal search finds the TopMost marker in SplashForm._Kit
                // at an index greater than zero; IndexOf returns -1 when the marker is absent.
                TopMost = true;
            }
        }

        /// <summary>
        /// Dispatches on the clicked button's Tag: 0 create, 1 edit, 2 delete, 3 import a file, 4
        /// start from the template, 5 print preview, 6 reset. A null Tag converts to 0 and acts as
        /// create, while a non-numeric string throws before any case runs. A return inside a case
        /// leaves the whole handler, not just the switch.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int buttonTag = Convert.ToInt32(e.Button.Properties.Tag);


            switch (buttonTag)
            {
                case 0://ایجاد گزارش جدید
                    // The name form hands back the chosen name in myReportFileName, and cancelling
                    // skips the whole case. The if block is the body of the using, so the name is
                    // read before the dialog is disposed.
                    using (RequsetStiReportFileNameForm frmReportFileName = new RequsetStiReportFileNameForm(reportKey))
                    if (frmReportFileName.ShowDialog() == DialogResult.OK)
                    {
                        // The flag is set on the designer type, so it affects every designer
                        // opened later in the process. It stops the designer's own save prompt,
                        // and saving is done by the code after Design.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

                        Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
                        // Assemblies the report's compiled code can reference. The same list is
                        // set in the edit and template cases, so a change here belongs in all
                        // three.
                        stiReport.ReferencedAssemblies = new string[] {
                            "System.Dll",
                            "System.Drawing.Dll",
                            "System.Windows.Forms.Dll",
                            "System.Data.Dll",
                            "System.Xml.Dll",
                            "Stimulsoft.Controls.Dll",
                            "Stimulsoft.Base.Dll",
                            "Stimulsoft.Report.Dll",
                            "EllaLin.dll"
                        };
                        // A new, row-less typed dataset is registered so the designer offers its
                        // fields, grouped under the given DataSetName.
                        ProductKardexTedadi_DataSet productKardexDataSet = new ProductKardexTedadi_DataSet();
                        productKardexDataSet.DataSetName = "اطلاعات کاردکس تعدادی";
                        stiReport.RegData(productKardexDataSet);

                        // The three variables are added after rendering. The edit case adds the
                        // same names when a stored file lacks them, so names, types and defaults
                        // must match there: a bool defaulting to true and two decimals with empty
                        // defaults.
                        stiReport.Compile();
                        stiReport.Render();

                        stiReport.Dictionary.Variables.Add("", "NoShowVaredehSadereh", "عدم نمایش منقول از صفحه", typeof(bool), "true", false);
                        stiReport.Dictionary.Variables.Add("", "ManghoolVaredeh", "مانده وارده از قبل", typeof(decimal), "", false);
                        stiReport.Dictionary.Variables.Add("", "ManghoolSadereh", "مانده صادره از قبل", typeof(decimal), "", false);
                        stiReport.Dictionary.Synchronize();

                        // The record below is built from the report as it is when this call
                        // returns, whether or not the user changed anything.
                        stiReport.Design(true, this);

                        StiUserReportDATA stiUserReportDATA = new StiUserReportDATA();
                        stiUserReportDATA.ReportKey = reportKey;
                        stiUserReportDATA.ReportName = frmReportFileName.myReportFileName;
                        stiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // CreateDate is the current date turned into the Shamsi string and back
                        // through ShamsiToMiladi; CreateTime comes from CurrentTimeLong.
                        string _datePersian = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        stiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(_datePersian);
                        stiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                        stiUserReportDATA.Description = Text;

                        try
                        {
                            // The design goes to a temporary file in the Report folder beside the
                            // executable, is read back as bytes, and is deleted, so only the
                            // database keeps it. GetDirectoryName plus CreateDirectory also
                            // creates a subfolder if the chosen name contains one.
                            string _FileNameAndPath = Application.StartupPath + @"\Report\" + frmReportFileName.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(_FileNameAndPath));
                            stiReport.Save(_FileNameAndPath);
                            stiUserReportDATA.StiReportFileStream = File.ReadAllBytes(_FileNameAndPath);
                            File.Delete(_FileNameAndPath);

                            // Only a successful insert refreshes the grid and rebuilds the lookup;
                            // a false result changes nothing and shows no message.
                            if (m_StiUserReportDA.Insert(stiUserReportDATA))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                //-ایجاد مجدد محتوای کمبو گزارش ها-
                                lookUpEdit_ActiveReport.Properties.DataSource = null;

                                DataSet _dataSet = new DataSet();
                                _dataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                DataRow dr_default = _dataSet.Tables["stiUserReportDT"].NewRow();
                                dr_default["ReportKey"] = reportKey;
                                dr_default["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                _dataSet.Tables["stiUserReportDT"].Rows.InsertAt(dr_default, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = _dataSet.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string _ReportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

                                if (_ReportName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_ReportName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_dataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                                //---------------
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;

                case 1://ویرایش گزارش
                    // Handles of int.MinValue and int.MinValue + 1 are the grid's no-row and
                    // new-item-row handles, and IsDataRow also rejects group rows. Only a real
                    // data row passes, and with no row focused the button does nothing.
                    int _SelectedRow = gridView1.FocusedRowHandle;
                    if (_SelectedRow != Int32.MinValue && _SelectedRow != Int32.MinValue + 1 && gridView1.IsDataRow(_SelectedRow))
                    {
                        // The focused row's key and name, read as display text, identify the
                        // stored design for GetByReportName and Delete.
                        string _SelectedReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string _ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));


                        // This is a fresh database read, so a design removed by another user since
                        // the grid loaded is caught here. The grid is then reloaded and the
                        // handler ends.
                        StiUserReportDATA stiUserReportDATA = m_StiUserReportDA.GetByReportName(_SelectedReportKey, _ReportName);
                        if (stiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            return;
                        }

                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
                        try
                        {
                            // The assembly list and data registration come after Load, so they
                            // replace or extend what the stored file carries.
                            stiReport.Load(stiUserReportDATA.StiReportFileStream);
                            stiReport.ReferencedAssemblies = new string[] {
                                "System.Dll",
                                "System.Drawing.Dll",
                                "System.Windows.Forms.Dll",
                                "System.Data.Dll",
                                "System.Xml.Dll",
                                "Stimulsoft.Controls.Dll",
                                "Stimulsoft.Base.Dll",
                                "Stimulsoft.Report.Dll",
                                "EllaLin.dll"
                            };
                            ProductKardexTedadi_DataSet productKardexDataSet = new ProductKardexTedadi_DataSet();
                            productKardexDataSet.DataSetName = "اطلاعات کاردکس تعدادی";
                            stiReport.RegData(productKardexDataSet);


                            // Designs stored without these variables get them added; variables
                            // already present keep their stored type and default.
                            if (stiReport.Dictionary.Variables["NoShowVaredehSadereh"] == null)
                                stiReport.Dictionary.Variables.Add("", "NoShowVaredehSadereh", "عدم نمایش منقول از صفحه", typeof(bool), "true", false);
                            if (stiReport.Dictionary.Variables["ManghoolVaredeh"] == null)
                                stiReport.Dictionary.Variables.Add("", "ManghoolVaredeh", "مانده وارده از قبل", typeof(decimal), "", false);
                            if (stiReport.Dictionary.Variables["ManghoolSadereh"] == null)
                                stiReport.Dictionary.Variables.Add("", "ManghoolSadereh", "مانده صادره از قبل", typeof(decimal), "", false);
                            stiReport.Dictionary.Synchronize();

                            // Nothing is stored while the designer is open. The question below
                            // decides whether its result replaces the stored bytes.
                            stiReport.Design(true, this);

                            DialogResult dialogResult = XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            if (dialogResult == DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file reuses the stored name, and its bytes
                                    // replace those on the fetched record before Update.
                                    string _FileNameAndPath = Application.StartupPath + @"\Report\" + _ReportName;

                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(_FileNameAndPath));
                                    stiReport.Save(_FileNameAndPath);
                                    stiUserReportDATA.StiReportFileStream = File.ReadAllBytes(_FileNameAndPath);
                                    File.Delete(_FileNameAndPath);

                                    int _LastState = 0;

                                    // Update reports through its out value. Any non-zero value is
                                    // treated as a change made by another user, and the only
                                    // result here is the message.
                                    m_StiUserReportDA.Update(stiUserReportDATA, out _LastState);
                                    if (_LastState != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                                //---------------
                                gridView1.ShowLoadingPanel();
                                // After a Yes answer the grid reloads even if the save failed; a
                                // No answer leaves the stored design as it was.
                                RefreshGrid();
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;

                case 2://حذف گزارش
                    // Same focused-row test as the edit case.
                    int _SelectedRow3 = gridView1.FocusedRowHandle;
                    if (_SelectedRow3 != Int32.MinValue && _SelectedRow3 != Int32.MinValue + 1 && gridView1.IsDataRow(_SelectedRow3))
                    {
                        string _SelectedReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string _ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        StiUserReportDATA stiUserReportDATA = m_StiUserReportDA.GetByReportName(_SelectedReportKey, _ReportName);
                        if (stiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            return;
                        }


                        // Existence is checked again after the confirmation, because another user
                        // can delete the design while this dialog is open.
                        DialogResult dialogResult = XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (dialogResult == DialogResult.Yes)
                        {
                            //-آیا فایل هنوز هم هست
                            if (m_StiUserReportDA.GetByReportName(_SelectedReportKey, _ReportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                return;
                            }
                            //---------------
                            m_StiUserReportDA.Delete(_SelectedReportKey, _ReportName);
                            // After the delete, both the grid and the lookup are rebuilt from the
                            // database.
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            //-ایجاد مجدد محتوای کمبو گزارش ها-
                            lookUpEdit_ActiveReport.Properties.DataSource = null;

                            DataSet _dataSet = new DataSet();
                            _dataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                            DataRow dr_default = _dataSet.Tables["stiUserReportDT"].NewRow();
                            dr_default["ReportKey"] = reportKey;
                            dr_default["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            _dataSet.Tables["stiUserReportDT"].Rows.InsertAt(dr_default, 0);

                            lookUpEdit_ActiveReport.Properties.DataSource = _dataSet.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            string _ReportName2 = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

                            // The saved choice survives only if it is not the design just deleted,
                            // and both names go through SafeFarsiStr so they are compared in the
                            // same form. With a saved choice A and a deleted A, the lookup falls
                            // back to row 0, the default entry.
                            if (_ReportName2 != "" && SafeFarsiStr(_ReportName2) != SafeFarsiStr(_ReportName))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_ReportName2);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_dataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                            //---------------
                        }
                    }
                    break;

                case 3://دریافت فایل گزارش

                    // The Report folder beside the executable is the dialog's starting folder; if
                    // creating it fails, the error is shown but the dialog still opens.
                    string _Directory = Application.StartupPath + @"\Report";

                    if (Directory.Exists(_Directory) == false)
                    {
                        try
                        {
                            Directory.CreateDirectory(_Directory);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }
                    // RestoreDirectory puts the process's current directory back after the dialog.
                    // CheckFileExists and ValidateNames reject a missing or malformed path before
                    // OK.
                    xtraOpenFileDialog1.InitialDirectory = _Directory;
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

                        // Names longer than 50 characters are rejected, and only the import
                        // stops.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }
                        //---------------
                        {
                            StiUserReportDATA stiUserReportDATA = new StiUserReportDATA();
                            stiUserReportDATA.ReportKey = reportKey;
                            // SafeFileName is the name without its folder and keeps its extension,
                            // so picking a file A.mrt stores ReportName A.mrt.
                            stiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                            stiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            string _datePersian = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            stiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(_datePersian);
                            stiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            stiUserReportDATA.Description = Text;

                            string fileNameAndPath = xtraOpenFileDialog1.FileName;
                            try
                            {
                                // The file is stored exactly as read, and a read error ends the
                                // import before anything is inserted.
                                stiUserReportDATA.StiReportFileStream = File.ReadAllBytes(fileNameAndPath);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                                return;
                            }
                            //---------------
                            if (m_StiUserReportDA.Insert(stiUserReportDATA))
                            {
                                try
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

                                    Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
                                    // The file is opened from disk as it is, without the assembly
                                    // list, dataset or variables that the other designer paths
                                    // add.
                                    stiReport.Load(xtraOpenFileDialog1.FileName);
                                    stiReport.Design(true, this);
                                    // The just-inserted record is fetched back by key and name and
                                    // given the designer's bytes from SaveToByteArray. It is then
                                    // updated, so the stored design reflects any edits made in the
                                    // designer. A null fetch result throws and ends in the catch
                                    // below.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, stiUserReportDATA.ReportName);
                                    importedData.StiReportFileStream = stiReport.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);

                                    //---------------
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    //-ایجاد مجدد محتوای کمبو گزارش ها-
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;

                                    DataSet _dataSet = new DataSet();
                                    _dataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                    DataRow dr_default = _dataSet.Tables["stiUserReportDT"].NewRow();
                                    dr_default["ReportKey"] = reportKey;
                                    dr_default["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    _dataSet.Tables["stiUserReportDT"].Rows.InsertAt(dr_default, 0);

                                    lookUpEdit_ActiveReport.Properties.DataSource = _dataSet.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    //----------------
                                    string _ReportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

                                    if (_ReportName != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_ReportName);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_dataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                    //---------------
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                        }
                    }
                    break;

                case 4://----دریافت فایل پیش فرض گزارش----

                    // The template is ReportNULL\<reportKey>.mrt beside the executable and is
                    // copied to Report\<reportKey>.mrt. For reportKey R1, ReportNULL\R1.mrt is
                    // copied to Report\R1.mrt.
                    string fileNameAndPath2 = Application.StartupPath + @"\ReportNULL\" + reportKey + ".mrt";
                    string _FileNameToSave = Application.StartupPath + @"\Report\" + reportKey + ".mrt";

                    string _StartUpDirectory = Application.StartupPath + @"\Report";

                    if (File.Exists(fileNameAndPath2))
                    {
                        try
                        {
                            if (Directory.Exists(_StartUpDirectory) == false)
                            {
                                Directory.CreateDirectory(_StartUpDirectory);
                                // When this path creates the Report folder, the built-in Users
                                // group gets full control, inherited by subfolders and files.
                                // Every local account can then write the temporary files that the
                                // save paths create there.
                                System.Security.Principal.SecurityIdentifier _Identy = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);

                                System.Security.AccessControl.DirectorySecurity _Sec = Directory.GetAccessControl(_StartUpDirectory);
                                System.Security.AccessControl.FileSystemAccessRule _Rule = new System.Security.AccessControl.FileSystemAccessRule(_Identy, System.Security.AccessControl.FileSystemRights.FullControl,
                                                                                                                                                    System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit,
                                                                                                                                                    System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
                                _Sec.AddAccessRule(_Rule);
                                Directory.SetAccessControl(_StartUpDirectory, _Sec);
                            }

                            // The true argument lets a copy left by an earlier run be overwritten.
                            File.Copy(fileNameAndPath2, _FileNameToSave, true);

                            // Cancelling the name form ends the case and leaves the copied
                            // template in the Report folder.
                            using (RequsetStiReportFileNameForm frmReportFileName2 = new RequsetStiReportFileNameForm(reportKey))
                            if (frmReportFileName2.ShowDialog() == DialogResult.OK)
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();

                                // The design starts from the copy. The assembly list, dataset and
                                // variables are then set as in the create case.
                                stiReport.Load(_FileNameToSave);
                                //---------------
                                stiReport.ReferencedAssemblies = new string[] {
                                    "System.Dll",
                                    "System.Drawing.Dll",
                                    "System.Windows.Forms.Dll",
                                    "System.Data.Dll",
                                    "System.Xml.Dll",
                                    "Stimulsoft.Controls.Dll",
                                    "Stimulsoft.Base.Dll",
                                    "Stimulsoft.Report.Dll",
                                    "EllaLin.dll"
                                };
                                ProductKardexTedadi_DataSet productKardexDataSet = new ProductKardexTedadi_DataSet();
                                productKardexDataSet.DataSetName = "اطلاعات کاردکس تعدادی";
                                stiReport.RegData(productKardexDataSet);
                                //-----------------------

                                stiReport.Dictionary.Variables.Add("", "NoShowVaredehSadereh", "عدم نمایش منقول از صفحه", typeof(bool), "true", false);
                                stiReport.Dictionary.Variables.Add("", "ManghoolVaredeh", "مانده وارده از قبل", typeof(decimal), "", false);
                                stiReport.Dictionary.Variables.Add("", "ManghoolSadereh", "مانده صادره از قبل", typeof(decimal), "", false);
                                stiReport.Dictionary.Synchronize();

                                stiReport.Design(true, this);

                                //-حذف فایل موقت و ایجاد فایل اصلی-
                                DialogResult dialogResult3 = XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                if (dialogResult3 == DialogResult.Yes)
                                {
                                    // The copy is deleted only on Yes; on No it stays in the
                                    // Report folder and nothing is stored.
                                    File.Delete(_FileNameToSave);
                                    //---------------
                                    StiUserReportDATA stiUserReportDATA = new StiUserReportDATA();
                                    stiUserReportDATA.ReportKey = reportKey;
                                    stiUserReportDATA.ReportName = frmReportFileName2.myReportFileName;
                                    stiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string _datePersian = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    stiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(_datePersian);
                                    stiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                    stiUserReportDATA.Description = Text;

                                    // The save goes to Report\<chosen name> through the same
                                    // temporary-file round trip as the create case, and any error
                                    // here ends in the outer catch.
                                    string _FileNameAndPath = Application.StartupPath + @"\Report\" + frmReportFileName2.myReportFileName;
                                    stiReport.Save(_FileNameAndPath);
                                    stiUserReportDATA.StiReportFileStream = File.ReadAllBytes(_FileNameAndPath);
                                    File.Delete(_FileNameAndPath);
                                    //---------------
                                    if (m_StiUserReportDA.Insert(stiUserReportDATA))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        //-ایجاد مجدد محتوای کمبو گزارش ها-
                                        lookUpEdit_ActiveReport.Properties.DataSource = null;

                                        DataSet _dataSet = new DataSet();
                                        _dataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                        DataRow dr_default = _dataSet.Tables["stiUserReportDT"].NewRow();
                                        dr_default["ReportKey"] = reportKey;
                                        dr_default["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        _dataSet.Tables["stiUserReportDT"].Rows.InsertAt(dr_default, 0);

                                        lookUpEdit_ActiveReport.Properties.DataSource = _dataSet.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                        string _ReportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

                                        if (_ReportName != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_ReportName);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(_dataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                    // Shows the grid itself, with its current columns and layout, in a ribbon
                    // print preview.
                    gridView1.ShowRibbonPrintPreview();
                    break;

                case 6://برگشت به حالت پیش فرض فرم
                    string mMessage = "کاربر گرامی : \n\n" +
                                      "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\n" +
                                      "آیا از برگشت به پیش فرض مطمئن هستید ؟";

                    DialogResult dialogResult2 = XtraMessageBox.Show(this, mMessage, @"", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (dialogResult2 == DialogResult.Yes)
                    {
                        try
                        {
                            // File.Delete does not throw for a missing file in an existing folder,
                            // so resetting twice works. The flag is set before Close because
                            // FormClosed runs inside Close and would otherwise write the layout
                            // again.
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            _RestoreFormClick = true;
                            Close();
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
        /// Writes the grid layout and the window bounds for the next Load. It is skipped after a
        /// reset, so the deleted files are not recreated.
        /// </summary>
        private void KardexTedadi_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
            {
                return;
            }

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When the form is maximized or minimized, RestoreBounds gives its normal position
                // and size. A maximized form whose normal bounds are 100,50 and 800 by 600 stores
                // those values.
                Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                // Height is passed before Width, matching the out parameter order that Load reads
                // back.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// PopulateColumns rebuilds the dropdown columns from the bound table on every opening, so
        /// the hiding and the caption are reapplied each time, leaving only ReportName visible.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["ReportKey"].Visible = false;
                lookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                lookUpEdit.Properties.Columns["CreateDate"].Visible = false;
                lookUpEdit.Properties.Columns["CreateTime"].Visible = false;
                lookUpEdit.Properties.Columns["Description"].Visible = false;
                lookUpEdit.Properties.Columns["UserName"].Visible = false;
                lookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on every change of EditValue, including the assignments made while rebuilding
            // the lookup. A null EditValue converts to an empty string, which the next load treats
            // as no saved choice.
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the component container when disposing, then lets the base form release its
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
        /// Sets fonts, sizes and positions for the group, the grid, the bottom panel and the
        /// lookup, and wires the button, popup, value-change, load and close handlers. The
        /// BeginInit and SuspendLayout calls at the top pair with EndInit and ResumeLayout at the
        /// end, so the settings are applied in one batch. The grid view is read-only, with a footer
        /// and a caption row that RefreshGrid fills with the form title.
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
            this.groupControl_UserReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.groupControl_UserReport.Size = new System.Drawing.Size(1051, 517);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.gridControl1.Size = new System.Drawing.Size(1047, 470);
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
            this.gridView1.DetailHeight = 284;
            this.gridView1.IndicatorWidth = 30;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.RowHeight = 24;
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 517);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1051, 66);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(416, 19);
            this.lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(719, 22);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            // 
            // KardexTedadi_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1051, 583);
            this.Name = "KardexTedadi_stiUserReportForm";
            this.Text = "KardexTedadi_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.KardexTedadi_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.KardexTedadi_stiUserReportForm_Load);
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
