/*
 * Lets the user keep several Stimulsoft report designs under one report key in the database, and
 * pick which one is active on this machine. The constructor starts an asynchronous load of the
 * grid through RefreshGrid. It also runs its own query to fill the lookup, putting a built-in
 * default row first. Each button on the group control (new, edit, delete, import, restore from
 * template) writes through StiUserReportDA and then reloads both the grid and the lookup in the
 * same way. The lookup's value is saved per host name as soon as it changes. Grid layout and
 * window bounds go to per-user XML files on close and are read back on load, unless the reset
 * button has just deleted them.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System;
using System.Data;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// This class is not declared partial, so the grid, view, lookup, group control and open-file
    /// dialog it uses are inherited from MyBase_AdvancedStiUserReportForm, along with ReadFromXML,
    /// CreateToXML and SafeFarsiStr.
    /// </summary>
    public class GardeshAnbarOfCustomer_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// The three data-access objects are created once in the constructor and shared by every
        /// handler, including the background read in GetData.
        /// </summary>
        CommonDA m_CommonDA;
        StiUserReportDA m_StiUserReportDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Filters every database query, forms part of the per-machine setting name, and names the
        /// template file in the restore-from-template action.
        /// </summary>
        string reportKey;

        /// <summary>
        /// Field initializers run before the constructor, so HomePageForm.CurrentUser_Data must
        /// already be set. For user id 7 the file is
        /// GardeshAnbarOfCustomer_stiUserReportFormGridView7.xml in SplashForm.mySaveLayoutPath.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\GardeshAnbarOfCustomer_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Set only by the reset button, so that FormClosed does not write back the layout files
        /// that were just deleted.
        /// </summary>
        bool _RestoreFormClick = false;

        /// <summary>
        /// Holds this user's window position and size; it is written by CreateToXML on close and
        /// read by ReadFromXML on load.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + @"\GardeshAnbarOfCustomer_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        private System.ComponentModel.IContainer components = null;

        public GardeshAnbarOfCustomer_stiUserReportForm(string ReportKey)
        {
            // Must run first, because it wires the Load, FormClosed, button and lookup handlers
            // and prepares the controls used below.
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            reportKey = ReportKey;
            // The caption is set before RefreshGrid because RefreshGrid copies it into the view
            // caption; every new design row also stores it as its Description.
            Text = "طراحی گزارش توسط کاربر - گزارش گردش انبار طرف حساب";

            //گزارشگیری

            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void and returns at its first await, so the constructor carries
            // on filling the lookup while the grid's data is still loading on a pool thread.
            RefreshGrid();

            DataSet ds = new DataSet();
            // The lookup gets its own copy of the rows from a second query, separate from the
            // table bound to the grid; the empty DataSet is simply replaced.
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table, the lookup stays unbound and nothing is preselected.
            if (ds.Tables["stiUserReportDT"] == null) return;

            // The extra first row exists only in the lookup's table, not in the database. It
            // stands for the built-in default design and is the fallback selection below.
            DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // With ReportName as the value member, EditValue is the design's name string, and that
            // string is what EditValueChanged stores per machine.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // The setting is keyed by the trimmed, lower-cased host name and reportKey plus
            // "_RepDefaultName"; for host "PC-01" and key "R1" that is "pc-01" and
            // "R1_RepDefaultName".
            string strEditValue = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty result means no choice was saved on this machine, so the inserted default
            // row at index 0 is selected instead.
            if (strEditValue != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strEditValue);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }

        /// <summary>
        /// Callers show the loading panel before calling this, and it is hidden here once the data
        /// arrives. Because the method is async void, code after a call to it runs before the grid
        /// is rebound.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = Text;
            // GetData runs on the thread pool. The await resumes on the UI thread through the
            // WinForms synchronization context, so the control access below happens on the form's
            // thread.
            DataSet ds = await Task.Run(() => GetData());
            gridView1.HideLoadingPanel();

            // A failed read has already shown its message and leaves no table.
            if (ds.Tables["stiUserReportDT"] == null)
                return;
            gridControl1.DataSource = ds.Tables["stiUserReportDT"];

            // Makes the grid create its columns from the new table straight away, so the Columns
            // lookups by name below find them.
            gridControl1.ForceInitialize();

            // ReportKey and the stored file bytes are hidden and kept out of the column chooser
            // and the filter. They stay in the data, and the edit and delete actions still read
            // ReportKey from the focused row.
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

            // The saved layout is applied last, over the captions and visibility set above. A read
            // error is only shown, and the grid keeps those defaults.
            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception er)
            {
                XtraMessageBox.Show(this, er.Message);
            }
        }
        /// <summary>
        /// Runs off the UI thread and returns the same query result that the constructor and the
        /// button handlers use.
        /// </summary>
        DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// ReadFromXML gives back left, top, height and width, in the same order that FormClosed
        /// passes them to CreateToXML.
        /// </summary>
        private void GardeshAnbarOfCustomer_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int myTop = 0; int myLeft = 0; int myHight = 0; int myWidth = 0;
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHight, out myWidth);
            // Saved bounds are applied only when both height and width are positive; otherwise the
            // designer size stays. A negative position is clamped, so a saved Left of -8 becomes
            // 0.
            if (myHight > 0 && myWidth > 0)
            {
                Left = ((myLeft < 0) ? 0 : myLeft);
                Top = ((myTop < 0) ? 0 : myTop);
                Height = myHight;
                Width = myWidth;
            }
            // An ordinal search of the splash form's kit string decides whether this form is made
            // top-most.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true; // این فرم همیشه جلوی سایر فرم هاباز می شود
            }
        }
        /// <summary>
        /// Dispatches on the button's Tag converted to an int: 0 new design, 1 edit, 2 delete, 3
        /// import file, 4 start from template, 5 print preview, 6 reset layout. Convert.ToInt32
        /// gives 0 for a null Tag and throws on non-numeric text.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int btnTag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (btnTag)
            {
                case 0:
                    {
                        // The if statement is the body of the using, so the name dialog is
                        // disposed only after the whole design-and-save sequence finishes.
                        using (RequsetStiReportFileNameForm f = new RequsetStiReportFileNameForm(reportKey))
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // This static designer setting stays true for the rest of the process,
                            // and this form handles saving by itself after the designer closes.
                            StiDesigner.DontAskSaveReport = true;
                            StiReport report = new StiReport();
                            // These assemblies are what the report's script is compiled against;
                            // the same list is set in the edit and template actions.
                            report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                            // An empty typed DataSet is enough here, because it only gives the
                            // designer the table and column schema. Its DataSetName is the data
                            // source name the designer shows.
                            GardeshAnbarOfCustomer_DataSet dsGardesh = new GardeshAnbarOfCustomer_DataSet();
                            dsGardesh.DataSetName = "جدول اطلاعات گردش انبار طرف حساب";

                            report.RegData(dsGardesh);
                            report.Compile();
                            report.Render();

                            // The same twelve variables, with the same names, types and captions,
                            // are added in the edit and template actions. Keep the three lists in
                            // step so every design offers the same fields.
                            report.Dictionary.Variables.Add("", "FromDate", "از تاریخ", typeof(DateTime), "", false);
                            report.Dictionary.Variables.Add("", "ToDate", "تا تاریخ", typeof(DateTime), "", false);

                            report.Dictionary.Variables.Add("", "CustomerCode", "کد طرف حساب", typeof(string), "", false);
                            report.Dictionary.Variables.Add("", "CustomerName", "نام طرف حساب", typeof(string), "", false);
                            report.Dictionary.Variables.Add("", "NegativeMasrafi", "مصرفی منفی", typeof(bool), "", false);

                            report.Dictionary.Variables.Add("", "RowMoreThanOne", "کالای تکراری", typeof(bool), "", false);
                            report.Dictionary.Variables.Add("", "SumEzafat", "جمع اضافات", typeof(decimal), "", false);
                            report.Dictionary.Variables.Add("", "SumKosorat", "جمع کسورات", typeof(decimal), "", false);

                            report.Dictionary.Variables.Add("", "SumTotalPrice", "جمع مبلغ کل", typeof(decimal), "", false);
                            report.Dictionary.Variables.Add("", "SumDiscountValue", "جمع تخفیف", typeof(decimal), "", false);
                            report.Dictionary.Variables.Add("", "FinalPrice_FasriText", "مبلغ فارسی جمع نهایی", typeof(string), "", false);
                            report.Dictionary.Variables.Add("", "FinalPrice", "مبلغ نهایی", typeof(decimal), "", false);
                            // Brings the dictionary up to date with the registered data and the
                            // variables just added, so the designer lists them.
                            report.Dictionary.Synchronize();

                            // Opens the designer modally and returns when it closes; the report
                            // object then holds whatever the user built.
                            report.Design(true, this);
                            // A new design is stored without a save prompt, even if the designer
                            // was closed without changes.
                            StiUserReportDATA stiUserReportDATA = new StiUserReportDATA();
                            stiUserReportDATA.ReportKey = reportKey;
                            stiUserReportDATA.ReportName = f.myReportFileName;
                            stiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            // The creation date is today's date converted to Shamsi text by
                            // CommonDA and back to a DateTime.
                            string currentShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            stiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(currentShamsiDate);
                            stiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            stiUserReportDATA.Description = Text;
                            try
                            {
                                // The report is saved to a temporary file under the startup
                                // folder's Report directory, for example Report\MyDesign.mrt. Its
                                // bytes are read into the row and the file is deleted, so only the
                                // database keeps the design. CreateDirectory does nothing if the
                                // folder already exists.
                                string tmpReportFile = System.Windows.Forms.Application.StartupPath + "\\Report\\" + f.myReportFileName;
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tmpReportFile));
                                report.Save(tmpReportFile);
                                stiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tmpReportFile);
                                File.Delete(tmpReportFile);

                                // The grid and lookup are reloaded only when Insert reports
                                // success.
                                if (m_StiUserReportDA.Insert(stiUserReportDATA))
                                {
                                    gridView1.ShowLoadingPanel();
                                    // RefreshGrid reloads the grid in the background, while the
                                    // lookup below is rebuilt by its own synchronous query.
                                    RefreshGrid();
                                    // The old data source is cleared before the lookup is rebound
                                    // to the fresh table.
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;

                                    var ds = new DataSet();
                                    ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                    // Rebuilds the lookup exactly as the constructor does: the
                                    // default row goes first, then the saved per-machine choice or
                                    // row 0 is selected.
                                    DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                                    dr["ReportKey"] = reportKey;
                                    dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    string strEditValue = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (strEditValue != "")
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strEditValue);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception er)
                            {
                                XtraMessageBox.Show(er.Message);
                            }
                        }
                    }
                    break;
                // The focused handle must be a real row: not the invalid handle, not the
                // auto-filter row, and not a group row, which IsDataRow rejects.
                case 1: //ویرایش
                    {
                        int rowHandle = gridView1.FocusedRowHandle; //Get the performed Row --> Grid Row Cell Idetific
                        if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                        {
                            if (gridView1.IsDataRow(rowHandle))
                            {
                                // Key and name are read as display text from the focused row, and
                                // together they identify the design in the database.
                                string _reportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                                string _reportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                                // The row is fetched again because the grid may be stale. Null
                                // means another user deleted it, so the grid is reloaded and
                                // nothing is opened.
                                StiUserReportDATA testFind = m_StiUserReportDA.GetByReportName(_reportKey, _reportName);
                                if (testFind == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }
                                StiDesigner.DontAskSaveReport = true;
                                StiReport report = new StiReport();
                                try
                                {
                                    // Everything from loading the stored bytes through saving sits
                                    // in one try, so a design that fails to load only produces a
                                    // message.
                                    report.Load(testFind.StiReportFileStream);
                                    report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                    GardeshAnbarOfCustomer_DataSet ds = new GardeshAnbarOfCustomer_DataSet();
                                    ds.DataSetName = "جدول اطلاعات گردش انبار طرف حساب";
                                    report.RegData(ds);
                                    // Variables are added only when missing. Definitions saved in
                                    // the design are kept, and older designs get any new variable.
                                    if (report.Dictionary.Variables["FromDate"] == null)
                                        report.Dictionary.Variables.Add("", "FromDate", "از تاریخ", typeof(DateTime), "", false);
                                    if (report.Dictionary.Variables["ToDate"] == null)
                                        report.Dictionary.Variables.Add("", "ToDate", "تا تاریخ", typeof(DateTime), "", false);

                                    if (report.Dictionary.Variables["CustomerCode"] == null)
                                        report.Dictionary.Variables.Add("", "CustomerCode", "کد طرف حساب", typeof(string), "", false);
                                    if (report.Dictionary.Variables["CustomerName"] == null)
                                        report.Dictionary.Variables.Add("", "CustomerName", "نام طرف حساب", typeof(string), "", false);
                                    if (report.Dictionary.Variables["NegativeMasrafi"] == null)
                                        report.Dictionary.Variables.Add("", "NegativeMasrafi", "مصرفی منفی", typeof(bool), "", false);

                                    if (report.Dictionary.Variables["RowMoreThanOne"] == null)
                                        report.Dictionary.Variables.Add("", "RowMoreThanOne", "کالای تکراری", typeof(bool), "", false);
                                    if (report.Dictionary.Variables["SumEzafat"] == null)
                                        report.Dictionary.Variables.Add("", "SumEzafat", "جمع اضافات", typeof(decimal), "", false);
                                    if (report.Dictionary.Variables["SumKosorat"] == null)
                                        report.Dictionary.Variables.Add("", "SumKosorat", "جمع کسورات", typeof(decimal), "", false);

                                    if (report.Dictionary.Variables["SumTotalPrice"] == null)
                                        report.Dictionary.Variables.Add("", "SumTotalPrice", "جمع مبلغ کل", typeof(decimal), "", false);
                                    if (report.Dictionary.Variables["SumDiscountValue"] == null)
                                        report.Dictionary.Variables.Add("", "SumDiscountValue", "جمع تخفیف", typeof(decimal), "", false);
                                    if (report.Dictionary.Variables["FinalPrice_FasriText"] == null)
                                        report.Dictionary.Variables.Add("", "FinalPrice_FasriText", "مبلغ فارسی جمع نهایی", typeof(string), "", false);
                                    if (report.Dictionary.Variables["FinalPrice"] == null)
                                        report.Dictionary.Variables.Add("", "FinalPrice", "مبلغ نهایی", typeof(decimal), "", false);
                                    report.Dictionary.Synchronize();

                                    report.Design(true, this);
                                    // Unlike a new design, an edited design is written back only
                                    // if the user answers Yes after the designer closes.
                                    if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        try
                                        {
                                            // The temporary file takes the design's own name and
                                            // is deleted once its bytes are in testFind.
                                            string tmpReportFile = System.Windows.Forms.Application.StartupPath + "\\Report\\" + _reportName;
                                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tmpReportFile));
                                            report.Save(tmpReportFile);
                                            testFind.StiReportFileStream = File.ReadAllBytes(tmpReportFile);
                                            File.Delete(tmpReportFile);
                                            int modified;
                                            // Update reports through its out value. Any nonzero
                                            // value is shown as the file having been changed by
                                            // another user, and the user is asked to reopen the
                                            // form.
                                            m_StiUserReportDA.Update(testFind, out modified);
                                            if (modified != 0)
                                            {
                                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                            }
                                        }
                                        catch (Exception er)
                                        {
                                            XtraMessageBox.Show(er.Message);
                                        }
                                        // The grid is reloaded after the save attempt whether it
                                        // succeeded or not. The lookup is left alone because an
                                        // edit does not change any names.
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                    }
                                }
                                catch (Exception er)
                                {
                                    XtraMessageBox.Show(er.Message);
                                }
                            }
                        }
                    }
                    break;
                case 2: //حذف
                    {
                        // Uses the same focused-row checks and fresh lookup as the edit action.
                        int rowHandle = gridView1.FocusedRowHandle; //Get the performed Row --> Grid Row Cell Idetific
                        if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                        {
                            if (gridView1.IsDataRow(rowHandle))
                            {
                                string _reportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                                string _reportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                                StiUserReportDATA testFind = m_StiUserReportDA.GetByReportName(_reportKey, _reportName);
                                if (testFind == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }
                                if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // Existence is checked again after the confirmation, because
                                    // another user may delete the design while the question is
                                    // open.
                                    testFind = m_StiUserReportDA.GetByReportName(_reportKey, _reportName);
                                    if (testFind == null)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        return;
                                    }
                                    // The design is deleted by key and name, and then both the
                                    // grid and the lookup are reloaded.
                                    m_StiUserReportDA.Delete(_reportKey, _reportName);
                                    gridView1.ShowLoadingPanel();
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
                                    string strEditValue = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    // If the machine's saved choice is the design that was just
                                    // deleted (compared through SafeFarsiStr on both names), the
                                    // selection falls back to the default row at index 0.
                                    if (strEditValue != "" && SafeFarsiStr(strEditValue) != SafeFarsiStr(_reportName))
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strEditValue);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                    }
                    break;
                case 3: //انتخاب از مسیر
                    {
                        // The Report folder is created if needed so the dialog can open there. A
                        // failure is only shown, and the dialog still opens.
                        var reportPath = System.Windows.Forms.Application.StartupPath + @"\Report";
                        if (!Directory.Exists(reportPath))
                        {
                            try
                            {
                                Directory.CreateDirectory(reportPath);
                            }
                            catch (Exception er)
                            {
                                XtraMessageBox.Show(this, er.Message);
                            }
                        }
                        // The dialog allows one existing .mrt file, and the empty FileName clears
                        // any previous pick.
                        xtraOpenFileDialog1.InitialDirectory = reportPath;
                        xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                        xtraOpenFileDialog1.FileName = "";
                        xtraOpenFileDialog1.CheckFileExists = true;
                        xtraOpenFileDialog1.ValidateNames = true;
                        xtraOpenFileDialog1.RestoreDirectory = true;
                        xtraOpenFileDialog1.Multiselect = false;

                        if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            // SafeFileName is the file name without its folder, and it becomes the
                            // stored ReportName.
                            if (xtraOpenFileDialog1.SafeFileName == null)
                            {
                                XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                                return;
                            }
                            // Names longer than 50 characters are refused, and nothing is imported;
                            // the form stays open.
                            if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                return;
                            }
                            StiUserReportDATA stiUserReportDATA = new StiUserReportDATA();
                            stiUserReportDATA.ReportKey = reportKey;
                            stiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                            stiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            string currentShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            stiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(currentShamsiDate);
                            stiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            stiUserReportDATA.Description = Text;
                            // The full path is kept so that the same file can be loaded into the
                            // designer after the insert.
                            var tmpFileName = xtraOpenFileDialog1.FileName;
                            // The file's bytes are stored as they are. The designer opened
                            // afterwards works on the file on disk, and its edits are written
                            // back to the database once it closes.
                            try
                            {
                                // A read failure ends the import before any row is inserted.
                                stiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tmpFileName);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                                return;
                            }

                            // The row is inserted first. After the designer closes, the row is
                            // fetched again by key and name, and its bytes are replaced with the
                            // designer's result.
                            if (m_StiUserReportDA.Insert(stiUserReportDATA))
                            {
                                try
                                {
                                    StiDesigner.DontAskSaveReport = true;
                                    StiReport report = new StiReport();
                                    report.Load(xtraOpenFileDialog1.FileName);
                                    report.Design(true, this);
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, stiUserReportDATA.ReportName);
                                    importedData.StiReportFileStream = report.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);

                                    gridView1.ShowLoadingPanel();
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
                                    string strEditValue = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (strEditValue != "")
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strEditValue);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                                catch (Exception er)
                                {
                                    XtraMessageBox.Show(er.Message);
                                }
                            }
                        }
                    }
                    break;
                case 4: //برگشت به حالت اولیه
                    {
                        // For reportKey "R1", the template ReportNULL\R1.mrt is copied to
                        // Report\R1.mrt, both under the startup folder.
                        var tmpDefaultReportFile = System.Windows.Forms.Application.StartupPath + @"\ReportNULL\" + reportKey + ".mrt";
                        var tmpLocalReportFile = System.Windows.Forms.Application.StartupPath + @"\Report\" + reportKey + ".mrt";
                        string ReportPath = System.Windows.Forms.Application.StartupPath + @"\Report";
                        if (File.Exists(tmpDefaultReportFile))
                        {
                            try
                            {
                                // When the Report folder has to be created, the built-in Users
                                // group is given full control of it, and that rule is inherited by
                                // its subfolders and files.
                                if (!Directory.Exists(ReportPath))
                                {
                                    Directory.CreateDirectory(ReportPath);
                                    DirectorySecurity dirsecurity = Directory.GetAccessControl(ReportPath);
                                    SecurityIdentifier everyone = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                    dirsecurity.AddAccessRule(new FileSystemAccessRule(everyone,
                                                                                      FileSystemRights.FullControl,
                                                                                      InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                                                                                      PropagationFlags.None,
                                                                                      AccessControlType.Allow));
                                    System.IO.Directory.SetAccessControl(ReportPath, dirsecurity);
                                }
                                // The copy overwrites any earlier local copy of the template.
                                System.IO.File.Copy(tmpDefaultReportFile, tmpLocalReportFile, true);

                                using (RequsetStiReportFileNameForm f = new RequsetStiReportFileNameForm(reportKey))
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    StiDesigner.DontAskSaveReport = true;
                                    StiReport report = new StiReport();
                                    // The designer opens on the local copy of the template, and
                                    // the variables are then added to it without checking for
                                    // existing ones.
                                    report.Load(tmpLocalReportFile);
                                    report.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                    GardeshAnbarOfCustomer_DataSet dsGardesh = new GardeshAnbarOfCustomer_DataSet();
                                    dsGardesh.DataSetName = "جدول اطلاعات گردش انبار طرف حساب";
                                    report.RegData(dsGardesh);
                                    report.Dictionary.Variables.Add("", "FromDate", "از تاریخ", typeof(DateTime), "", false);
                                    report.Dictionary.Variables.Add("", "ToDate", "تا تاریخ", typeof(DateTime), "", false);

                                    report.Dictionary.Variables.Add("", "CustomerCode", "کد طرف حساب", typeof(string), "", false);
                                    report.Dictionary.Variables.Add("", "CustomerName", "نام طرف حساب", typeof(string), "", false);
                                    report.Dictionary.Variables.Add("", "NegativeMasrafi", "مصرفی منفی", typeof(bool), "", false);

                                    report.Dictionary.Variables.Add("", "RowMoreThanOne", "کالای تکراری", typeof(bool), "", false);
                                    report.Dictionary.Variables.Add("", "SumEzafat", "جمع اضافات", typeof(decimal), "", false);
                                    report.Dictionary.Variables.Add("", "SumKosorat", "جمع کسورات", typeof(decimal), "", false);

                                    report.Dictionary.Variables.Add("", "SumTotalPrice", "جمع مبلغ کل", typeof(decimal), "", false);
                                    report.Dictionary.Variables.Add("", "SumDiscountValue", "جمع تخفیف", typeof(decimal), "", false);
                                    report.Dictionary.Variables.Add("", "FinalPrice_FasriText", "مبلغ فارسی جمع نهایی", typeof(string), "", false);
                                    report.Dictionary.Variables.Add("", "FinalPrice", "مبلغ نهایی", typeof(decimal), "", false);
                                    report.Dictionary.Synchronize();

                                    report.Design(true, this);

                                    // The design is stored as a new row only if the user agrees to
                                    // save after the designer closes.
                                    if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        // The local template copy is removed once the user chooses
                                        // to save.
                                        File.Delete(tmpLocalReportFile);                              //پاک کردن فایل پرینت  پیش فرض
                                        StiUserReportDATA stiUserReportDATA = new StiUserReportDATA();
                                        stiUserReportDATA.ReportKey = reportKey;
                                        stiUserReportDATA.ReportName = f.myReportFileName;
                                        stiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                        string currentShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        stiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(currentShamsiDate);
                                        stiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                        stiUserReportDATA.Description = Text;
                                        // No CreateDirectory is needed here, because the template
                                        // copy above has already put a file in the Report folder.
                                        var tmpReportFile = System.Windows.Forms.Application.StartupPath + "\\Report\\" + f.myReportFileName;
                                        report.Save(tmpReportFile);
                                        stiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tmpReportFile);
                                        File.Delete(tmpReportFile);

                                        if (m_StiUserReportDA.Insert(stiUserReportDATA))
                                        {
                                            gridView1.ShowLoadingPanel();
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
                                            string strEditValue = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                            if (strEditValue != "")
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(strEditValue);
                                            else
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                    }
                                }
                            }
                            catch (Exception er)
                            {
                                XtraMessageBox.Show(er.Message);
                            }
                        }
                        else
                        {
                            // Without the template file, nothing is copied or opened; only this
                            // message is shown.
                            XtraMessageBox.Show(this, "کاربر گرامی :" + "\n\n" + "فایل پیش فرض در مسیر نرم افزار یافت نشد");
                        }
                    }
                    break;
                case 5: //پیش نمایش سوپر گرید ویو
                    // Opens a ribbon print preview of the grid as it is currently shown.
                    gridView1.ShowRibbonPrintPreview();
                    break;
                case 6: //برگشت به حالت اولیه
                    {
                        // Resetting deletes both per-user layout files. File.Delete does not throw
                        // when a file is missing.
                        if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " + "\n\n" + "آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                File.Delete(SavedGridViewLayoutFileName);
                                File.Delete(mListLayout);
                                // The flag must be set before Close so that FormClosed skips
                                // saving and the next opening uses the default layout and size.
                                _RestoreFormClick = true;
                                Close();
                            }
                            catch (Exception er)
                            {
                                XtraMessageBox.Show(er.Message);
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Saves the grid layout and the window bounds, unless the reset button asked for defaults.
        /// </summary>
        private void GardeshAnbarOfCustomer_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // RestoreBounds is used while the window is maximized or minimized, so the normal
                // size is the one saved.
                System.Drawing.Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception er)
            {
                XtraMessageBox.Show(this, er.Message);
            }
        }

        /// <summary>
        /// The lookup's columns are rebuilt from its table each time the list opens, and every
        /// column except ReportName is hidden.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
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

        /// <summary>
        /// The selected name is saved per machine under the same host and setting name the
        /// constructor reads. Convert.ToString turns a null EditValue into an empty string, which
        /// the next load treats as no saved choice.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// The base form's Dispose runs after this form's own components are released.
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
        /// Sets fonts and sizes, makes the grid read-only, and wires the handlers for the buttons,
        /// the lookup, Load and FormClosed. The Text set here is replaced by the constructor.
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(958, 371);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Size = new System.Drawing.Size(954, 324);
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
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 371);
            this.panelControl_Bottom.Size = new System.Drawing.Size(958, 81);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(358, 23);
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(637, 27);
            // 
            // GardeshAnbarOfCustomer_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 452);
            this.Name = "GardeshAnbarOfCustomer_stiUserReportForm";
            this.Text = "GardeshAnbarOfCustomer_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GardeshAnbarOfCustomer_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.GardeshAnbarOfCustomer_stiUserReportForm_Load);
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
