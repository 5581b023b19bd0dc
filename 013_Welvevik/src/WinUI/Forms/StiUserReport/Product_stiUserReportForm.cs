/*
 * Keeps a set of Stimulsoft report designs for one report key, each stored as a byte blob through
 * StiUserReportDA, and lets the user create, edit, import, delete or start them from a template
 * file. The constructor and each successful change reload two views of the same query. The grid is
 * filled asynchronously by RefreshGrid through GetData. The active-design lookup is filled
 * synchronously, with an extra row placed first, and its chosen name is stored per machine by the
 * EditValueChanged handler. Designs are saved by writing a temporary .mrt file, reading its bytes
 * back and deleting the file.
 */
#region 引用
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing.Printing;
using System.Drawing;
using System.Data.SqlClient;
using System.Security.AccessControl;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using EllaLin;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System.Windows.Forms.VisualStyles;
#endregion
namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// gridView1, gridControl1, lookUpEdit_ActiveReport, xtraOpenFileDialog1, SafeFarsiStr and
    /// ReadFromXML are not declared in this non-partial class, so they come from the base form.
    /// Every query, insert, delete and stored setting here uses the single reportKey given to the
    /// constructor.
    /// </summary>
    public class Product_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Supplies the Shamsi/Miladi conversions and the time value stamped on each new record.
        /// </summary>
        Welvevik.MODEL.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Lists, fetches by key and name, inserts, updates and deletes the design records.
        /// </summary>
        Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Reads and writes the per-machine default design name, keyed by host name and setting
        /// name.
        /// </summary>
        Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set once in the constructor and never changed, so every row this form reads or writes
        /// shares one report key.
        /// </summary>
        string reportKey;
        /// <summary>
        /// Set to true only by the reset button, just before it closes the form.
        /// </summary>
        bool _RestoreFormClick;
        /// <summary>
        /// Field initializers run before the constructor body, so HomePageForm.CurrentUser_Data
        /// must already be set when this form is created. With UserId 7 the path ends in
        /// "Product_stiUserReportFormGridView7.xml", which gives each user a separate grid layout
        /// file.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\Product_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Uses the same per-user scheme for the window position and size that the Load handler
        /// reads; the reset button deletes both files.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\Product_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// The caller supplies the report key that scopes every design this form lists and stores.
        /// </summary>
        public Product_stiUserReportForm(string ReportKey)
        {
            // Must run first because it wires EditValueChanged, so the EditValue assignments below
            // already write the chosen name back to the machine setting.
            InitializeComponent();
            //-----------------------------------------------------
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            // The title also becomes the grid caption and the Description of every record inserted
            // here.
            this.Text = "طراحی گزارش توسط کاربر - گزارش کالا و کارهای خدماتی";
            // RefreshGrid hides the panel once its data arrives, so every call site shows the
            // panel just before calling it.
            gridView1.ShowLoadingPanel();
            // Returns at its first await, so the lookup below is filled while the grid query is
            // still running on a worker thread.
            RefreshGrid();
            //------------------------------------------
            #region طرح پیش فرض
            DataSet dsStiUserReport = new DataSet();
            // Runs a second, synchronous query for the same rows. This gives a table separate from
            // the grid's, so the extra row added below never appears in the grid.
            dsStiUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // When the table is missing, the lookup stays unbound and no default name is read.
            if (dsStiUserReport.Tables["stiUserReportDT"] == null) return;
            // Only ReportKey and ReportName are set on the extra row; its other columns stay
            // DBNull.
            DataRow dr = dsStiUserReport.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            // Index 0 puts the row first, and each fallback below selects it by reading Rows[0].
            dsStiUserReport.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = dsStiUserReport.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // DisplayMember and ValueMember are both ReportName, so EditValue holds the name
            // itself, which is the value stored as the machine default.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            //------------------------------------------
            string DefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty stored value means no choice has been saved yet; in that case row 0, the
            // inserted row, is selected instead.
            if (DefaultName != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultName);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsStiUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
            #endregion

        }
        /// <summary>
        /// Declared async void, so it cannot be awaited. Callers carry on at once, and a caller's
        /// later code can run before the grid is bound.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            // GetData runs on a thread-pool thread. The await resumes on the WinForms UI context,
            // so the control updates below run on the UI thread.
            DataSet ds = await Task.Run(() => { return GetData(); });
            // The panel is hidden before the null check, so a failed load does not leave it
            // showing.
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (ds.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = ds.Tables["stiUserReportDT"];
            // Forces the columns to be created now, so the lookups by name in Columns below find
            // them.
            gridControl1.ForceInitialize();
            //تنظیم گرید ها
            gridView1.Columns["ReportKey"].Visible = false;
            // AllowShowHide false keeps the column out of the customization list, and AllowFilter
            // false removes its filter; together the user cannot bring back the key or the raw
            // bytes.
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;
            // These captions are set before the saved layout is restored, so anything the restored
            // XML records is applied after them.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";
            //بازیابی وضعیت جدول
            try
            {
                // Restores only when a layout file already exists. This class only reads the file
                // here and deletes it in the reset button.
                if (File.Exists(SavedGridViewLayoutFileName) == true)
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception Ex)
            {
                // A layout file that cannot be read is reported, and the grid keeps the column
                // settings made above.
                XtraMessageBox.Show(this, Ex.Message);
            }

        }
        /// <summary>
        /// Called on a worker thread by RefreshGrid, so it uses only the data-access object and
        /// reportKey and never touches a control.
        /// </summary>
        DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }
        /// <summary>
        /// Restores the saved window bounds and the TopMost state before the form is shown.
        /// </summary>
        private void Product_stiUserReportForm_Load(object sender, EventArgs e)
        {
            //بازيابي مکان و اندازه فرم از روي فايل سريال شده
            int FormTop = 0, FormLeft = 0, FormHeight = 0, FormWidth = 0;
            // ReadFromXML fills the four values from the per-user file. They start at 0, so if it
            // supplies no positive height and width, the designer size is kept.
            ReadFromXML(mListLayout, out FormLeft, out FormTop, out FormHeight, out FormWidth);
            if (FormHeight > 0 && FormWidth > 0)
            {
                // Negative coordinates are clamped to 0, so a saved Left of -8 becomes 0. Large
                // values are not clamped.
                this.Left = (FormLeft < 0 ? 0 : FormLeft);
                this.Top = (FormTop < 0 ? 0 : FormTop);
                this.Height = FormHeight;
                this.Width = FormWidth;
            }
            //اگر تاینگ وجود داشت چنانچه تنظیم شده باشد
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                // Turned on when SplashForm._Kit contains "TopMost" at an index above zero, using
                // an ordinal comparison.
                TopMost = true;
            }
        }
        /// <summary>
        /// One handler serves every button of the group, chosen by the integer in the button's Tag:
        /// 0 new design, 1 edit focused design, 2 delete focused design, 3 import a .mrt file, 4
        /// start from the template, 5 grid print preview, 6 reset layout. Any other value matches
        /// no case and does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int buttonTag = Convert.ToInt32(e.Button.Properties.Tag);
            RequsetStiReportFileNameForm ReqFileInfo;
            int Row;
            switch (buttonTag)
            {
                #region طراحی طرح جدید
                case 0:
                    // The dialog supplies myReportFileName, which is both the stored name and the
                    // temporary file name. The if is the body of the using, so the dialog is
                    // disposed only after the designer and the save finish.
                    using (ReqFileInfo = new RequsetStiReportFileNameForm(reportKey))
                    if (ReqFileInfo.ShowDialog() == DialogResult.OK)
                    {
                        // This is a static designer setting, so it applies to every designer this
                        // process opens afterwards.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport myReport = new Stimulsoft.Report.StiReport();
                        //اضافه کردن اسمبلی های برنامه
                        myReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        //--------------------------------------------------------------------
                        stiDataSet.Product_DataSet myDataSet = new stiDataSet.Product_DataSet();
                        // This name is how the data source appears in the designer's dictionary;
                        // every design path in this form registers the same name.
                        myDataSet.DataSetName = "جدول کالا";
                        myReport.RegData(myDataSet);
                        //--------------------------------------------------------------------
                        myReport.Compile();
                        // Compile and Render run before Synchronize, which builds the dictionary
                        // from the registered data set.
                        myReport.Render();
                        myReport.Dictionary.Synchronize();
                        // Opens the designer as a dialog owned by this form. The record below is
                        // built from the report object after the designer returns.
                        myReport.Design(true, this);
                        //--------------------------------------------------------------------
                        StiUserReportDATA StiUserReport = new StiUserReportDATA();
                        StiUserReport.ReportKey = reportKey;
                        StiUserReport.ReportName = ReqFileInfo.myReportFileName;
                        StiUserReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // CreateDate is produced by converting the current time to a Shamsi string
                        // and back through m_CommonDA, not by assigning DateTime.Now directly.
                        string ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        StiUserReport.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                        StiUserReport.CreateTime = m_CommonDA.CurrentTimeLong();
                        StiUserReport.Description = this.Text;
                        try
                        {
                            // Save needs a path, so the file lands in the Report folder only long
                            // enough to read its bytes back, and is then deleted. The folder is created
                            // first if missing; any I/O failure ends in the catch below and nothing is
                            // inserted.
                            string XtiFileNam = Application.StartupPath + "\\Report\\" + ReqFileInfo.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(XtiFileNam));
                            myReport.Save(XtiFileNam);
                            StiUserReport.StiReportFileStream = File.ReadAllBytes(XtiFileNam);
                            File.Delete(XtiFileNam);
                            // The grid and lookup reload only when Insert returns true; a false
                            // result shows no message.
                            if (m_StiUserReportDA.Insert(StiUserReport) == true)
                            {
                                //نمایش گزارشهای حدید کاربر
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                //نمایش طرح های گزارش کاربر
                                #region نمایش طرح های گزارش کاربر
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dsStiUserReport = new DataSet();
                                dsStiUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow dr = dsStiUserReport.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dsStiUserReport.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = dsStiUserReport.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                //------------------------------------------
                                string DefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                // Reselects the stored default. The assignment raises
                                // EditValueChanged, which writes the same name back to the machine
                                // setting.
                                if (DefaultName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsStiUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                                #endregion
                            }
                        }
                        catch (Exception Ex)
                        {
                            XtraMessageBox.Show(Ex.Message);
                        }
                    }
                    break;
                #endregion
                #region طراحی طرح فعال
                case 1:
                    // int.MinValue and InvalidRowHandle mean no usable focus, and IsDataRow rules
                    // out group rows. If any check fails, the button does nothing.
                    Row = gridView1.FocusedRowHandle;
                    if (Row != int.MinValue && Row != GridControl.InvalidRowHandle && gridView1.IsDataRow(Row) == true)
                    {
                        //---------------------------------------------------
                        string strValue1 = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        // Key and name are read as cell display text, and the fetch below needs
                        // them to match the stored values.
                        string strValue2 = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        // Re-reads the record, so the designer opens the current bytes from the
                        // database rather than anything held by the grid.
                        StiUserReportDATA TmpStiUserReportDATA = m_StiUserReportDA.GetByReportName(strValue1, strValue2);
                        // A null result means the row no longer exists. The user is told, the grid
                        // reloads, and return ends the whole handler.
                        if (TmpStiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        //---------------------------------------------------                  
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport myReport = new Stimulsoft.Report.StiReport();
                        try
                        {
                            // Loads from the stored bytes. A blob that cannot be loaded lands in
                            // the outer catch, which shows its message.
                            myReport.Load(TmpStiUserReportDATA.StiReportFileStream);
                            //اضافه کردن اسمبلی های برنامه
                            myReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            //--------------------------------------------------------------------
                            stiDataSet.Product_DataSet myDataSet = new stiDataSet.Product_DataSet();
                            myDataSet.DataSetName = "جدول کالا";
                            myReport.RegData(myDataSet);
                            myReport.Dictionary.Synchronize();
                            myReport.Design(true, this);
                            //--------------------------------------------------------------------
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                // Reached only on a Yes answer; No leaves the stored record
                                // unchanged.
                                try
                                {
                                    // The temporary file is named after the grid's ReportName and
                                    // follows the same save, read and delete round trip used for a
                                    // new design.
                                    string XtiFileNam = Application.StartupPath + "\\Report\\" + strValue2;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(XtiFileNam));
                                    myReport.Save(XtiFileNam);
                                    TmpStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(XtiFileNam);
                                    File.Delete(XtiFileNam);
                                    //---------------------------------------------------
                                    int temp;
                                    // Update reports through its out value. Any nonzero value is
                                    // shown as a change made by another user, and the grid still
                                    // reloads afterwards.
                                    m_StiUserReportDA.Update(TmpStiUserReportDATA, out temp);
                                    if (temp != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception Ex)
                                {
                                    XtraMessageBox.Show(Ex.Message);
                                }
                                //نمایش گزارشهای کاربر
                                gridView1.ShowLoadingPanel();
                                // Runs both after a successful save and after the inner catch.
                                RefreshGrid();
                            }
                            //--------------------------------------------------------------------
                        }
                        catch (Exception Ex)
                        {
                            XtraMessageBox.Show(Ex.Message);
                        }
                    }
                    break;
                #endregion
                #region حذف طرح فعال
                case 2:
                    Row = gridView1.FocusedRowHandle;
                    // Uses the same focused-row checks as editing; without a data row focused,
                    // nothing happens.
                    if (Row != int.MinValue && Row != GridControl.InvalidRowHandle && gridView1.IsDataRow(Row) == true)
                    {
                        string param1 = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string param2 = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        //---------------------------------------------------
                        StiUserReportDATA TmpStiUserReportDATA = m_StiUserReportDA.GetByReportName(param1, param2);
                        if (TmpStiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        //---------------------------------------------------
                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            //---------------------------------------------------
                            TmpStiUserReportDATA = m_StiUserReportDA.GetByReportName(param1, param2);
                            if (TmpStiUserReportDATA == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }
                            //---------------------------------------------------
                            m_StiUserReportDA.Delete(param1, param2);
                            //نمایش گزارشهای کاربر
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            //نمایش طرح های گزارش کاربر
                            #region نمایش طرح های گزارش کاربر
                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet dsStiUserReport = new DataSet();
                            dsStiUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            DataRow dr = dsStiUserReport.Tables["stiUserReportDT"].NewRow();
                            dr["ReportKey"] = reportKey;
                            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            dsStiUserReport.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                            lookUpEdit_ActiveReport.Properties.DataSource = dsStiUserReport.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                            //------------------------------------------
                            string DefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // Unlike the other rebuilds, the stored default is kept only when it
                            // differs from the deleted name. With default "Sales.mrt" and
                            // "Sales.mrt" deleted, row 0 is selected instead, and EditValueChanged
                            // then stores row 0's name as the new default.
                            if (DefaultName != "" && SafeFarsiStr(DefaultName) != SafeFarsiStr(param2))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultName);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsStiUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                            #endregion
                            //---------------------------------------------------
                        }
                    }
                    break;
                #endregion
                #region بارگذاری فایل طراحی
                case 3:
                    // If the Report folder under the startup path cannot be created, the error is
                    // shown but the file dialog still opens.
                    string strReportFolderPath = Application.StartupPath + "\\Report";
                    if (!Directory.Exists(strReportFolderPath))
                    {
                        try
                        {
                            Directory.CreateDirectory(strReportFolderPath);
                        }
                        catch (Exception Ex)
                        {
                            XtraMessageBox.Show(this, Ex.Message);
                        }
                    }
                    xtraOpenFileDialog1.InitialDirectory = strReportFolderPath;
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    // Cleared so the dialog does not offer an earlier selection; CheckFileExists
                    // and Multiselect false limit it to one existing .mrt file.
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    // RestoreDirectory true returns the process's current directory to its earlier
                    // value after the dialog closes.
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;
                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }
                        // The limit of 50 includes the extension, so a 47-character base name plus
                        // ".mrt" (51) is rejected; only the import stops.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }
                        //---------------------------------------------------
                        StiUserReportDATA StiUserReport = new StiUserReportDATA();
                        StiUserReport.ReportKey = reportKey;
                        StiUserReport.ReportName = xtraOpenFileDialog1.SafeFileName;
                        StiUserReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        StiUserReport.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                        StiUserReport.CreateTime = m_CommonDA.CurrentTimeLong();
                        StiUserReport.Description = this.Text;
                        string XtiFileName = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // The file is read before anything is inserted, so a read failure ends
                            // the import with nothing stored.
                            StiUserReport.StiReportFileStream = File.ReadAllBytes(XtiFileName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        //---------------------------------------------------
                        if (m_StiUserReportDA.Insert(StiUserReport) == true)
                        {
                            //---------------------------------------------------                   
                            try
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport myReport = new Stimulsoft.Report.StiReport();
                                //---------------------------------------------------
                                myReport.Load(xtraOpenFileDialog1.FileName);
                                myReport.Design(true, this);
                                // Fetches the row just inserted, by key and name, so Update works
                                // on the stored record. The designer's result is then saved
                                // without asking, unlike when editing.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, StiUserReport.ReportName);
                                // SaveToByteArray takes the bytes directly, with no temporary
                                // file.
                                importedData.StiReportFileStream = myReport.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);
                                //---------------------------------------------------
                                //نمایش گزارشهای کاربر
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                //نمایش طرح های گزارش کاربر
                                #region نمایش طرح های گزارش کاربر
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dsStiUserReport = new DataSet();
                                dsStiUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow dr = dsStiUserReport.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dsStiUserReport.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = dsStiUserReport.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                //------------------------------------------
                                string DefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (DefaultName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsStiUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                                #endregion
                            }
                            catch (Exception Ex)
                            {
                                XtraMessageBox.Show(Ex.Message);
                            }
                        }
                    }
                    break;
                #endregion
                #region حالت اول
                case 4:
                    // The template is ReportNULL\ plus the report key plus ".mrt", so a key of
                    // "Product" gives ReportNULL\Product.mrt. It is copied into Report and loaded
                    // from there, leaving the template itself unchanged.
                    string stifile = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    string stifileDeploy = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    string strReportFolderPath2 = Application.StartupPath + "\\Report";
                    // If the template is missing, the else branch shows a message and returns.
                    if (File.Exists(stifile))
                    {
                        try
                        {
                            // Only a Report folder created here gets the access rule below; an
                            // existing folder keeps its permissions.
                            if (!Directory.Exists(strReportFolderPath2))
                            {
                                Directory.CreateDirectory(strReportFolderPath2);
                                // The well-known built-in Users SID needs no domain, so null is
                                // passed.
                                var sid = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                DirectorySecurity ac = Directory.GetAccessControl(strReportFolderPath2);
                                // Grants full control to that group. ContainerInherit and
                                // ObjectInherit carry the rule down to subfolders and files, and
                                // PropagationFlags.None applies it to the folder as well.
                                FileSystemAccessRule fsa = new FileSystemAccessRule(sid,
                                System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.InheritanceFlags.ContainerInherit |
                                System.Security.AccessControl.InheritanceFlags.ObjectInherit, System.Security.AccessControl.PropagationFlags.None,
                                System.Security.AccessControl.AccessControlType.Allow);
                                ac.AddAccessRule(fsa);
                                Directory.SetAccessControl(strReportFolderPath2, ac);
                            }
                            // Overwrite is true, so a copy left in Report by an earlier run is
                            // replaced.
                            File.Copy(stifile, stifileDeploy, true);
                            //---------------------------------------------------                   
                            using (ReqFileInfo = new RequsetStiReportFileNameForm(reportKey))
                            if (ReqFileInfo.ShowDialog() == DialogResult.OK)
                            {
                                // Reached only when the name dialog returns OK; after a cancel,
                                // the copied template stays in the Report folder.
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport myReport = new Stimulsoft.Report.StiReport();
                                myReport.Load(stifileDeploy);
                                //اضافه کردن اسمبلی های برنامه
                                myReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                //--------------------------------------------------------------------
                                stiDataSet.Product_DataSet myDataSet = new stiDataSet.Product_DataSet();
                                myDataSet.DataSetName = "جدول کالا";
                                myReport.RegData(myDataSet);
                                //--------------------------------------------------------------------
                                myReport.Dictionary.Synchronize();
                                // The designer opens on the copied template with the product data
                                // set registered.
                                myReport.Design(true, this);
                                //--------------------------------------------------------------------
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // On Yes, the deployed copy is deleted before saving under the
                                    // chosen name, so the stored record holds the user's edit.
                                    File.Delete(stifileDeploy);
                                    //--------------------------------------------------------------------
                                    StiUserReportDATA StiUserReport = new StiUserReportDATA();
                                    StiUserReport.ReportKey = reportKey;
                                    StiUserReport.ReportName = ReqFileInfo.myReportFileName;
                                    StiUserReport.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    StiUserReport.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                                    StiUserReport.CreateTime = m_CommonDA.CurrentTimeLong();
                                    StiUserReport.Description = this.Text;
                                    // The Report folder is not created here because it already
                                    // exists: the template copy was written into it.
                                    string XtiFileNam = Application.StartupPath + "\\Report\\" + ReqFileInfo.myReportFileName;
                                    myReport.Save(XtiFileNam);
                                    StiUserReport.StiReportFileStream = File.ReadAllBytes(XtiFileNam);
                                    File.Delete(XtiFileNam);
                                    if (m_StiUserReportDA.Insert(StiUserReport) == true)
                                    {
                                        //نمایش گزارشهای کاربر
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        //نمایش طرح های گزارش کاربر
                                        #region نمایش طرح های گزارش کاربر
                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet dsStiUserReport = new DataSet();
                                        dsStiUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow dr = dsStiUserReport.Tables["stiUserReportDT"].NewRow();
                                        dr["ReportKey"] = reportKey;
                                        dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        dsStiUserReport.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = dsStiUserReport.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        //------------------------------------------
                                        string DefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (DefaultName != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DefaultName);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsStiUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                        #endregion
                                    }
                                }
                                //--------------------------------------------------------------------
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
                #endregion
                #region پیش نمایش چاپ
                case 5:
                    // Shows a preview of the grid's current rows, not of a report; return leaves
                    // the handler directly.
                    gridView1.ShowRibbonPrintPreview();
                    return;
                #endregion
                #region برگشت به حالت اولیه
                case 6:
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // File.Delete does nothing when the file is absent, so resetting with
                            // no saved layout still closes the form.
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            // Set before Close, so the flag is already true while the form is
                            // closing.
                            this._RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception Ex)
                        {
                            XtraMessageBox.Show(Ex.Message);
                        }

                    }
                    break;
                #endregion
            }
        }
        /// <summary>
        /// Rebuilds the lookup's columns before its list opens.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit lk = sender as LookUpEdit;
            if (lk != null)
            {
                // PopulateColumns recreates the columns from the bound table each time the list
                // opens, so hiding and captions must be reapplied every time. Only ReportName
                // stays visible.
                lk.Properties.PopulateColumns();
                lk.Properties.Columns["ReportKey"].Visible = false;
                lk.Properties.Columns["StiReportFileStream"].Visible = false;
                lk.Properties.Columns["CreateDate"].Visible = false;
                lk.Properties.Columns["CreateTime"].Visible = false;
                lk.Properties.Columns["Description"].Visible = false;
                lk.Properties.Columns["UserName"].Visible = false;
                lk.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Every change, including the programmatic assignments in the constructor and the
            // rebuilds, overwrites the per-machine default. A null EditValue becomes an empty
            // string through Convert.ToString before SafeFarsiStr.
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
        //-------------------------------------------------------------------------
        #region Dispose(bool disposing)
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose and not from a finalizer;
            // base.Dispose then runs for the inherited parts.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Not assigned by InitializeComponent below, so unless set elsewhere it stays null and
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Sets fonts, sizes and behaviour on the inherited controls and wires the
        /// CustomButtonClick, QueryPopUp, EditValueChanged and Load handlers. The grid is set
        /// read-only and non-editable, so every change goes through the group buttons. The
        /// BeginInit and SuspendLayout calls hold back layout until the matching EndInit and
        /// ResumeLayout.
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(1058, 469);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            //
            // gridControl1
            //
            // 
            // gridControl1.EmbeddedNavigator
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.gridControl1.Size = new System.Drawing.Size(1054, 422);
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
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 469);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1058, 66);
            //
            // lookUpEdit_ActiveReport
            //
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(423, 19);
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(726, 22);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            //
            // Product_stiUserReportForm
            //
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1058, 535);
            this.Name = "Product_stiUserReportForm";
            this.Text = "Product_stiUserReportForm";
            this.Load += new System.EventHandler(this.Product_stiUserReportForm_Load);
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
