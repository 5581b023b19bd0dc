/*
 * Lists the report designs stored in the database under one report key, lets the user create,
 * edit, upload, delete or rebuild them in the Stimulsoft designer, and records which design is
 * active on this machine. The constructor and RefreshGrid fill the grid from FindAllstiUserReport
 * on a background task, while a separate synchronous query fills the active-report lookup with a
 * placeholder row at position 0. Most button paths save the designed report to a temporary .mrt
 * under the Report folder, read it back as bytes, delete it, and write the bytes through
 * StiUserReportDA before reloading the grid and the lookup. The active name is kept per host name
 * in the PC-default store, and the grid layout and window bounds are kept in per-user XML files
 * that Load reads and FormClosed writes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Compression;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Threading.Tasks;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System.ComponentModel.DataAnnotations;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class SpeedInvoiceDRasmi_stiUserReportForm : Welvevik.WinUI.Forms.StiUserReport.MyBase_AdvancedStiUserReportForm
    {
        #region " Define "

        /// <summary>
        /// Created once in the constructor and reused by every handler, so all database calls on
        /// this form go through these three objects.
        /// </summary>
        private CommonDA m_CommonDA = null;
        private StiUserReportDA m_StiUserReportDA = null;
        private MyPcDefaultDA m_MyPcDefaultDA = null;
        /// <summary>
        /// The key passed to the constructor; every query, insert, delete and PC-default entry is
        /// scoped by it, and the reset path at tag 4 looks for ReportNULL\&lt;key&gt;.mrt.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by button 6 just before Close, so FormClosed skips saving; without it the
        /// layout files deleted there would be written again at close.
        /// </summary>
        private bool _RestoreFormClick = false;

        /// <summary>
        /// The user id is part of the file name, so each user on the machine gets a separate grid
        /// layout; for user 7 the name ends in "GridView7.xml".
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SpeedInvoiceDRasmi_stiUserReportFormGridView" + 
            HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// Holds the window bounds, written by CreateToXML when the form closes and read back by
        /// ReadFromXML in Load.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\" + "SpeedInvoiceDRasmi_stiUserReportFormLayout" +
            HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        #endregion

        #region " ترانزکشن "

        #endregion

        #region " روال ها "

        /// <summary>
        /// The grid load starts first but runs in the background, while the lookup query below runs
        /// on the UI thread, so the two can finish in either order.
        /// </summary>
        public SpeedInvoiceDRasmi_stiUserReportForm(string ReportKey)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            this.Text = " طراحی گزارش توسط کاربر - فروش فوری بصورت رسمی";
            // RefreshGrid hides this panel once its background query returns; every caller of
            // RefreshGrid shows it first.
            gridView1.ShowLoadingPanel();
            RefreshGrid();

            //بخش دریافت و آماده سازی فایلهای گزارش موجود
            DataSet myDat = new DataSet();
            // A second, separate query feeds the lookup, so the placeholder row added below never
            // appears in the grid's table.
            myDat = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table the constructor stops here, leaving the lookup unbound and no active
            // report selected, while the grid load still continues.
            if (myDat.Tables["stiUserReportDT"] == null) return;
            // The placeholder row gets only ReportKey and ReportName; its other columns stay null,
            // and at index 0 it is the fallback choice below.
            DataRow NewDr = myDat.Tables["stiUserReportDT"].NewRow();
            NewDr["ReportKey"] = reportKey;
            NewDr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            myDat.Tables["stiUserReportDT"].Rows.InsertAt(NewDr, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = myDat.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // ValueMember is the name, so EditValue is the name string itself, and that string is
            // what EditValueChanged stores for this host.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The host name is trimmed and lowercased so one machine always maps to one entry; the
            // setting name is the key plus "_RepDefaultName". Setting EditValue below fires
            // EditValueChanged, which writes the chosen name back to the store.
            String ActiveReportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                reportKey + "_RepDefaultName");
            if (ActiveReportName != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReportName);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDat.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }

        /// <summary>
        /// async void: GetData runs on a pool thread, and the code after the await resumes on the
        /// UI thread, where the grid and columns can be touched.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            DataSet datas = await Task.Run<DataSet>(
                () =>
                {
                    return GetData();
                }
            );
            // The panel is hidden before the null check so it is cleared even when no table came
            // back.
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (datas.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = datas.Tables["stiUserReportDT"];

            // ForceInitialize builds the columns from the new table now, so the Columns lookups
            // below find them by name.
            gridControl1.ForceInitialize();

            // The key and the stored file bytes are hidden and also removed from the column
            // chooser and filter, so users cannot show or filter on them.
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

            //بازیابی ستونها
            try
            {
                // The saved layout is applied after the captions and hidden columns above, so a
                // user's stored column settings override these defaults.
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
        /// Runs on the background thread from RefreshGrid; it touches only the data-access object
        /// and reportKey, never a control.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        #endregion

        #region " رخدادها "

        /// <summary>
        /// Restores the window position saved at the last close.
        /// </summary>
        private void SpeedInvoiceDRasmi_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int myLeft = 0;
            int myTop = 0;
            int myHeight = 0;
            int myWidth = 0;
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);
            // Bounds are applied only when the file gave a positive height and width; otherwise
            // the size set in the designer file stays.
            if (myHeight > 0 && myWidth > 0)
            {
                // Negative coordinates are clamped, so a saved Left of -8 opens at 0 and the
                // window stays on screen.
                this.Left = myLeft < 0 ? 0 : myLeft;
                this.Top = myTop < 0 ? 0 : myTop;
                this.Height = myHeight;
                this.Width = myWidth;
            }
            // A case-sensitive ordinal search in _Kit decides whether the window stays above other
            // windows.
            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Dispatches on the button's Tag, converted to an int; each tag from 0 to 6 has its own
        /// block, and any other value does nothing. Convert.ToInt32 turns a null Tag into 0, so a
        /// button without a tag acts like tag 0.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int _ButtonTag = Convert.ToInt32(e.Button.Properties.Tag);

            //ایجاد فایل جدید
            if (_ButtonTag == 0)
            {
                // The name dialog is disposed when the block ends; only OK continues, and its
                // myReportFileName is read before disposal.
                using (RequsetStiReportFileNameForm myFrm = new RequsetStiReportFileNameForm(reportKey))
                if (myFrm.ShowDialog() == DialogResult.OK)
                {
                    //حذف گفتگوی دائما در خواست ذخیره فایل جاری
                    StiDesigner.DontAskSaveReport = true;
                    // A blank report, so the designer opens on an empty page with only the data
                    // and variables added below.
                    StiReport mySti = new StiReport();

                    //(MANDATORY) => REFERNCE ASSEMBLY METHOD No.2
                    mySti.ReferencedAssemblies = new String[] {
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

                    // The dataset is registered as a data source so its tables appear in the
                    // designer's dictionary under the given name.
                    Welvevik.WinUI.Forms.stiDataSet.speedInvoiceD_DataSet speedInvoiceD_StiDataSet = new stiDataSet.speedInvoiceD_DataSet();
                    speedInvoiceD_StiDataSet.DataSetName = "جدول اطلاعات فاکتور";
                    mySti.RegData(speedInvoiceD_StiDataSet);
                    mySti.Compile();
                    mySti.Render();

                    // Five variables with their display text, type and default; the two booleans
                    // default to "true". Tags 1 and 4 add the same set, so a change to one list
                    // must be made in all three.
                    mySti.Dictionary.Variables.Add("", "UnitMali", "واحد مالی", typeof(string), "", false);
                    mySti.Dictionary.Variables.Add("", "ShowMandeh", "نمایش مانده طرف حساب", typeof(bool), "true", false);
                    mySti.Dictionary.Variables.Add("", "TotalBarcode", "بارکد فاکتور", typeof(string), "", false);
                    mySti.Dictionary.Variables.Add("", "ShowKalam", "نمایش کلام بزرگان", typeof(bool), "true", false);
                    mySti.Dictionary.Variables.Add("", "Kalam", "کلام بزرگان", typeof(string), "", false);

                    // Synchronize fills the dictionary from the registered data before the
                    // designer opens.
                    mySti.Dictionary.Synchronize();
                    // Design blocks until the designer closes; mySti then holds the designer's
                    // changes, and the code saves it as it stands.
                    mySti.Design(true, this);

                    StiUserReportDATA myData = new StiUserReportDATA();
                    myData.ReportKey = reportKey;
                    // ".mrt" is appended to the typed name here; the reset path at tag 4 stores
                    // the typed name as it is.
                    myData.ReportName = myFrm.myReportFileName + ".mrt";
                    myData.UserId = HomePageForm.CurrentUser_Data.UserId;

                    string MyTime = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    myData.CreateDate = m_CommonDA.ShamsiToMiladi(MyTime);
                    // The current date is passed through MiladiToShamsi and back through
                    // ShamsiToMiladi before it is stored; the time comes from CurrentTimeLong.
                    myData.CreateTime = m_CommonDA.CurrentTimeLong();
                    myData.Description = this.Text;

                    try
                    {
                        // The file is only a carrier: the report is saved, read back as bytes and
                        // deleted, so the database row keeps the only copy. If any step throws,
                        // the insert is skipped and the catch shows the message.
                        string myAddress = Application.StartupPath + "\\Report\\" + myFrm.myReportFileName + ".mrt";
                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(myAddress));
                        mySti.Save(myAddress);
                        myData.StiReportFileStream = File.ReadAllBytes(myAddress);
                        File.Delete(myAddress);
                        // Insert returns a flag; on false nothing is refreshed and no message is
                        // shown here.
                        bool myRes = m_StiUserReportDA.Insert(myData);
                        if (myRes)
                        {
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            // The lookup is unbound before rebuilding it with the same steps as
                            // the constructor, so the new design appears in the list.
                            lookUpEdit_ActiveReport.Properties.DataSource = null;

                            //بخش دریافت و آماده سازی فایلهای گزارش موجود
                            DataSet myDat = new DataSet();
                            myDat = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            DataRow NewDr = myDat.Tables["stiUserReportDT"].NewRow();
                            NewDr["ReportKey"] = reportKey;
                            NewDr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            myDat.Tables["stiUserReportDT"].Rows.InsertAt(NewDr, 0);

                            lookUpEdit_ActiveReport.Properties.DataSource = myDat.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            String ActiveReportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                reportKey + "_RepDefaultName");
                            if (ActiveReportName != "")
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReportName);
                            else
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDat.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                        }
                    }
                    catch (System.Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            //ویرایش فایل موجود
            if (_ButtonTag == 1)
            {
                // The focused handle must be a real data row, not the invalid handle, the
                // auto-filter row or a group row, before any cell text is read.
                int FocusedRowHandle = gridView1.FocusedRowHandle;
                if (FocusedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && FocusedRowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(FocusedRowHandle))
                {
                    // Key and name come from the focused row's display text, including the hidden
                    // ReportKey column.
                    string key = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                    string myReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                    // The row is fetched again instead of using the grid's copy, which gives the
                    // latest bytes and shows whether another user deleted it; null shows a message
                    // and reloads the grid.
                    StiUserReportDATA myData = m_StiUserReportDA.GetByReportName(key, myReportName);

                    if (myData == null)
                    {
                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                        gridView1.ShowLoadingPanel();
                        RefreshGrid();

                        return;
                    }

                    //حذف گفتگوی دائما در خواست ذخیره فایل جاری
                    StiDesigner.DontAskSaveReport = true;
                    StiReport mySti = new StiReport();
                    try
                    {
                        // The stored bytes are loaded first; the referenced assemblies and dataset
                        // are then set again and the variables it lacks added, so a layout saved
                        // before these were added still opens with them.
                        mySti.Load(myData.StiReportFileStream);

                        mySti.ReferencedAssemblies = new String[] {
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

                        Welvevik.WinUI.Forms.stiDataSet.speedInvoiceD_DataSet speedInvoiceD_StiDataSet = new stiDataSet.speedInvoiceD_DataSet();
                        speedInvoiceD_StiDataSet.DataSetName = "جدول اطلاعات فاکتور";
                        mySti.RegData(speedInvoiceD_StiDataSet);

                        // Each variable is added only when the loaded layout lacks it, so values
                        // already stored in the layout are kept.
                        if (mySti.Dictionary.Variables["UnitMali"] == null)
                            mySti.Dictionary.Variables.Add("", "UnitMali", "واحد مالی", typeof(string), "", false);
                        if (mySti.Dictionary.Variables["ShowMandeh"] == null)
                            mySti.Dictionary.Variables.Add("", "ShowMandeh", "نمایش مانده طرف حساب", typeof(bool), "true", false);
                        if (mySti.Dictionary.Variables["TotalBarcode"] == null)
                            mySti.Dictionary.Variables.Add("", "TotalBarcode", "بارکد فاکتور", typeof(string), "", false);
                        if (mySti.Dictionary.Variables["ShowKalam"] == null)
                            mySti.Dictionary.Variables.Add("", "ShowKalam", "نمایش کلام بزرگان", typeof(bool), "true", false);
                        if (mySti.Dictionary.Variables["Kalam"] == null)
                            mySti.Dictionary.Variables.Add("", "Kalam", "کلام بزرگان", typeof(string), "", false);

                        mySti.Dictionary.Synchronize();
                        mySti.Design(true, this);
                        // Only Yes writes anything; on No the designer's changes are dropped and
                        // the stored bytes stay as they were.
                        if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                // The temporary file takes the stored report name, which already
                                // carries its extension.
                                string myAddress = Application.StartupPath + "\\Report\\" + myReportName;
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(myAddress));
                                mySti.Save(myAddress);
                                myData.StiReportFileStream = File.ReadAllBytes(myAddress);
                                File.Delete(myAddress);
                                int rowsAff = 0;
                                // Update reports the affected row count through rowsAff; any
                                // nonzero count shows the concurrency message, and zero shows
                                // nothing.
                                m_StiUserReportDA.Update(myData, out rowsAff);
                                if (rowsAff != 0)
                                {
                                    XtraMessageBox.Show(this,
                                        "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است" + "\n" +
                                        "لطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                }
                            }
                            catch (System.Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }

                            // Reached after Yes whether the save worked or the inner catch showed
                            // an error, so the grid is always reloaded.
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                        }
                    }
                    catch (System.Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            //حذف فایل
            if (_ButtonTag == 2)
            {
                // Deletion checks the row twice, before and after the confirmation, because
                // another user can delete it while the question is open.
                int FocusedRowHandle = gridView1.FocusedRowHandle;
                if (FocusedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && FocusedRowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(FocusedRowHandle))
                {
                    string key = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                    string myReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                    StiUserReportDATA myData = m_StiUserReportDA.GetByReportName(key, myReportName);

                    if (myData == null)
                    {
                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                        gridView1.ShowLoadingPanel();
                        RefreshGrid();

                        return;
                    }

                    if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        myData = m_StiUserReportDA.GetByReportName(key, myReportName);

                        if (myData == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            return;
                        }

                        // Delete's result is not checked; the grid and lookup are rebuilt right
                        // after.
                        m_StiUserReportDA.Delete(key, myReportName);
                        gridView1.ShowLoadingPanel();
                        RefreshGrid();

                        lookUpEdit_ActiveReport.Properties.DataSource = null;

                        //بخش دریافت و آماده سازی فایلهای گزارش موجود
                        DataSet myDat = new DataSet();
                        myDat = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                        DataRow NewDr = myDat.Tables["stiUserReportDT"].NewRow();
                        NewDr["ReportKey"] = reportKey;
                        NewDr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                        myDat.Tables["stiUserReportDT"].Rows.InsertAt(NewDr, 0);

                        lookUpEdit_ActiveReport.Properties.DataSource = myDat.Tables["stiUserReportDT"];
                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                        String ActiveReportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                            reportKey + "_RepDefaultName");
                        // When the stored active name is the report just deleted, the lookup falls
                        // back to row 0, the placeholder; EditValueChanged then stores that choice
                        // for this host.
                        if (ActiveReportName != "" && SafeFarsiStr(ActiveReportName) != SafeFarsiStr(myReportName))
                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReportName);
                        else
                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDat.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                    }
                }
            }

            //آپلود فایل برای یک طراحی جدید
            if (_ButtonTag == 3)
            {
                // The Report folder is the dialog's starting point; if creating it fails, the
                // message is shown and the dialog still opens.
                string myPath = Application.StartupPath + "\\Report";

                if (!Directory.Exists(myPath))
                {
                    try
                    {
                        Directory.CreateDirectory(myPath);
                    }
                    catch (System.Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message);
                    }
                }

                xtraOpenFileDialog1.InitialDirectory = myPath;
                xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                xtraOpenFileDialog1.FileName = "";
                xtraOpenFileDialog1.CheckFileExists = true;
                xtraOpenFileDialog1.ValidateNames = true;
                xtraOpenFileDialog1.RestoreDirectory = true;
                xtraOpenFileDialog1.Multiselect = false;

                if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    // SafeFileName is the name without its path, and it is stored as ReportName
                    // with its extension.
                    if (xtraOpenFileDialog1.SafeFileName == null)
                    {
                        XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                        return;
                    }

                    // Names longer than 50 characters are rejected before any database work; a
                    // 51-character name stops here.
                    if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                    {
                        XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                        return;
                    }

                    StiUserReportDATA myData = new StiUserReportDATA();
                    myData.ReportKey = reportKey;
                    myData.ReportName = xtraOpenFileDialog1.SafeFileName;
                    myData.UserId = HomePageForm.CurrentUser_Data.UserId;

                    string myDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    myData.CreateDate = m_CommonDA.ShamsiToMiladi(myDate);
                    myData.CreateTime = m_CommonDA.CurrentTimeLong();
                    myData.Description = this.Text;

                    string myFileName = xtraOpenFileDialog1.FileName;
                    // The chosen file's bytes are stored as they are; the designer opens only
                    // after a successful insert, and changes made there are written back to
                    // the database once it closes.
                    try
                    {
                        myData.StiReportFileStream = File.ReadAllBytes(myFileName);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message);
                        return;
                    }

                    // The row is inserted with the file's raw bytes first; the designer opens only
                    // when Insert returns true.
                    bool myRes = m_StiUserReportDA.Insert(myData);
                    if (myRes)
                    {
                        try
                        {
                            //حذف گفتگوی دائما در خواست ذخیره فایل جاری
                            StiDesigner.DontAskSaveReport = true;
                            StiReport mySti = new StiReport();
                            // The report is loaded from the chosen path; unlike tags 0, 1 and 4,
                            // no dataset is registered and no variables are added before
                            // designing.
                            mySti.Load(xtraOpenFileDialog1.FileName);
                            mySti.Design(true, this);
                            // The inserted row is fetched again by key and name, and its bytes are
                            // replaced by what the designer left in mySti; the count from Update
                            // is not read. Any exception here shows a message, but the inserted
                            // row stays.
                            var importedData = m_StiUserReportDA.GetByReportName(reportKey, myData.ReportName);
                            importedData.StiReportFileStream = mySti.SaveToByteArray();
                            int importBusy;
                            m_StiUserReportDA.Update(importedData, out importBusy);

                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            lookUpEdit_ActiveReport.Properties.DataSource = null;

                            //بخش دریافت و آماده سازی فایلهای گزارش موجود
                            DataSet myDat = new DataSet();
                            myDat = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            DataRow NewDr = myDat.Tables["stiUserReportDT"].NewRow();
                            NewDr["ReportKey"] = reportKey;
                            NewDr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            myDat.Tables["stiUserReportDT"].Rows.InsertAt(NewDr, 0);

                            lookUpEdit_ActiveReport.Properties.DataSource = myDat.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            String ActiveReportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                reportKey + "_RepDefaultName");
                            if (ActiveReportName != "")
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReportName);
                            else
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDat.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                        }
                        catch (System.Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                }
            }


            // طراحی مجدد با بازگشت به گزارش پیش فرض سیستم
            if (_ButtonTag == 4)
            {
                // The system default design for this key lives in ReportNULL; it is copied into
                // the Report folder and edited from there. Without it, only a message is shown.
                string mySrcFile = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                string myDesFile = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                string myPath = Application.StartupPath + "\\Report";
                if (File.Exists(mySrcFile))
                {
                    try
                    {
                        // Only when the Report folder is created here, the built-in Users group
                        // gets full control inherited by subfolders and files; an existing folder
                        // keeps its permissions.
                        if (!Directory.Exists(myPath))
                        {
                            Directory.CreateDirectory(myPath);
                            System.Security.Principal.SecurityIdentifier identifier = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                            System.Security.AccessControl.DirectorySecurity direcSecurity = Directory.GetAccessControl(myPath);
                            System.Security.AccessControl.FileSystemAccessRule rule = new System.Security.AccessControl.FileSystemAccessRule(identifier,
                                        System.Security.AccessControl.FileSystemRights.FullControl,
                                        System.Security.AccessControl.InheritanceFlags.ContainerInherit |
                                        System.Security.AccessControl.InheritanceFlags.ObjectInherit,
                                        System.Security.AccessControl.PropagationFlags.None,
                                        System.Security.AccessControl.AccessControlType.Allow);
                            direcSecurity.AddAccessRule(rule);
                            Directory.SetAccessControl(myPath, direcSecurity);
                        }
                        // Overwrite is on so an older copy with the same name is replaced; if the
                        // name dialog is cancelled, the copy stays in the folder.
                        File.Copy(mySrcFile, myDesFile, true);

                        using (RequsetStiReportFileNameForm myFrm = new RequsetStiReportFileNameForm(reportKey))
                        if (myFrm.ShowDialog() == DialogResult.OK)
                        {
                            //حذف گفتگوی دائما در خواست ذخیره فایل جاری
                            StiDesigner.DontAskSaveReport = true;
                            StiReport mySti = new StiReport();
                            // The copy is loaded and then gets the same assemblies, dataset and
                            // variables as a new design; the variables are added without checking
                            // for existing ones.
                            mySti.Load(myDesFile);
                            //(MANDATORY) => REFERNCE ASSEMBLY METHOD No.2
                            mySti.ReferencedAssemblies = new String[] {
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

                            Welvevik.WinUI.Forms.stiDataSet.speedInvoiceD_DataSet speedInvoiceD_StiDataSet = new stiDataSet.speedInvoiceD_DataSet();
                            speedInvoiceD_StiDataSet.DataSetName = "جدول اطلاعات فاکتور";
                            mySti.RegData(speedInvoiceD_StiDataSet);

                            mySti.Dictionary.Variables.Add("", "UnitMali", "واحد مالی", typeof(string), "", false);
                            mySti.Dictionary.Variables.Add("", "ShowMandeh", "نمایش مانده طرف حساب", typeof(bool), "true", false);
                            mySti.Dictionary.Variables.Add("", "TotalBarcode", "بارکد فاکتور", typeof(string), "", false);
                            mySti.Dictionary.Variables.Add("", "ShowKalam", "نمایش کلام بزرگان", typeof(bool), "true", false);
                            mySti.Dictionary.Variables.Add("", "Kalam", "کلام بزرگان", typeof(string), "", false);

                            mySti.Dictionary.Synchronize();

                            mySti.Design(true, this);

                            // On No, nothing is stored and the copied file is left in the Report
                            // folder.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                //Delete Temporary File
                                File.Delete(myDesFile);

                                StiUserReportDATA myData = new StiUserReportDATA();
                                myData.ReportKey = reportKey;
                                myData.ReportName = myFrm.myReportFileName;
                                myData.UserId = HomePageForm.CurrentUser_Data.UserId;

                                string MyTime = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                myData.CreateDate = m_CommonDA.ShamsiToMiladi(MyTime);
                                myData.CreateTime = m_CommonDA.CurrentTimeLong();
                                myData.Description = this.Text;

                                // The typed name is used with no ".mrt" appended; no directory is
                                // created because the copy above already needed the folder.
                                string _myAddress = Application.StartupPath + "\\Report\\" + myFrm.myReportFileName;
                                mySti.Save(_myAddress);
                                myData.StiReportFileStream = File.ReadAllBytes(_myAddress);
                                File.Delete(_myAddress);

                                // As at tag 0, a false result from Insert leaves the grid and
                                // lookup unchanged with no message.
                                bool myRes = m_StiUserReportDA.Insert(myData);
                                if (myRes)
                                {
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    lookUpEdit_ActiveReport.Properties.DataSource = null;

                                    //بخش دریافت و آماده سازی فایلهای گزارش موجود
                                    DataSet myDat = new DataSet();
                                    myDat = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow NewDr = myDat.Tables["stiUserReportDT"].NewRow();
                                    NewDr["ReportKey"] = reportKey;
                                    NewDr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    myDat.Tables["stiUserReportDT"].Rows.InsertAt(NewDr, 0);

                                    lookUpEdit_ActiveReport.Properties.DataSource = myDat.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    String ActiveReportName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                        reportKey + "_RepDefaultName");
                                    if (ActiveReportName != "")
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ActiveReportName);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDat.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :" + "\n\n" + "فایل پیش فرض در مسیر نرم افزار یافت نشد");
                    return;
                }
            }

            // پیش نمایش گزارش فعال
            if (_ButtonTag == 5)
            {
                // Previews the grid's own rows through the print preview, not a Stimulsoft report,
                // then returns.
                this.gridView1.ShowRibbonPrintPreview();
                return;
            }

            // برگشت به پیش فرض
            if (_ButtonTag == 6)
            {
                // Resetting deletes the grid layout file and the window-bounds file, then closes
                // the form; the next open falls back to the designer defaults.
                DialogResult myRes = XtraMessageBox.Show(this,
                    "کاربر گرامی : " + "\n\n" +
                    "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " + "\n\n" +
                    "آیا از برگشت به پیش فرض مطمئن هستید ؟",
                    "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (myRes == DialogResult.Yes)
                {
                    try
                    {
                        // File.Delete does not throw for a missing file, so a reset with no saved
                        // layout still closes the form. If a delete throws, the flag stays false
                        // and the form stays open.
                        File.Delete(SavedGridViewLayoutFileName);
                        File.Delete(mListLayout);
                        _RestoreFormClick = true;
                        this.Close();
                    }
                    catch (System.Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Saves the grid layout and window bounds at every close except right after a reset.
        /// </summary>
        private void SpeedInvoiceDRasmi_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When the window is maximized or minimized, RestoreBounds gives its normal
                // rectangle, so the next Load restores a usable size instead of the maximized one.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Raised before each popup; PopulateColumns rebuilds the columns from the current data
        /// source every time, so the hiding below must be repeated each time.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookUp = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookUp != null)
            {
                lookUp.Properties.PopulateColumns();
                // Every column but the name is hidden, so the list shows only report names,
                // including the placeholder row.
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
        /// Fires on every change, including the values set in the constructor and the handlers, so
        /// each rebuild also rewrites the stored active name. A null EditValue becomes an empty
        /// string through Convert.ToString.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(),
                reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        #endregion
    }
}
