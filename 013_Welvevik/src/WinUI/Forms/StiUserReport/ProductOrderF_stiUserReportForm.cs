/*
 * Manages Stimulsoft report designs that are stored as byte arrays in the database under one
 * report key. A grid lists the designs, and a lookup picks the active design for the current
 * computer. The group's custom buttons create, edit, delete or import a design, or build one from
 * a template file. Each design passes from the designer to a temporary .mrt file, is read back as
 * bytes and goes to StiUserReportDA. After each change the grid is reloaded on a worker thread and
 * the lookup is rebuilt with a placeholder first row. The per-computer default name is read
 * whenever the lookup is rebuilt and written by EditValueChanged. Per-user grid and window layouts
 * are saved on close and restored on load unless the reset button set its flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using System.Security.AccessControl;
using System.Security.Principal;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Designer host for user report designs bound to ProductOrder_DataSet. The grid, lookup and
    /// group controls it configures are not declared in this class and come from the base form.
    /// </summary>
    public class ProductOrderF_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Data-access objects are created once in the constructor and reused by every handler.
        /// Only GetData uses one of them off the UI thread.
        /// </summary>
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        private Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Selects which designs this form works on: it filters every query, forms part of the
        /// per-computer default entry name, and names the template file in the template branch.
        /// </summary>
        private readonly string reportKey;
        /// <summary>
        /// Set only by the reset branch just before Close, so that FormClosed does not write the
        /// layout files it has just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;
        /// <summary>
        /// Per-user grid layout file. Field initializers run before the constructor body, so
        /// SplashForm.mySaveLayoutPath and the current user must already be set when the form is
        /// created; for example, user id 7 gives ProductOrderF_stiUserReportFormGridView7.xml in
        /// that folder.
        /// </summary>
        private readonly string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "ProductOrderF_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Per-user window bounds file, written in FormClosed and read in Load.
        /// </summary>
        private readonly string mListLayout = SplashForm.mySaveLayoutPath + "\\" + "ProductOrderF_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Container disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        //------------------------------------------
        public ProductOrderF_stiUserReportForm(string ReportKey)
        {
            // Must run first: it wires the event handlers, including EditValueChanged, so the
            // EditValue assignments below already write back to the per-computer default.
            InitializeComponent();

            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
            this.reportKey = ReportKey;
            // This title replaces the one set in InitializeComponent. It is also used as the grid
            // caption and as the Description of every record this form inserts.
            this.Text = "طراحی گزارش توسط کاربر - سفارش خرید مشتری";

            // The loading panel stays up until RefreshGrid hides it after its query returns.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void and returns at its first await, so the constructor goes on
            // building the lookup while the grid query is still running.
            RefreshGrid();

            //--------------------------------------
            DataSet dsReport = new DataSet();
            // This is a separate table from the grid's, so the placeholder row added below appears
            // only in the lookup.
            dsReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // When the query yields no table, the lookup stays unbound and no active report is
            // selected.
            if (dsReport.Tables["stiUserReportDT"] == null) return;

            // A placeholder row holding only ReportKey and the normalised default name is inserted
            // at index 0, so Rows[0] is always that placeholder and serves as the fallback
            // selection.
            DataRow drNewRow = dsReport.Tables["stiUserReportDT"].NewRow();
            drNewRow["ReportKey"] = reportKey;
            drNewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            dsReport.Tables["stiUserReportDT"].Rows.InsertAt(drNewRow, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = dsReport.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Display and value members are both ReportName, so EditValue is the report's name
            // text rather than a key.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The default is stored per computer, under the host name trimmed and lower-cased plus
            // reportKey with "_RepDefaultName" appended. For example, reportKey "PO" on host
            // "PC-01" reads entry "PO_RepDefaultName" for "pc-01".
            string strDefaultReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (strDefaultReport != "")
            {
                // The stored name goes through SafeFarsiStr, as it did when EditValueChanged saved
                // it.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strDefaultReport);
            }
            else
            {
                // With no stored default, the placeholder at row 0 becomes the selection, and
                // EditValueChanged then stores it as this computer's default.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }
        //------------------------------------------
        #region *********************** RefreshGrid ***********************
        private async void RefreshGrid()
        {
            // Each call re-queries every design for reportKey on a thread-pool thread. After the
            // await, execution returns to the UI thread through the WinForms synchronization
            // context, so the control work below is allowed. Callers show the loading panel first,
            // and this method hides it.
            gridView1.ViewCaption = this.Text;
            DataSet data = await System.Threading.Tasks.Task.Run(() => GetData());
            // The panel is hidden before the null check, so a failed query does not leave it
            // showing.
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (data.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = data.Tables["stiUserReportDT"];
            // ForceInitialize builds the columns from the new DataSource now, so the Columns
            // lookups below find them. Each name used below must exist in the returned table.
            gridControl1.ForceInitialize();

            // ReportKey has the same value in every row. It is hidden, and hiding and filtering
            // are disabled so the column chooser cannot bring it back. The hidden cell still holds
            // its value, which the edit and delete branches read from the focused row.
            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;

            // The raw design bytes are hidden the same way. The edit branch loads them again from
            // the database, not from the grid.
            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";
            //-------------------------------------
            try
            {
                // The per-user layout saved in FormClosed is applied after the defaults above, so
                // any column settings it stores take effect over them. An error is shown and the
                // grid keeps the settings already in place.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(this, err.Message);
            }
        }
        //-----------------------------------
        private DataSet GetData()
        {
            // Runs on a worker thread from RefreshGrid, so it touches no controls, only the
            // data-access object and reportKey.
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }//end GetData
        #endregion ******************** End RefreshGrid ********************
        //-----------------------------------
        private void ProductOrderF_stiUserReportForm_Load(object sender, EventArgs e)
        {
            // These receive the bounds that FormClosed writes to mListLayout, in the order left,
            // top, height, width.
            int xLeft = 0;
            int yTop = 0;
            int xHeight = 0;
            int xWidth = 0;

            ReadFromXML(mListLayout, out xLeft, out yTop, out xHeight, out xWidth);
            // Saved bounds are applied only when both height and width are positive; otherwise the
            // size from InitializeComponent stays.
            if (xHeight > 0 && xWidth > 0)
            {
                // Negative coordinates are clamped to 0. A saved left of -8 opens at 0, and the
                // saved width and height are kept.
                this.Left = (xLeft < 0 ? 0 : xLeft);
                this.Top = (yTop < 0 ? 0 : yTop);
                this.Height = xHeight;
                this.Width = xWidth;
            }

            // TopMost is turned on when SplashForm._Kit contains "TopMost" after its first
            // character. A match at index 0 returns 0, which fails the test.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }//end ProductOrderF_stiUserReportForm_Load
        //-----------------------------------
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Each custom button carries its action number in Tag. Convert.ToInt32 turns a null
            // Tag into 0 and throws on non-numeric text, and numbers other than 0 to 6 reach
            // default and do nothing.
            int xflag = Convert.ToInt32(e.Button.Properties.Tag);

            switch (xflag)
            {
                case 0:     //create report
                    // The name dialog supplies myReportFileName. This using has no braces, so it
                    // covers the whole if below and disposes the dialog only after the record has
                    // been stored.
                    using (RequsetStiReportFileNameForm f0 = new RequsetStiReportFileNameForm(reportKey))
                    if (f0.ShowDialog() == DialogResult.OK)
                    {
                        // Static Stimulsoft setting that stops the designer asking to save on
                        // close. Saving is done here from the report object once Design returns.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport stiReport;

                        stiReport = new Stimulsoft.Report.StiReport();
                        // Assemblies the report compiler references, by file name. The same list
                        // appears in the edit and template branches, so a change here must be made
                        // in all three places.
                        stiReport.ReferencedAssemblies = new string[] {
                                                                    "System.Dll",
                                                                    "System.Drawing.Dll",
                                                                    "System.Windows.Forms.Dll",
                                                                    "System.Data.Dll" ,
                                                                    "System.Xml.Dll",
                                                                    "Stimulsoft.Controls.Dll",
                                                                    "Stimulsoft.Base.Dll",
                                                                    "Stimulsoft.Report.Dll",
                                                                    "EllaLin.dll" };
                        // A null FileName leaves the new report tied to no file on disk.
                        stiReport.FileName = null;
                        //------------------------
                        Welvevik.WinUI.Forms.stiDataSet.ProductOrder_DataSet xstiDataSet;
                        xstiDataSet = new Welvevik.WinUI.Forms.stiDataSet.ProductOrder_DataSet();
                        xstiDataSet.DataSetName = "جدول اطلاعات سفارش";
                        // RegData attaches a new ProductOrder_DataSet under the name set above, so
                        // the designer's dictionary offers its tables and columns.
                        stiReport.RegData(xstiDataSet);

                        //----------------------------
                        stiReport.Compile();
                        // Compile and Render run first. Synchronize then brings the report
                        // dictionary in line with the registered data set before the designer
                        // opens.
                        stiReport.Render();
                        stiReport.Dictionary.Synchronize();
                        // The designer opens as a dialog owned by this form. The steps below run
                        // only after the user closes it, and they always store the design, with no
                        // question asked.
                        stiReport.Design(true, this);
                        //-----------------------------
                        Welvevik.MODEL.DATA.StiUserReportDATA stiUserReportData = new Welvevik.MODEL.DATA.StiUserReportDATA();
                        stiUserReportData.ReportKey = reportKey;
                        // The name typed in the dialog becomes ReportName. Together with reportKey
                        // it is how the edit, delete and import branches find the record again.
                        stiUserReportData.ReportName = f0.myReportFileName;
                        stiUserReportData.UserId = HomePageForm.CurrentUser_Data.UserId;
                        //---------------------------
                        string Today;
                        // CreateDate is the current time converted to the Shamsi calendar and back
                        // again through CommonDA. CreateTime comes from CurrentTimeLong.
                        Today = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        stiUserReportData.CreateDate = m_CommonDA.ShamsiToMiladi(Today);
                        stiUserReportData.CreateTime = m_CommonDA.CurrentTimeLong();
                        stiUserReportData.Description = this.Text;
                        //--------------------------
                        try
                        {
                            // The designer output is saved to a temporary file under Report, read
                            // back as bytes for the database, and then deleted. The
                            // Report folder is created first if it is missing, as cases 3 and 4 do.
                            string TemPath = Application.StartupPath + "\\Report\\" + f0.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(TemPath));
                            stiReport.Save(TemPath);
                            stiUserReportData.StiReportFileStream = File.ReadAllBytes(TemPath);
                            File.Delete(TemPath);
                            //------------------------
                            if (m_StiUserReportDA.Insert(stiUserReportData))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                //-----------------------------------
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dsReport = new DataSet();
                                dsReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                DataRow drNewRow = dsReport.Tables["stiUserReportDT"].NewRow();
                                drNewRow["ReportKey"] = reportKey;
                                drNewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dsReport.Tables["stiUserReportDT"].Rows.InsertAt(drNewRow, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = dsReport.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string strDefaultReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (strDefaultReport != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strDefaultReport);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                        catch (Exception ERR)
                        {
                            XtraMessageBox.Show(ERR.Message);
                        }
                    }//end if
                    break;
                case 1:     //edit report
                    // The focused handle must be a real data row. Int32.MinValue means no row is
                    // focused, the auto-filter row has its own handle, and IsDataRow rejects group
                    // rows; otherwise the button does nothing.
                    int rowHandle = gridView1.FocusedRowHandle;
                    if (rowHandle != System.Int32.MinValue && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                        gridView1.IsDataRow(rowHandle))
                    {
                        string strReportKey;
                        // Key and name are read as display text from the focused row, including
                        // the hidden ReportKey column, and then used to read the record again.
                        strReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string strReportName;
                        strReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        //-----------------------------------
                        Welvevik.MODEL.DATA.StiUserReportDATA stiUserReportData = m_StiUserReportDA.GetByReportName(strReportKey, strReportName);
                        if (stiUserReportData == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        //----------------------------
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport db;

                        db = new Stimulsoft.Report.StiReport();
                        try
                        {
                            // The stored bytes are loaded first. The assembly list and the product
                            // order data set are then set on the loaded report before the designer
                            // opens.
                            db.Load(stiUserReportData.StiReportFileStream);
                            db.ReferencedAssemblies = new string[] {
                                                                        "System.Dll",
                                                                        "System.Drawing.Dll",
                                                                        "System.Windows.Forms.Dll",
                                                                        "System.Data.Dll" ,
                                                                        "System.Xml.Dll",
                                                                        "Stimulsoft.Controls.Dll",
                                                                        "Stimulsoft.Base.Dll",
                                                                        "Stimulsoft.Report.Dll",
                                                                        "EllaLin.dll" };

                            Welvevik.WinUI.Forms.stiDataSet.ProductOrder_DataSet xstiDataSet;
                            xstiDataSet = new Welvevik.WinUI.Forms.stiDataSet.ProductOrder_DataSet();
                            xstiDataSet.DataSetName = "جدول اطلاعات سفارش";
                            db.RegData(xstiDataSet);

                            //----------------------------
                            db.Dictionary.Synchronize();
                            db.Design(true, this);
                            //-----------------------------
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo,
                                System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file is named after the report under Report.
                                    // The folder is created if missing, and the file is deleted
                                    // once its bytes are read.
                                    string TemPath = Application.StartupPath + "\\Report\\" + strReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(TemPath));
                                    db.Save(TemPath);
                                    stiUserReportData.StiReportFileStream = File.ReadAllBytes(TemPath);
                                    File.Delete(TemPath);

                                    int xReturn = 0;
                                    m_StiUserReportDA.Update(stiUserReportData, out xReturn);
                                    // Update reports through xReturn, and any non-zero value is
                                    // treated as a change made by another user; only a message is
                                    // shown.
                                    if (xReturn != 0)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception ERR)
                                {
                                    XtraMessageBox.Show(ERR.Message);
                                }
                                // The grid reloads after a Yes whether the save succeeded or
                                // failed. The lookup is not rebuilt because the report's name is
                                // unchanged.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }
                        catch (Exception ERR)
                        {
                            XtraMessageBox.Show(ERR.Message);
                        }
                    }//end if
                    break;
                case 2:     //delete report
                    // The same focused-row checks as the edit branch.
                    int rowHandl = gridView1.FocusedRowHandle;
                    if (rowHandl != System.Int32.MinValue && rowHandl != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                        gridView1.IsDataRow(rowHandl))
                    {
                        string strReportKey;
                        strReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string strReportName;
                        strReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        //-----------------------------------
                        Welvevik.MODEL.DATA.StiUserReportDATA stiUserReportData = m_StiUserReportDA.GetByReportName(strReportKey, strReportName);
                        // A record already gone before the question ends the branch the same way
                        // as in the edit branch.
                        if (stiUserReportData == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo,
                             System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The record is read a second time after confirmation, because another
                            // user can delete it while the question is open.
                            stiUserReportData = m_StiUserReportDA.GetByReportName(strReportKey, strReportName);
                            if (stiUserReportData == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            // Deletes by the key and name taken from the grid row.
                            m_StiUserReportDA.Delete(strReportKey, strReportName);

                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            //-----------------------------------
                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet dsReport = new DataSet();
                            dsReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                            DataRow drNewRow = dsReport.Tables["stiUserReportDT"].NewRow();
                            drNewRow["ReportKey"] = reportKey;
                            drNewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            dsReport.Tables["stiUserReportDT"].Rows.InsertAt(drNewRow, 0);

                            lookUpEdit_ActiveReport.Properties.DataSource = dsReport.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            string strDefaultReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // The stored default is kept only when it is non-empty and is not the
                            // report just deleted. If the default is "Monthly" and "Monthly" is
                            // deleted, the placeholder at row 0 is selected and EditValueChanged
                            // stores it as the new default.
                            if (strDefaultReport != "" && SafeFarsiStr(strDefaultReport) != SafeFarsiStr(strReportName))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strDefaultReport);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                    }
                    break;
                //------------------------------
                //------------------------------
                case 3:             //add form file
                    //---------------------------
                    string ReportPath = Application.StartupPath + "\\Report";
                    // The Report folder under the startup path is created if missing and used as
                    // the dialog's starting folder. A failure to create it is shown, but the
                    // dialog still opens.
                    if (!Directory.Exists(ReportPath))
                    {
                        try
                        {
                            Directory.CreateDirectory(ReportPath);
                        }
                        catch (Exception ERR)
                        {
                            XtraMessageBox.Show(this, ERR.Message);
                        }
                    }
                    //---------------------------
                    xtraOpenFileDialog1.InitialDirectory = ReportPath;
                    // Only existing .mrt files, one at a time. RestoreDirectory puts the current
                    // directory back after the dialog closes.
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;
                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // SafeFileName is the chosen name without its folder, so picking
                        // C:\x\Sales.mrt stores "Sales.mrt" as ReportName.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }

                        // A file name longer than 50 characters is refused; the form stays open.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }

                        //------------------------
                        Welvevik.MODEL.DATA.StiUserReportDATA stiUserReportData = new Welvevik.MODEL.DATA.StiUserReportDATA();
                        stiUserReportData.ReportKey = reportKey;
                        stiUserReportData.ReportName = xtraOpenFileDialog1.SafeFileName;
                        stiUserReportData.UserId = HomePageForm.CurrentUser_Data.UserId;
                        //---------------------------
                        string Today;
                        Today = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        stiUserReportData.CreateDate = m_CommonDA.ShamsiToMiladi(Today);
                        stiUserReportData.CreateTime = m_CommonDA.CurrentTimeLong();
                        stiUserReportData.Description = this.Text;
                        //---------------------------
                        string fileName = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // The chosen file's bytes are stored as they are. A read failure shows
                            // its message and nothing is inserted.
                            stiUserReportData.StiReportFileStream = File.ReadAllBytes(fileName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        //------------------------
                        if (m_StiUserReportDA.Insert(stiUserReportData))
                        {
                            // After the insert, the same file opens in the designer. When the
                            // designer closes, the record is read back by name and its bytes are
                            // replaced with the designer output, so any edits made there are kept.
                            // If the read-back finds nothing, the exception is caught and shown.
                            try
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport stiReport;

                                stiReport = new Stimulsoft.Report.StiReport();
                                stiReport.Load(xtraOpenFileDialog1.FileName);
                                stiReport.Design(true, this);
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, stiUserReportData.ReportName);
                                importedData.StiReportFileStream = stiReport.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);
                                //-----------------------------
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                //-----------------------------------
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dsReport = new DataSet();
                                dsReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                DataRow drNewRow = dsReport.Tables["stiUserReportDT"].NewRow();
                                drNewRow["ReportKey"] = reportKey;
                                drNewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dsReport.Tables["stiUserReportDT"].Rows.InsertAt(drNewRow, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = dsReport.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string strDefaultReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (strDefaultReport != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strDefaultReport);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ERR)
                            {
                                XtraMessageBox.Show(ERR.Message);
                            }
                        }
                    }
                    break;
                //------------------------------
                case 4:             //close form
                    // Builds a new design from a per-key template. For reportKey "PO",
                    // ReportNULL\PO.mrt is copied to Report\PO.mrt, and that copy is what the
                    // designer opens.
                    string ReportNULFilePath = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    string ReportFilePath = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    string ReportFilePath1 = Application.StartupPath + "\\Report";
                    // Without a template, a message is shown and the handler returns.
                    if (File.Exists(ReportNULFilePath))
                    {
                        try
                        {
                            // Only when this branch creates the Report folder does the built-in
                            // Users group get FullControl, inherited by its subfolders and files.
                            // A folder that already exists keeps its permissions.
                            if (!Directory.Exists(ReportFilePath1))
                            {
                                Directory.CreateDirectory(ReportFilePath1);
                                //--------------------------------
                                // به هر کاربری سطح دسترسی کامل به فایل و محتویاتش داده می شود
                                SecurityIdentifier everyoneSid = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                DirectorySecurity dirSecurity = Directory.GetAccessControl(ReportFilePath1);
                                FileSystemAccessRule accRule = new FileSystemAccessRule(everyoneSid, FileSystemRights.FullControl, InheritanceFlags.ContainerInherit
                                    | InheritanceFlags.ObjectInherit, PropagationFlags.None, AccessControlType.Allow);
                                dirSecurity.AddAccessRule(accRule);
                                Directory.SetAccessControl(ReportFilePath1, dirSecurity);
                            }

                            // Overwrite is true, so a copy left by an earlier run is replaced.
                            File.Copy(ReportNULFilePath, ReportFilePath, true);
                            // Cancelling the name dialog leaves the copy in Report.
                            using (RequsetStiReportFileNameForm f02 = new RequsetStiReportFileNameForm(reportKey))
                            if (f02.ShowDialog() == DialogResult.OK)
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport stiReport;

                                stiReport = new Stimulsoft.Report.StiReport();
                                stiReport.Load(ReportFilePath);
                                stiReport.ReferencedAssemblies = new string[] {
                                                                    "System.Dll",
                                                                    "System.Drawing.Dll",
                                                                    "System.Windows.Forms.Dll",
                                                                    "System.Data.Dll" ,
                                                                    "System.Xml.Dll",
                                                                    "Stimulsoft.Controls.Dll",
                                                                    "Stimulsoft.Base.Dll",
                                                                    "Stimulsoft.Report.Dll",
                                                                    "EllaLin.dll" };

                                Welvevik.WinUI.Forms.stiDataSet.ProductOrder_DataSet xstiDataSet;
                                xstiDataSet = new Welvevik.WinUI.Forms.stiDataSet.ProductOrder_DataSet();
                                xstiDataSet.DataSetName = "جدول اطلاعات سفارش";
                                stiReport.RegData(xstiDataSet);
                                stiReport.Dictionary.Synchronize();
                                stiReport.Design(true, this);

                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // On Yes the copy is deleted before saving under the chosen
                                    // name. On No it stays on disk until the next run overwrites
                                    // it.
                                    File.Delete(ReportFilePath);
                                    //-----------------------------
                                    Welvevik.MODEL.DATA.StiUserReportDATA stiUserReportData = new Welvevik.MODEL.DATA.StiUserReportDATA();
                                    stiUserReportData.ReportKey = reportKey;
                                    stiUserReportData.ReportName = f02.myReportFileName;
                                    stiUserReportData.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    //---------------------------
                                    string Today;
                                    Today = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                    stiUserReportData.CreateDate = m_CommonDA.ShamsiToMiladi(Today);
                                    stiUserReportData.CreateTime = m_CommonDA.CurrentTimeLong();
                                    stiUserReportData.Description = this.Text;
                                    //--------------------------
                                    string TemPath = Application.StartupPath + "\\Report\\" + f02.myReportFileName;
                                    // The folder is not created here because the copy was just
                                    // written into it.
                                    stiReport.Save(TemPath);
                                    stiUserReportData.StiReportFileStream = File.ReadAllBytes(TemPath);
                                    File.Delete(TemPath);
                                    //------------------------
                                    if (m_StiUserReportDA.Insert(stiUserReportData))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        //-----------------------------------
                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet dsReport = new DataSet();
                                        dsReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                        DataRow drNewRow = dsReport.Tables["stiUserReportDT"].NewRow();
                                        drNewRow["ReportKey"] = reportKey;
                                        drNewRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        dsReport.Tables["stiUserReportDT"].Rows.InsertAt(drNewRow, 0);

                                        lookUpEdit_ActiveReport.Properties.DataSource = dsReport.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                        string strDefaultReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (strDefaultReport != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strDefaultReport);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dsReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ERR)
                        {
                            // One catch covers the folder, permission, copy, designer and insert
                            // steps of this branch.
                            XtraMessageBox.Show(ERR.Message);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }
                    break;
                //------------------------------
                case 5:             //show before print
                    // Previews the grid as displayed, not a report design.
                    gridView1.ShowRibbonPrintPreview();
                    break;
                //------------------------------
                case 6:             //return default form
                    DialogResult xDialog = XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
                    "", MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                    if (xDialog == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {
                            // File.Delete does not fail on a missing file, so reset works when no
                            // layout was ever saved.
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            // Set before Close, because Close raises FormClosed, which checks this
                            // flag. The next opening then uses the defaults from
                            // InitializeComponent and RefreshGrid.
                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception ERR)
                        {
                            XtraMessageBox.Show(ERR.Message);
                        }
                    }
                    break;
                //------------------------------
                default:
                    break;
            }//end switch
        }//end groupControl_UserReport_CustomButtonClick
        //-----------------------------------
        private void ProductOrderF_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After a reset, nothing is saved, so the deleted files stay deleted.
            if (this._RestoreFormClick == true)
            {
                return;
            }
            try
            {
                // Writes the file that RefreshGrid restores.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When maximized or minimized, RestoreBounds gives the normal-state size and
                // position, so those are what get stored rather than the full-screen or minimized
                // bounds.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // The argument order X, Y, Height, Width matches the order Load reads back: left,
                // top, height, width.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(this, err.Message);
            }
        }
        //----------------------------------
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Runs each time the dropdown is about to open. PopulateColumns rebuilds the columns
            // from the current data source, which several branches replace, so the hiding is done
            // again every time.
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
        }//end lookUpEdit_ActiveReport_QueryPopUp
        //----------------------------------
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on every change of EditValue, including those made in code, and writes under
            // the same host-name entry the constructor reads. A null selection is stored as an
            // empty string, which later rebuilds treat as no default.
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName",
               SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        //----------------------------------
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not on the finalizer
            // path; the base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Sets fonts, sizes and positions on the inherited controls, and makes the grid read-only.
        /// It wires Load, FormClosed, the group's CustomButtonClick and the lookup's QueryPopUp and
        /// EditValueChanged. The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs apply the
        /// changes as one batch.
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(935, 367);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            //             
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Size = new System.Drawing.Size(931, 320);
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
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowViewCaption = true;
            // 
            // panelControl_Bottom
            //             
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 367);
            this.panelControl_Bottom.Size = new System.Drawing.Size(935, 81);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(473, 23);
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(752, 27);
            // 
            // ProductOrderF_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 448);
            this.Name = "ProductOrderF_stiUserReportForm";
            this.Text = "ProductOrderF_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductOrderF_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.ProductOrderF_stiUserReportForm_Load);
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
