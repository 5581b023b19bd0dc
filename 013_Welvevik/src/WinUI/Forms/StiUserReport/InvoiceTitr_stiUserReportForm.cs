/*
 * Manages the saved Stimulsoft invoice layouts for one report key. A grid lists the records the
 * data layer returns for that key, and a lookup below it chooses which layout this computer treats
 * as active. The constructor starts an asynchronous grid load and separately binds the lookup,
 * with a fixed label row at index 0. One button handler dispatches on the button's tag; each path
 * that changes stored data reloads the grid and rebuilds the lookup the same way. Closing writes
 * grid layout and window bounds to per-user XML files unless a reset was requested.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// عملیات مربوط به کاربران جهت طراحی فاکتور بصورت تیتری را انجام می دهد
    /// </summary>
    public class InvoiceTitr_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Shared helper for the date conversions and the current-time value written into each new
        /// record; it is created in the constructor rather than at declaration.
        /// </summary>
        private readonly CommonDA m_CommonDA;
        /// <summary>
        /// Data access for the stored layouts. Listing by report key, lookup by key and name,
        /// insert, update and delete all go through this one instance.
        /// </summary>
        private readonly StiUserReportDA m_StiUserReportDA = new StiUserReportDA();
        /// <summary>
        /// Reads and writes the per-machine setting that remembers which layout is active, keyed by
        /// the trimmed, lowercased host name.
        /// </summary>
        private readonly MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
        /// <summary>
        /// Report key passed to the constructor. Every query, every new record and the per-machine
        /// setting name are scoped by it.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the reset button just before closing, so the close handler skips rewriting
        /// the layout files the reset has just deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Per-user grid layout file. With a UserId of 5 the name ends in
        /// InvoiceTitr_stiUserReportFormGridView5.xml under the saved-layout folder, so each user
        /// keeps their own column arrangement.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceTitr_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Per-user file holding the window's left, top, height and width; it is read on Load and
        /// written on close.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceTitr_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Only disposed in Dispose; no component is added to it in the code here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// در سازنده، خصوصیات مورد نظر فرم را تنظیم میکنیم و چنانچه برای ایجاد فرم داشته باشیم
        /// </summary>
        public InvoiceTitr_stiUserReportForm(string ReportKey)
        {
            // Controls must exist before the grid and lookup below are touched, so this runs
            // first.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            reportKey = ReportKey;
            // Set before RefreshGrid because that method copies Text into the grid's view caption.
            // The same Text is later stored as the Description of new records.
            Text = "طراحی گزارش توسط کاربر - گزارش فاکتور بصورت تیتر";
            gridView1.ShowLoadingPanel();
            // RefreshGrid returns at its first await, so the lookup below is filled from its own
            // separate query while the grid data is still loading on a worker thread.
            RefreshGrid();
            DataSet MyListDataSet = new DataSet();
            MyListDataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // When the query yields no table, the lookup is left unbound and no active layout is
            // selected.
            if (MyListDataSet.Tables["stiUserReportDT"] == null) return;
            // The extra row lives only in this in-memory table and is never written to the
            // database. Sitting at index 0, it is the fallback choice when no per-machine name is
            // stored.
            DataRow newRow = MyListDataSet.Tables["stiUserReportDT"].NewRow();
            newRow["ReportKey"] = reportKey;
            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            MyListDataSet.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

            // Both the display member and the value member are ReportName, so EditValue is the
            // name itself, which is what the per-machine setting stores.
            lookUpEdit_ActiveReport.Properties.DataSource = MyListDataSet.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The setting name is reportKey plus a suffix, read for the trimmed, lowercased host
            // name; for a key of Inv the name is Inv_RepDefaultName. Assigning EditValue below can
            // raise EditValueChanged, which writes the value back to the same setting.
            var RepName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (RepName != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepName);
            }
            else
            {
                // With nothing stored, the fixed label row at index 0 becomes the selection.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(MyListDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// اطلاعات مورد نظر جدول را از پایگاه داده دریافت و در جدول فرم، درج میکند
        /// </summary>
        private async void RefreshGrid()
        {
            // The caption comes from Text, so callers set Text before calling this method.
            gridView1.ViewCaption = this.Text;
            // GetData runs on a thread-pool thread and the code after the await resumes once the
            // DataSet is back. The loading panel shown by the caller is hidden whether or not a
            // table arrived.
            DataSet TempDs = await System.Threading.Tasks.Task.Run(() => GetData());
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (TempDs.Tables["stiUserReportDT"] == null) return;
            // ForceInitialize makes the grid create its columns from the table now, so the lookups
            // of columns by field name below find them.
            gridControl1.DataSource = TempDs.Tables["stiUserReportDT"];
            gridControl1.ForceInitialize();
            // The key and the stored file bytes stay hidden, and they cannot be re-shown through
            // the column chooser or filtered.
            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // Captions are assigned in code before the saved layout is restored, so a restored
            // layout is applied on top of these settings.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";
            try
            {
                // The layout file is written when this form closes. A failure while restoring it
                // is shown, and the grid keeps its data.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception myException)
            {
                XtraMessageBox.Show(this, myException.Message);
            }
        }

        /// <summary>
        /// اطلاعات جدول را با فراخوانی فرایند  DA دیگری از پایگاه داده دریافت و بر میگرداند
        /// </summary>
        DataSet GetData()
        {
            // Called from RefreshGrid off the UI thread. It reads only reportKey and the
            // data-access instance and touches no control.
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        private void InvoiceTitr_stiUserReportForm_Load(object sender, EventArgs e)
        {
            // These start at zero. If the saved sizes come back as zero or less, the designer's
            // size and position stay.
            int MyLeft = 0;
            int MyTop = 0;
            int MyHeight = 0;
            int MyWidth = 0;
            ReadFromXML(mListLayout, out MyLeft, out MyTop, out MyHeight, out MyWidth);
            // Only a positive height and a positive width count as saved bounds.
            if (MyHeight > 0 && MyWidth > 0)
            {
                // Negative coordinates are clamped, so a saved Left of -8 opens the form at 0.
                // Height and width are applied as stored.
                this.Left = (MyLeft < 0 ? 0 : MyLeft);
                this.Top = (MyTop < 0 ? 0 : MyTop);
                this.Height = MyHeight;
                this.Width = MyWidth;
            }
            // The window is kept on top when the kit string contains TopMost at a position greater
            // than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The button's Tag selects the action. A tag outside 0 through 6 matches no case and
            // nothing happens.
            int myTag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (myTag)
            {
                case 0: //Add
                    {
                        // The name form is disposed when this block ends. A cancelled dialog ends
                        // the add without creating anything.
                        using (RequsetStiReportFileNameForm NameForm = new RequsetStiReportFileNameForm(reportKey))
                        if (NameForm.ShowDialog() == DialogResult.OK)
                        {
                            // Stops the designer from asking to save on close, because this code
                            // saves the report itself after Design returns.
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                            // These are the assemblies the report's compiled script may reference.
                            // The same list is set in every path that opens the designer with the
                            // invoice data set.
                            report.ReferencedAssemblies = new System.String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            // A fresh typed data set gives the designer the table and column
                            // schema to bind to; no rows are filled here.
                            Welvevik.WinUI.Forms.stiDataSet.InvoiceTitr_DataSet TempStiDS = new Welvevik.WinUI.Forms.stiDataSet.InvoiceTitr_DataSet();
                            TempStiDS.DataSetName = "جدول فاکتور بصورت تیتر";
                            // IndexOf returning below zero means the text is absent. With a kit
                            // containing PakhsheGarm but not PakhsheSard, TotalVazn is kept and
                            // the seven columns in the next block are removed.
                            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
                            {
                                TempStiDS.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                            }
                            // Without PakhsheSard, the seven name columns listed below are
                            // removed, so the designer dictionary does not offer them.
                            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
                            {
                                TempStiDS.Tables["اطلاعات فاکتور"].Columns.Remove("VasetehGroupName");
                                TempStiDS.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerGroupName");
                                TempStiDS.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerWorkTypeName");
                                TempStiDS.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerWorkName");
                                TempStiDS.Tables["اطلاعات فاکتور"].Columns.Remove("PakhshCenterName");
                                TempStiDS.Tables["اطلاعات فاکتور"].Columns.Remove("PakhshZoneName");
                                TempStiDS.Tables["اطلاعات فاکتور"].Columns.Remove("MasirName");
                            }
                            // Registering the data set before compiling lets the report's
                            // dictionary see its tables. Compile and Render run on the empty new
                            // report before the designer opens.
                            report.RegData(TempStiDS);
                            report.Compile();
                            report.Render();
                            // Adds a string variable named InvoiceType that layouts can refer to.
                            // Synchronize then rebuilds the dictionary from the registered data.
                            report.Dictionary.Variables.Add("", "InvoiceType", "نوع فاکتور", typeof(string), "", false);
                            report.Dictionary.Synchronize();
                            // With true as the first argument the designer opens modally, so the
                            // lines below run only after the user closes it.
                            report.Design(true, this);
                            StiUserReportDATA MyStiUserReportDATA = new StiUserReportDATA();
                            MyStiUserReportDATA.ReportKey = reportKey;
                            MyStiUserReportDATA.ReportName = NameForm.myReportFileName;
                            MyStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            // The current time is passed through MiladiToShamsi and then
                            // ShamsiToMiladi before it is stored as the creation date.
                            MyStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                            MyStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            MyStiUserReportDATA.Description = Text;
                            try
                            {
                                // The report is saved to a file under the Report folder with the
                                // name the user typed, read back as bytes for the record, and the
                                // file is then deleted. CreateDirectory does nothing when the
                                // folder already exists.
                                string myFileName = Application.StartupPath + "\\Report\\" + NameForm.myReportFileName;
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(myFileName));
                                report.Save(myFileName);
                                MyStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(myFileName);
                                System.IO.File.Delete(myFileName);
                                // Only a successful insert refreshes the grid and rebuilds the
                                // lookup. An exception thrown at any step here is shown as a
                                // message.
                                if (m_StiUserReportDA.Insert(MyStiUserReportDATA))
                                {
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    // Unbinding first lets the lookup take the newly built table,
                                    // which again gets the fixed label row at index 0 before
                                    // binding.
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet MyListDataSet = new DataSet();
                                    MyListDataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow newRow = MyListDataSet.Tables["stiUserReportDT"].NewRow();
                                    newRow["ReportKey"] = reportKey;
                                    newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    MyListDataSet.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

                                    lookUpEdit_ActiveReport.Properties.DataSource = MyListDataSet.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    // The stored per-machine name is reselected when present;
                                    // otherwise the fixed row at index 0 is selected.
                                    var RepName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (RepName != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepName);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(MyListDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                            }
                            catch (Exception MyException)
                            {
                                XtraMessageBox.Show(MyException.Message);
                            }
                        }
                        break;
                    }
                case 1: //Edit

                    {
                        // Key and name come from the focused row's display text. A fresh record is
                        // then fetched so the stored bytes are current.
                        int selectedRowHandle = gridView1.FocusedRowHandle;
                        // Two special handle values and any non-data row, such as a group row, are
                        // rejected, leaving the button without effect.
                        if (selectedRowHandle != Int32.MinValue && selectedRowHandle != -2147483646 && gridView1.IsDataRow(selectedRowHandle))
                        {
                            string myReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string myReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                            StiUserReportDATA MyStiUserReportDATA = new StiUserReportDATA();
                            MyStiUserReportDATA = m_StiUserReportDA.GetByReportName(myReportKey, myReportName);

                            // A null record means no stored row now matches this key and name. The
                            // grid is reloaded so the missing row disappears.
                            if (MyStiUserReportDATA == null)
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
                                // The stored bytes are loaded into the report. The same
                                // assemblies, data set and column removal as in the add path are
                                // then applied.
                                report.Load(MyStiUserReportDATA.StiReportFileStream);
                                report.ReferencedAssemblies = new System.String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                Welvevik.WinUI.Forms.stiDataSet.InvoiceTitr_DataSet TempStiDS = new Welvevik.WinUI.Forms.stiDataSet.InvoiceTitr_DataSet();
                                TempStiDS.DataSetName = "جدول فاکتور بصورت تیتر";
                                if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
                                {
                                    TempStiDS.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                                }
                                if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
                                {
                                    TempStiDS.Tables["اطلاعات فاکتور"].Columns.Remove("VasetehGroupName");
                                    TempStiDS.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerGroupName");
                                    TempStiDS.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerWorkTypeName");
                                    TempStiDS.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerWorkName");
                                    TempStiDS.Tables["اطلاعات فاکتور"].Columns.Remove("PakhshCenterName");
                                    TempStiDS.Tables["اطلاعات فاکتور"].Columns.Remove("PakhshZoneName");
                                    TempStiDS.Tables["اطلاعات فاکتور"].Columns.Remove("MasirName");
                                }
                                report.RegData(TempStiDS);
                                // A loaded layout may already hold InvoiceType, so the variable is
                                // added only when missing, avoiding a second variable of that
                                // name.
                                if (report.Dictionary.Variables["InvoiceType"] == null)
                                    report.Dictionary.Variables.Add("", "InvoiceType", "نوع فاکتور", typeof(string), "", false);
                                report.Dictionary.Synchronize();
                                report.Design(true, this);
                                // The save question is asked after the modal designer closes.
                                // Answering No discards the designer's changes and skips the grid
                                // reload.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    try
                                    {
                                        // This is the same temporary-file round trip as when
                                        // adding, but named after the existing record. The bytes
                                        // replace those in the fetched record before Update.
                                        string myFileName = Application.StartupPath + "\\Report\\" + myReportName;
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(myFileName));
                                        report.Save(myFileName);
                                        MyStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(myFileName);
                                        System.IO.File.Delete(myFileName);
                                        
                                        int RowsAffected = 0;
                                        m_StiUserReportDA.Update(MyStiUserReportDATA, out RowsAffected);
                                        if (RowsAffected != 0)
                                        {
                                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        }
                                    }
                                    catch (Exception MyException)
                                    {
                                        XtraMessageBox.Show(MyException.Message);
                                    }

                                    // The grid reloads after a Yes answer, even when saving threw.
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                }
                            }
                            catch (Exception MyException)
                            {
                                XtraMessageBox.Show(MyException.Message);
                            }
                        }
                        break;
                    }
                case 2: //Delete
                    {
                        // The same focused-row checks and fresh lookup as editing are applied
                        // before anything is deleted.
                        int selectedRowHandle = gridView1.FocusedRowHandle;
                        if (selectedRowHandle != Int32.MinValue && selectedRowHandle != -2147483646 && gridView1.IsDataRow(selectedRowHandle))
                        {
                            string myReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string myReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                            StiUserReportDATA MyStiUserReportDATA = new StiUserReportDATA();
                            MyStiUserReportDATA = m_StiUserReportDA.GetByReportName(myReportKey, myReportName);
                            if (MyStiUserReportDATA == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            // The record is fetched again after confirmation, because it may have
                            // been removed while the question was open.
                            if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                MyStiUserReportDATA = m_StiUserReportDA.GetByReportName(myReportKey, myReportName);
                                if (MyStiUserReportDATA == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    return;
                                }
                                // Deletion is by key and name, matching how the record was looked
                                // up.
                                m_StiUserReportDA.Delete(myReportKey, myReportName);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet MyListDataSet = new DataSet();
                                MyListDataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow newRow = MyListDataSet.Tables["stiUserReportDT"].NewRow();
                                newRow["ReportKey"] = reportKey;
                                newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                MyListDataSet.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = MyListDataSet.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                var RepName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                // If the stored name is the one just deleted, the fixed row at
                                // index 0 is selected instead. For example, deleting A while A is
                                // stored selects the fixed row, and the EditValueChanged handler
                                // then stores that label.
                                if (RepName != "" && SafeFarsiStr(RepName) != SafeFarsiStr(myReportName))
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(MyListDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                        break;
                    }
                case 3: // Add Report From File
                    {
                        // The open dialog starts in the application's Report folder, which is
                        // created if missing. A failure to create it is shown, but the dialog
                        // still opens.
                        string reportPath = Application.StartupPath + "\\Report";
                        if (!System.IO.Directory.Exists(reportPath))
                        {
                            try
                            {
                                System.IO.Directory.CreateDirectory(reportPath);
                            }
                            catch (Exception MyException)
                            {
                                XtraMessageBox.Show(this, MyException.Message);
                            }
                        }

                        xtraOpenFileDialog1.InitialDirectory = reportPath;
                        // Only one existing .mrt file can be chosen. RestoreDirectory puts the
                        // process's current folder back where it was after the dialog closes.
                        xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                        xtraOpenFileDialog1.FileName = "";
                        xtraOpenFileDialog1.CheckFileExists = true;
                        xtraOpenFileDialog1.ValidateNames = true;
                        xtraOpenFileDialog1.RestoreDirectory = true;
                        xtraOpenFileDialog1.Multiselect = false;

                        if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            // SafeFileName is the name without its folder, and it becomes the
                            // stored ReportName with the extension included.
                            if (xtraOpenFileDialog1.SafeFileName == null)
                            {
                                XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                                return;
                            }
                            // Names longer than 50 characters are refused and the import stops.
                            if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                return;
                            }
                            StiUserReportDATA MyStiUserReportDATA = new StiUserReportDATA();
                            MyStiUserReportDATA.ReportKey = reportKey;
                            MyStiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                            MyStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            MyStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                            MyStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            MyStiUserReportDATA.Description = Text;
                            // The full path is read into the record. If reading fails, the import
                            // stops before anything is inserted.
                            string mpath = xtraOpenFileDialog1.FileName;
                            try
                            {
                                MyStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(mpath);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                                return;
                            }
                            // The raw file is inserted before the designer opens, so the record
                            // exists even if the designer step later throws.
                            if (m_StiUserReportDA.Insert(MyStiUserReportDATA))
                            {
                                try
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                                    // The imported file is opened in the designer. What is changed
                                    // there is written back to the database record once it closes.
                                    report.Load(xtraOpenFileDialog1.FileName);
                                    report.Design(true, this);
                                    // The record is fetched again by key and name, and its bytes
                                    // are replaced with the report as the designer left it before
                                    // Update.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, MyStiUserReportDATA.ReportName);
                                    importedData.StiReportFileStream = report.SaveToByteArray();
                                    int importBusy;
                                    m_StiUserReportDA.Update(importedData, out importBusy);
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();

                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet MyListDataSet = new DataSet();
                                    MyListDataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow newRow = MyListDataSet.Tables["stiUserReportDT"].NewRow();
                                    newRow["ReportKey"] = reportKey;
                                    newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    MyListDataSet.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

                                    lookUpEdit_ActiveReport.Properties.DataSource = MyListDataSet.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    var RepName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (RepName != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepName);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(MyListDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                                catch (Exception MyException)
                                {
                                    XtraMessageBox.Show(MyException.Message);
                                }
                            }
                        }
                        break;
                    }
                case 4:  // File Default
                    {
                        // The template path is under ReportNULL and the working copy path is under
                        // Report, both named after the report key. For a key of Inv these end in
                        // ReportNULL\Inv.mrt and Report\Inv.mrt.
                        string TempPathNull = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                        string TempPath = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                        string reportPath = Application.StartupPath + "\\Report";
                        // Without the template file, the user is told and nothing else happens.
                        if (System.IO.File.Exists(TempPathNull))
                        {
                            try
                            {
                                if (!System.IO.Directory.Exists(reportPath))
                                {
                                    // The Report folder gets the extra access rule below only when
                                    // it is first created here.
                                    System.IO.Directory.CreateDirectory(reportPath);

                                    // Yek Bade Behesh Dasteresi Baxsh
                                    System.Security.Principal.SecurityIdentifier sid = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                    System.Security.AccessControl.DirectorySecurity acl = System.IO.Directory.GetAccessControl(reportPath);
                                    // Grants the built-in Users group full control on the folder,
                                    // inherited by its subfolders and files.
                                    System.Security.AccessControl.FileSystemAccessRule rule = new System.Security.AccessControl.FileSystemAccessRule(sid, System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit, System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
                                    acl.AddAccessRule(rule);
                                    System.IO.Directory.SetAccessControl(reportPath, acl);
                                }

                                // Copies the template over any existing working copy before asking
                                // for a name.
                                System.IO.File.Copy(TempPathNull, TempPath, true);
                                using (RequsetStiReportFileNameForm NameForm = new RequsetStiReportFileNameForm(reportKey))
                                if (NameForm.ShowDialog() == DialogResult.OK)
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                                    // The working copy is loaded and then given the same
                                    // assemblies, data set, column removal and InvoiceType
                                    // variable as a new report.
                                    report.Load(TempPath);
                                    report.ReferencedAssemblies = new System.String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                    Welvevik.WinUI.Forms.stiDataSet.InvoiceTitr_DataSet TempStiDS = new Welvevik.WinUI.Forms.stiDataSet.InvoiceTitr_DataSet();
                                    TempStiDS.DataSetName = "جدول فاکتور بصورت تیتر";
                                    if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
                                    {
                                        TempStiDS.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                                    }
                                    if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
                                    {
                                        TempStiDS.Tables["اطلاعات فاکتور"].Columns.Remove("VasetehGroupName");
                                        TempStiDS.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerGroupName");
                                        TempStiDS.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerWorkTypeName");
                                        TempStiDS.Tables["اطلاعات فاکتور"].Columns.Remove("CustomerWorkName");
                                        TempStiDS.Tables["اطلاعات فاکتور"].Columns.Remove("PakhshCenterName");
                                        TempStiDS.Tables["اطلاعات فاکتور"].Columns.Remove("PakhshZoneName");
                                        TempStiDS.Tables["اطلاعات فاکتور"].Columns.Remove("MasirName");
                                    }
                                    report.RegData(TempStiDS);
                                    report.Dictionary.Variables.Add("", "InvoiceType", "نوع فاکتور", typeof(string), "", false);
                                    report.Dictionary.Synchronize();
                                    report.Design(true, this);
                                    // After the modal designer closes, Yes removes the working
                                    // copy and stores the designed report under the typed name,
                                    // using the same temporary-file round trip as adding.
                                    if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        System.IO.File.Delete(TempPath);
                                        StiUserReportDATA MyStiUserReportDATA = new StiUserReportDATA();
                                        MyStiUserReportDATA.ReportKey = reportKey;
                                        MyStiUserReportDATA.ReportName = NameForm.myReportFileName;
                                        MyStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                        MyStiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                                        MyStiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                        MyStiUserReportDATA.Description = Text;
                                        string myRepPath = Application.StartupPath + "\\Report\\" + NameForm.myReportFileName;
                                        report.Save(myRepPath);
                                        MyStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(myRepPath);
                                        System.IO.File.Delete(myRepPath);
                                        // The same success-only refresh and lookup rebuild as in
                                        // the other paths.
                                        if (m_StiUserReportDA.Insert(MyStiUserReportDATA))
                                        {
                                            gridView1.ShowLoadingPanel();
                                            RefreshGrid();

                                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                                            DataSet MyListDataSet = new DataSet();
                                            MyListDataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                            DataRow newRow = MyListDataSet.Tables["stiUserReportDT"].NewRow();
                                            newRow["ReportKey"] = reportKey;
                                            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                            MyListDataSet.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

                                            lookUpEdit_ActiveReport.Properties.DataSource = MyListDataSet.Tables["stiUserReportDT"];
                                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                            var RepName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                            if (RepName != "")
                                            {
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepName);
                                            }
                                            else
                                            {
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(MyListDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception MyException)
                            {
                                XtraMessageBox.Show(MyException.Message);
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                            return;
                        }
                        break;
                    }
                case 5: //انجام چاپ
                    {
                        // Opens a ribbon print preview of the grid as it is currently shown.
                        gridView1.ShowRibbonPrintPreview();
                        break;
                    }
                case 6: //بازگشت به پیش فرض
                    {
                        // Confirming deletes both per-user files, marks the reset and closes the
                        // form. File.Delete does not throw for a file that does not exist, so a
                        // layout that was never saved still resets.
                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                System.IO.File.Delete(SavedGridViewLayoutFileName);
                                System.IO.File.Delete(mListLayout);
                                _RestoreFormClick = true;
                                this.Close();
                            }
                            catch (Exception MyException)
                            {
                                XtraMessageBox.Show(MyException.Message);
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Saves the grid layout and window bounds on every close except one that follows a reset.
        /// </summary>
        private void InvoiceTitr_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // When the window is minimized or maximized, RestoreBounds holds the normal-size
                // rectangle, so reopening uses a normal window rather than the maximized size.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception myException)
            {
                XtraMessageBox.Show(this, myException.Message);
            }
        }

        /// <summary>
        /// Columns are rebuilt from the bound table each time the list opens, and every column
        /// except ReportName is then hidden, so the list shows only names.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit MyLookUpEdit = sender as LookUpEdit;
            if (MyLookUpEdit != null)
            {
                MyLookUpEdit.Properties.PopulateColumns();
                MyLookUpEdit.Properties.Columns["ReportKey"].Visible = false;
                MyLookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                MyLookUpEdit.Properties.Columns["CreateDate"].Visible = false;
                MyLookUpEdit.Properties.Columns["CreateTime"].Visible = false;
                MyLookUpEdit.Properties.Columns["Description"].Visible = false;
                MyLookUpEdit.Properties.Columns["UserName"].Visible = false;
                MyLookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Fires for user choices and for EditValue assignments in code. The name is written to
            // this computer's setting for the report key.
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Disposes the components container when it holds anything, then lets the base form
        /// dispose its own controls.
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
        /// Sets the sizes, fonts and grid options of controls inherited from the base form, and
        /// wires the button, lookup, Load and FormClosed handlers. The Text set here is replaced in
        /// the constructor.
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(1064, 477);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.gridControl1.Size = new System.Drawing.Size(1060, 430);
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
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 477);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1064, 66);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(429, 19);
            this.lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(732, 22);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            // 
            // InvoiceTitr_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1064, 543);
            this.Name = "InvoiceTitr_stiUserReportForm";
            this.Text = "InvoiceTitr_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceTitr_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.InvoiceTitr_stiUserReportForm_Load);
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
