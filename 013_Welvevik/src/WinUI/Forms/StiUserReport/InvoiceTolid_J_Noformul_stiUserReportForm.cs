/*
 * Manages the Stimulsoft report designs that users create for one report key and keeps them as
 * byte arrays in the database. A grid lists the stored designs, and a lookup picks the design
 * active on this machine; that choice is stored under the lowercased host name with the key
 * reportKey + "_RepDefaultName". Buttons on the group control, told apart by an integer Tag,
 * create, edit, delete, import, rebuild from a stock template, print and reset the layout. After a
 * change, each path reloads the grid through RefreshGrid and rebuilds the lookup list with a
 * leading default row. The grid layout and window bounds are saved per user to XML files on close
 * and read back on load.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Relies on members inherited from MyBase_AdvancedStiUserReportForm, such as the designer
    /// controls, SafeFarsiStr, ReadFromXML and CreateToXML.
    /// </summary>
    public class InvoiceTolid_J_Noformul_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// The data-access objects are created once in the constructor, and every handler below
        /// shares them.
        /// </summary>
        CommonDA m_CommonDA;
        StiUserReportDA m_StiUserReportDA;
        MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Scopes every query, insert and delete on this form, the per-machine default-name key and
        /// the template file names in the rebuild path.
        /// </summary>
        string reportKey;
        /// <summary>
        /// Set only by the reset-layout button. It tells FormClosed not to write back the layout
        /// files that were just deleted.
        /// </summary>
        bool _RestoreFormClick = false;
        /// <summary>
        /// Per-user file. For user 7 it is mySaveLayoutPath +
        /// "\InvoiceTolid_J_Noformul_stiUserReportFormGridView7.xml".
        /// </summary>
        string SavedGridViewLayoutFileName;
        /// <summary>
        /// Per-user file that holds the form's last position and size, written in FormClosed and
        /// read in Load.
        /// </summary>
        string mListLayout;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The layout paths are built before InitializeComponent, because they depend only on the
        /// current user. The grid load then starts asynchronously, while the lookup list is filled
        /// synchronously by a separate query.
        /// </summary>
        public InvoiceTolid_J_Noformul_stiUserReportForm(string ReportKey)
        {
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\InvoiceTolid_J_Noformul_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + @"\InvoiceTolid_J_Noformul_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            reportKey = ReportKey;

            this.Text = "طراحی گزارش توسط کاربر - فاکتور تجزیه بدون فرمول";

            // The loading panel is shown here and hidden inside RefreshGrid once its query
            // returns.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void, so it returns at its first await. The rest of the
            // constructor runs while the grid query is still in progress.
            RefreshGrid();

            DataSet dts = new DataSet();
            dts = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // Without the table the lookup stays unbound, and no active design is selected.
            if (dts.Tables["stiUserReportDT"] == null) return;
            // A synthetic row is inserted at index 0 with only ReportKey and ReportName set, so
            // the default design is always the first entry. Its other columns stay DBNull.
            DataRow dr = dts.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            dts.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = dts.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Both members are ReportName, so EditValue is the plain name string. That string is
            // what EditValueChanged stores for the machine.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The default is keyed per computer. Host "PC-01" becomes "pc-01", and the setting
            // name is reportKey followed by "_RepDefaultName".
            string RepActiveStr = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // The EditValueChanged handler is already wired by InitializeComponent, so this
            // assignment also writes the chosen name back to the machine store. When nothing was
            // stored, the default row's name is saved at this point.
            if (RepActiveStr != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepActiveStr);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dts.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }

        /// <summary>
        /// Reloads the designs for reportKey, binds them to the grid, hides the key and byte
        /// columns, sets captions and then applies any saved layout. Each path that changes a
        /// record calls it after showing the loading panel.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;
            // The query runs on the thread pool, so the UI stays responsive. The await resumes on
            // the UI thread, which lets the code below touch controls.
            DataSet dt = await Task<DataSet>.Run(() => { return GetData(); });
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (dt.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = dt.Tables["stiUserReportDT"];
            // ForceInitialize creates the grid columns from the new DataSource, so the Columns
            // lookups below find them at once.
            gridControl1.ForceInitialize();
            // ReportKey and the raw design bytes are hidden and also kept out of the column
            // chooser and the filter.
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
                // The layout is restored after the column setup above, so a saved layout's order,
                // widths and visibility override these defaults. Without a file, the defaults
                // stay.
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
        /// Runs off the UI thread, so it touches only the data-access object and reportKey and
        /// never a control.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// Restores the last bounds only when both height and width read back above zero; otherwise
        /// the designer size is kept. Negative coordinates are clamped, so x = -8 gives Left = 0.
        /// </summary>
        private void InvoiceTolid_J_Noformul_stiUserReportForm_Load(object sender, EventArgs e)
        {
            //*** Restore Last Size & Location ***
            int x = 0, y = 0, h = 0, w = 0;
            ReadFromXML(mListLayout, out x, out y, out h, out w);
            if (h > 0 && w > 0)
            {
                Left = x < 0 ? 0 : x;
                Top = y < 0 ? 0 : y;
                Height = h;
                Width = w;
            }
            // TopMost is turned on only when "TopMost" is found in _Kit at an index above zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        /// <summary>
        /// The clicked button's Tag is converted to an int that selects the action: 0 new, 1 edit,
        /// 2 delete, 3 import, 4 rebuild from the stock template, 5 print, 6 reset layout.
        /// Convert.ToInt32 turns a null Tag into 0, the new-design path.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int ival = Convert.ToInt32(e.Button.Properties.Tag);

            switch (ival)
            {
                case 0:

                    // The name entered in this dialog becomes both the record's ReportName and the
                    // temporary file name. The using statement disposes the dialog after the
                    // block.
                    using (RequsetStiReportFileNameForm RSRFNFobj = new RequsetStiReportFileNameForm(reportKey))
                    if (RSRFNFobj.ShowDialog() == DialogResult.OK)
                    {
                        // This is set through the designer type itself, so it is a static setting
                        // that stays in force for every designer opened later in the process.
                        // Saving is handled by this handler after the designer closes.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        StiReport report = new StiReport();
                        // The assemblies the report's script is compiled against. The edit and
                        // rebuild paths set the same list.
                        report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        stiDataSet.InvoiceTolid_J_NoFormul_DataSet ds = new stiDataSet.InvoiceTolid_J_NoFormul_DataSet();
                        ds.DataSetName = "جداول فاکتور تجزیه بدون فرمول";
                        // When _Kit does not contain "ProductFanniCode", that column is removed
                        // from both tables, so it never reaches the report dictionary.
                        if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                        {
                            ds.Tables["اطلاعات فاکتور"].Columns.Remove("ProductFanniCode");
                            ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                        }
                        // The data set is registered before Compile and Render.
                        // Dictionary.Synchronize then builds the designer's data sources from it.
                        // Design(true, this) is modal with this form as owner, so the lines after
                        // it run only once the user closes the designer.
                        report.RegData(ds);
                        report.Compile();
                        report.Render();
                        report.Dictionary.Synchronize();
                        report.Design(true, this);

                        // After the designer closes, the new design is stored without a save
                        // prompt, unlike the edit path.
                        StiUserReportDATA StiUserReport = new StiUserReportDATA();
                        StiUserReport.ReportKey = reportKey;
                        StiUserReport.ReportName = RSRFNFobj.myReportFileName;
                        StiUserReport.UserId = HomePageForm.CurrentUser_Data.UserId;

                        string d10 = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        StiUserReport.CreateDate = m_CommonDA.ShamsiToMiladi(d10);
                        StiUserReport.CreateTime = m_CommonDA.CurrentTimeLong();
                        StiUserReport.Description = this.Text;
                        try
                        {
                            // The design is written to a temporary file under the Report folder
                            // only to get its bytes. The database copy is the one kept, and the
                            // file is deleted at once. A missing folder is created first.
                            string fName = System.Windows.Forms.Application.StartupPath + @"\Report\" + RSRFNFobj.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(fName));
                            report.Save(fName);
                            StiUserReport.StiReportFileStream = File.ReadAllBytes(fName);
                            File.Delete(fName);
                            // On a successful insert, the grid is reloaded and the lookup is
                            // rebuilt. The lookup is unbound, refilled with a fresh leading
                            // default row, and the machine's stored choice is selected again.
                            if (m_StiUserReportDA.Insert(StiUserReport))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dts = new DataSet();
                                dts = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow dr = dts.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dts.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = dts.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string RepActiveStr = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (RepActiveStr != "")
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepActiveStr);
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dts.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;

                case 1: // Edit

                    // Edit works only on a real data row. int.MinValue is the grid's invalid
                    // handle, and the auto-filter row and group rows are excluded, so focusing the
                    // filter row does nothing.
                    int selectedRowHandles = gridView1.FocusedRowHandle;
                    if (selectedRowHandles != int.MinValue && selectedRowHandles != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(selectedRowHandles))
                    {
                        // The key and name are read as display text from the hidden columns.
                        // Together they identify the record in GetByReportName.
                        string selectedReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string selectedReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                        // The record is fetched again from the database. A null result means it
                        // was deleted elsewhere: a message is shown, the grid is refreshed and the
                        // handler returns.
                        StiUserReportDATA SelectedUserReport = m_StiUserReportDA.GetByReportName(selectedReportKey, selectedReportName);
                        if (SelectedUserReport == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        StiReport report = new StiReport();
                        try
                        {
                            // Loads the stored bytes and registers the same data set, without
                            // Compile or Render, before opening the designer.
                            report.Load(SelectedUserReport.StiReportFileStream);
                            report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            stiDataSet.InvoiceTolid_J_NoFormul_DataSet ds = new stiDataSet.InvoiceTolid_J_NoFormul_DataSet();
                            ds.DataSetName = "جداول فاکتور تجزیه بدون فرمول";
                            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                            {
                                ds.Tables["اطلاعات فاکتور"].Columns.Remove("ProductFanniCode");
                                ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                            }
                            report.RegData(ds);
                            report.Dictionary.Synchronize();
                            report.Design(true, this);
                            // The question is asked after the designer closes. Answering No
                            // discards the edits, since nothing has been written yet.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // A temporary file named after the report is used only to turn
                                    // the edited design into bytes, and is deleted right after.
                                    string fn = System.Windows.Forms.Application.StartupPath + @"\Report\" + selectedReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(fn));
                                    report.Save(fn);
                                    SelectedUserReport.StiReportFileStream = File.ReadAllBytes(fn);
                                    File.Delete(fn);
                                    int parAffected = 0;
                                    // The out value is checked after Update: a non-zero count is
                                    // shown to the user as a change made by another user.
                                    m_StiUserReportDA.Update(SelectedUserReport, out parAffected);
                                    if (parAffected != 0) XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                                // The grid is reloaded after a Yes answer, whether the save
                                // succeeded or threw.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }

                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;

                case 2: // Delete

                    // Delete applies the same focused-row checks as edit.
                    int selectedRowHandles22 = gridView1.FocusedRowHandle;
                    if (selectedRowHandles22 != int.MinValue && selectedRowHandles22 != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gridView1.IsDataRow(selectedRowHandles22))
                    {
                        string selectedReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string selectedReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        // Existence is checked both before and after the confirmation dialog,
                        // because another user can delete the record while the dialog is open.
                        if (m_StiUserReportDA.GetByReportName(selectedReportKey, selectedReportName) == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            if (m_StiUserReportDA.GetByReportName(selectedReportKey, selectedReportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            // After the delete, the grid and lookup are reloaded. The stored
                            // machine default is kept unless it names the deleted design, with
                            // both names passed through SafeFarsiStr before comparing. So a stored
                            // "A.mrt" falls back to the default row when "A.mrt" is deleted.
                            m_StiUserReportDA.Delete(selectedReportKey, selectedReportName);
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet dts = new DataSet();
                            dts = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            DataRow dr = dts.Tables["stiUserReportDT"].NewRow();
                            dr["ReportKey"] = reportKey;
                            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            dts.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                            lookUpEdit_ActiveReport.Properties.DataSource = dts.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            string customStr = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            if (customStr != "" && this.SafeFarsiStr(customStr) != this.SafeFarsiStr(selectedReportName))
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(customStr);
                            else
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dts.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                        }
                    }

                    break;

                case 3: // import

                    // If the Report folder is missing it is created. A failure is only shown, and
                    // the open dialog still opens.
                    string updir = System.Windows.Forms.Application.StartupPath + @"\Report";
                    if (!Directory.Exists(updir))
                    {
                        try
                        {
                            Directory.CreateDirectory(updir);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }
                    xtraOpenFileDialog1.InitialDirectory = updir;
                    // Only a single .mrt file can be picked, and it must exist.
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;
                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // SafeFileName is the name without its folder, and it becomes the record's
                        // ReportName as is.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }
                        // Names over 50 characters are refused and the import stops.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }

                        StiUserReportDATA StiUserReport = new StiUserReportDATA();
                        StiUserReport.ReportKey = reportKey;
                        StiUserReport.ReportName = xtraOpenFileDialog1.SafeFileName;
                        StiUserReport.UserId = HomePageForm.CurrentUser_Data.UserId;

                        string d10 = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        StiUserReport.CreateDate = m_CommonDA.ShamsiToMiladi(d10);
                        StiUserReport.CreateTime = m_CommonDA.CurrentTimeLong();
                        StiUserReport.Description = this.Text;

                        string fName = xtraOpenFileDialog1.FileName;
                        // The bytes are read from the chosen file before the insert and then
                        // stored as they are. The designer opened afterwards works on the file on
                        // disk, and its changes are written back to the database once it closes.
                        try
                        {
                            StiUserReport.StiReportFileStream = File.ReadAllBytes(fName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }

                        // After the insert, the designer opens on the chosen file with no data set
                        // registered, so it shows only the data sources saved in that file. Once
                        // it closes, the record is fetched by key and name, and its bytes are
                        // replaced by the designer's current state.
                        if (m_StiUserReportDA.Insert(StiUserReport))
                        {
                            try
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                StiReport report = new StiReport();
                                report.Load(xtraOpenFileDialog1.FileName);
                                report.Design(true, this);
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, StiUserReport.ReportName);
                                importedData.StiReportFileStream = report.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);

                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet dts = new DataSet();
                                dts = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow dr = dts.Tables["stiUserReportDT"].NewRow();
                                dr["ReportKey"] = reportKey;
                                dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                dts.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = dts.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string RepActiveStr = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (RepActiveStr != "")
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepActiveStr);
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dts.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;

                case 4: // Back to normal diesgn

                    // file1 is the stock template for this report key in ReportNULL. It is copied
                    // over any file of the same name in Report. Without the template, a message is
                    // shown and the handler returns.
                    string file1 = System.Windows.Forms.Application.StartupPath + @"\ReportNULL\" + reportKey + ".mrt";
                    string file2 = System.Windows.Forms.Application.StartupPath + @"\Report\" + reportKey + ".mrt";
                    string updir2 = System.Windows.Forms.Application.StartupPath + @"\Report";
                    if (File.Exists(file1))
                    {
                        try
                        {
                            // When the Report folder is created here, BUILTIN\Users get full
                            // control, inherited by subfolders and files, so other Windows
                            // accounts can write into it. An existing folder keeps its current
                            // permissions.
                            if (!Directory.Exists(updir2))
                            {
                                Directory.CreateDirectory(updir2);
                                SecurityIdentifier sid = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                DirectorySecurity ds1 = Directory.GetAccessControl(updir2);
                                FileSystemAccessRule fsa1 = new FileSystemAccessRule(sid, FileSystemRights.FullControl,
                                  InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                                  PropagationFlags.None, AccessControlType.Allow);
                                ds1.AddAccessRule(fsa1);
                                Directory.SetAccessControl(updir2, ds1);
                            }

                            // The copy is made before the name dialog. If the dialog is cancelled,
                            // the copied file stays in the Report folder.
                            File.Copy(file1, file2, true);

                            using (RequsetStiReportFileNameForm RSRFNFobj2 = new RequsetStiReportFileNameForm(reportKey))
                            if (RSRFNFobj2.ShowDialog() == DialogResult.OK)
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                StiReport report = new StiReport();
                                // The design is loaded from the copied template, then set up with
                                // the same assemblies and data set as a new design.
                                report.Load(file2);
                                report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                stiDataSet.InvoiceTolid_J_NoFormul_DataSet ds = new stiDataSet.InvoiceTolid_J_NoFormul_DataSet();
                                ds.DataSetName = "جداول فاکتور تجزیه بدون فرمول";
                                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                                {
                                    ds.Tables["اطلاعات فاکتور"].Columns.Remove("ProductFanniCode");
                                    ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                                }
                                report.RegData(ds);
                                report.Dictionary.Synchronize();
                                report.Design(true, this);
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {

                                    // Only after a Yes answer is the copied template removed and
                                    // the edited design stored as a new record under the entered
                                    // name.
                                    File.Delete(file2);

                                    StiUserReportDATA StiUserReport = new StiUserReportDATA();
                                    StiUserReport.ReportKey = reportKey;
                                    StiUserReport.ReportName = RSRFNFobj2.myReportFileName;
                                    StiUserReport.UserId = HomePageForm.CurrentUser_Data.UserId;

                                    string d10 = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    StiUserReport.CreateDate = m_CommonDA.ShamsiToMiladi(d10);
                                    StiUserReport.CreateTime = m_CommonDA.CurrentTimeLong();
                                    StiUserReport.Description = this.Text;

                                    string fName = System.Windows.Forms.Application.StartupPath + @"\Report\" + RSRFNFobj2.myReportFileName;
                                    // The Report folder exists by now, because the template was
                                    // copied into it above. The temporary file is read back and
                                    // deleted.
                                    report.Save(fName);
                                    StiUserReport.StiReportFileStream = File.ReadAllBytes(fName);
                                    File.Delete(fName);

                                    if (m_StiUserReportDA.Insert(StiUserReport))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet dts = new DataSet();
                                        dts = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow dr = dts.Tables["stiUserReportDT"].NewRow();
                                        dr["ReportKey"] = reportKey;
                                        dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        dts.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = dts.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        string RepActiveStr = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (RepActiveStr != "")
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepActiveStr);
                                        else
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(dts.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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


                case 5: // Print

                    // Opens a print preview of the grid. The return leaves the handler directly.
                    gridView1.ShowRibbonPrintPreview();
                    return;

                // Deletes both layout files, sets the flag so FormClosed skips saving, and closes
                // the form. The next opening uses the designer's sizes and columns. File.Delete
                // does not throw for a file that does not exist.
                case 6: // RestoreLayout
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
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
        /// Saves the grid layout and window bounds, except after a reset-layout close.
        /// </summary>
        private void InvoiceTolid_J_Noformul_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;
            try
            {
                // Layout and bounds are saved on every close except a restore-layout close. A form
                // closed minimized or maximized saves its normal bounds.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                // The values are written in the order X, Y, Height, Width, which matches the out
                // parameters that Load reads back from ReadFromXML.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// PopulateColumns regenerates the dropdown columns from the data source each time it
        /// opens, so the hiding and caption must be applied again on every popup. Only ReportName
        /// stays visible.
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
        /// Every change to the active design is stored for this machine at once, including the
        /// values set by code in the constructor and after insert, delete and import.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Disposes the designer component container when disposing explicitly, then lets the base
        /// form release the rest.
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
        /// Sets fonts and sizes on the inherited controls, makes the grid read-only, and wires the
        /// event handlers. They are wired here, so they are already active when the constructor
        /// sets the lookup's EditValue.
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(1048, 473);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Size = new System.Drawing.Size(1044, 426);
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
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 473);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1048, 81);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(613, 22);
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(892, 26);
            // 
            // InvoiceTolid_J_Noformul_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1048, 554);
            this.Name = "InvoiceTolid_J_Noformul_stiUserReportForm";
            this.Text = "InvoiceTolid_J_Noformul_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceTolid_J_Noformul_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.InvoiceTolid_J_Noformul_stiUserReportForm_Load);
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
