/*
 * Lets a user keep several Stimulsoft designs for one report key, stored as bytes in database
 * records, and choose which one this machine uses. The constructor fills a grid in the background
 * through RefreshGrid. Separately, it fills a lookup whose first row is a default-design entry
 * that exists only in memory, and the lookup's choice is stored per host name through
 * m_MyPcDefaultDA. The group control's custom buttons, told apart by their Tag, create, edit,
 * delete, import or copy a template. The create and edit paths trim an InvoiceQ_DataSet to the
 * installed features, open the designer, turn the saved .mrt into bytes, insert or update the
 * record, and refresh the grid and lookup. Form bounds and grid layout are read on Load and
 * written on FormClosed to per-user XML files, unless the restore button deleted those files
 * first.
 */
using System;
using System.Data;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using EllaLin;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Form bound to one report key: the key passed to the constructor scopes every query, every
    /// new or imported record and the name of the per-machine default setting.
    /// </summary>
    public class InvoiceQ_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        #region New Code


        /// <summary>
        /// Data-access helpers created in the constructor and used by every handler for the life of
        /// the form.
        /// </summary>
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        private Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        private Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Per-user grid layout path built when the form is created. For example, user id 7 gives
        /// InvoiceQ_stiUserReportFormGridView7.xml under SplashForm.mySaveLayoutPath. RefreshGrid
        /// reads it, FormClosed writes it and the restore button deletes it.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "InvoiceQ_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";       // فایل ذخیره سازی چیدمان فرم

        /// <summary>
        /// Set once in the constructor and never changed, so every button works against the same
        /// key.
        /// </summary>
        private string reportKey;

        public InvoiceQ_stiUserReportForm(string ReportKey)
        {
            // Per-user file for the form's bounds, named the same way as the grid layout file. It
            // is set before InitializeComponent so that it already holds a path when Load reads
            // it.
            this.mListLayout = SplashForm.mySaveLayoutPath + "\\" + "InvoiceQ_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            reportKey = ReportKey;

            this.Text = "طراحی گزارش توسط کاربر - فاکتور مصرفی";

            // RefreshGrid hides this panel once its background query returns. RefreshGrid is async
            // void, so the constructor goes on at once without waiting for the grid.
            gridView1.ShowLoadingPanel();
            RefreshGrid();

            // A second, synchronous query feeds the lookup. It fills its own DataSet, separate
            // from the grid's, so the default-design row added below appears only in the lookup
            // and never in the grid.
            DataSet ds = new DataSet();
            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no table the lookup stays unbound and no default is selected.
            if (ds.Tables["stiUserReportDT"] == null) return;

            // The default-design row is never written to the database. It sits at index 0 so the
            // fallback below, and the fallback in the delete path, can select it by position.
            DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
            dr["ReportKey"] = reportKey;
            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Both members are ReportName, so EditValue and the stored per-machine default are
            // report names, not keys.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The setting is keyed by the trimmed, lower-cased host name plus reportKey followed
            // by "_RepDefaultName", so each machine keeps its own choice for each report key.
            string ReportDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

            // An empty string means this machine has no saved choice, and row 0, the
            // default-design entry, is selected instead. Assigning EditValue raises
            // EditValueChanged, which writes the value back to the same setting.
            if (ReportDefaultName != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDefaultName);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }


        }

        /// <summary>
        /// Reloads the grid for reportKey. GetData runs on a thread-pool thread, and the code after
        /// await resumes on the UI thread, so it may touch controls. Each caller shows the loading
        /// panel first and this method hides it. Callers never wait for it, so code running right
        /// after a call still sees the previous grid data.
        /// </summary>
        private async void RefreshGrid()
        {
            // Uses the form's Text, which the constructor sets before the first call.
            this.gridView1.ViewCaption = this.Text;

            DataSet ds = await System.Threading.Tasks.Task.Run(() =>
            {
                return GetData();
            });

            this.gridView1.HideLoadingPanel();

            // A failed query has shown its message and left no table; the grid stays empty.
            if (ds.Tables["stiUserReportDT"] == null) return;
            // ForceInitialize makes the grid build its columns from the new table now, so the
            // Columns lookups by name below find them.
            this.gridControl1.DataSource = ds.Tables["stiUserReportDT"];
            this.gridControl1.ForceInitialize();
            // The key and the stored design bytes are hidden. Users also cannot show them again or
            // filter on them through the grid menus.
            this.gridView1.Columns["ReportKey"].Visible = false;
            this.gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["StiReportFileStream"].Visible = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // Captions are set on each reload because rebinding the DataSource rebuilds the
            // columns with their field names.
            this.gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            this.gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            this.gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            this.gridView1.Columns["Description"].Caption = "توضیحات";
            this.gridView1.Columns["UserName"].Caption = "نام کاربر";
            try
            {
                // The saved layout is applied last, after binding and captions, and only when the
                // file exists. An error while restoring is shown in a message box and does not
                // stop the form.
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
        /// Called on a thread-pool thread from RefreshGrid. It reads only reportKey and the
        /// data-access object, never a control.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        #endregion

        /// <summary>
        /// Set by the restore button just before Close, so FormClosed does not rewrite the layout
        /// files that were just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;
        /// <summary>
        /// Path of the form-bounds file, set in the constructor, read on Load, written on
        /// FormClosed and deleted by the restore button.
        /// </summary>
        private string mListLayout;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Applies the saved bounds only when both height and width came back positive. A negative
        /// left or top is clamped to 0, so a saved left of -8 opens the form at 0.
        /// </summary>
        private void InvoiceQ_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int frmLeft = 0;
            int frmTop = 0;
            int frmHeight = 0;
            int frmWidth = 0;

            this.ReadFromXML(this.mListLayout, out frmLeft, out frmTop, out frmHeight, out frmWidth);

            if (frmHeight > 0 && frmWidth > 0)
            {
                Left = frmLeft < 0 ? 0 : frmLeft;
                Top = frmTop < 0 ? 0 : frmTop;
                Height = frmHeight;
                Width = frmWidth;
            }

            // Makes the form TopMost only when the ordinal search for "TopMost" in _Kit returns a
            // position above zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Handles every custom button of the group control by its Tag converted to an int: 0 new,
        /// 1 edit, 2 delete, 3 import from file, 4 start from the shipped template, 5 grid preview,
        /// 6 restore layout. Convert.ToInt32 turns a null Tag into 0, so a button with no Tag acts
        /// as New. Any other value does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                //---------------New Report--------------------
                case 0:
                    {
                        // Only an OK result from the name dialog goes on. Its myReportFileName
                        // becomes both the new record's ReportName and the name of the temporary
                        // file.
                        using (RequsetStiReportFileNameForm frm_Collector = new RequsetStiReportFileNameForm(reportKey))
                        if (frm_Collector.ShowDialog() == DialogResult.OK)
                        {
                            // Set so the designer does not prompt to save itself; this handler
                            // saves after the designer returns.
                            StiDesigner.DontAskSaveReport = true;
                            StiReport sti_Temp = new StiReport();
                            // Assembly list used when the report's code is compiled. The edit and
                            // template paths set the same list.
                            sti_Temp.ReferencedAssemblies = new string[]
                            {
                                "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll",
                                "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll",
                                "Stimulsoft.Report.Dll", "EllaLin.dll"
                            };

                            //ساخت دیتاست های مورد نیاز جهت گزارشات
                            var allDataSet = new Welvevik.WinUI.Forms.stiDataSet.InvoiceQ_DataSet();
                            // The name is set before RegData, which registers the tables under
                            // this DataSet.
                            allDataSet.DataSetName = "جداول فاکتور مصرفی";

                            //در صورت عدم استفاده از مدیریت سریال- حذف جدولی که اطلاعات سریال کالا را دربر می گیرد
                            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
                            {
                                // The serial table is removed only when it exists and the
                                // collection allows it. The column removals below have no such
                                // guard, so each named column must exist in the typed dataset, or
                                // Columns.Remove throws and the handler stops.
                                const string titleTable = "اطلاعات سریال کالا";
                                DataTableCollection tables = allDataSet.Tables;
                                if (tables.Contains(titleTable) && tables.CanRemove(tables[titleTable]))
                                {
                                    tables.Remove(titleTable);
                                }
                            }

                            //در صورت عدم استفاده از کد فنی- حذف فیلد کد فنی
                            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                            {
                                // A negative IndexOf means the feature's marker is absent from
                                // _Kit. The trimming is done before RegData so the designer offers
                                // only the fields this installation uses.
                                allDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                            }

                            //در صورت عدم استفاده از وزن- حذف فیلدهای مربوط به وزن
                            if (SplashForm._Kit.IndexOf("Vazn") < 0)
                            {
                                // The weight marker trims both the header table's TotalVazn and
                                // the items table's Vazn.
                                allDataSet.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                                allDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
                            }

                            //در صورت عدم استفاده از متراژ- حذف فیلدهای مربوط به متراژ
                            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
                            {
                                // The three area-related item columns are removed together under a
                                // single marker.
                                allDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                                allDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                                allDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
                            }

                            //در صورت عدم استفاده از تعداد جعبه- حذف فیلد تعداد جعبه
                            if (SplashForm._Kit.IndexOf("FewBox") < 0)
                            {
                                // Without the marker the column goes; with it, the column stays
                                // and only its caption is changed.
                                allDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
                            }
                            else
                            {
                                //---------------------------GetTile----------------------------------
                                string Title = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                                // An empty or all-space FewBoxTitle setting falls back to the
                                // fixed caption. For example, "  " trims to "" and the built-in
                                // text is used.
                                if (Title.Trim() == "")
                                {
                                    Title = "تعداد جعبه";
                                }
                                allDataSet.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = Title;
                                //---------------------------GetTile----------------------------------
                            }

                            // Order matters: the data is registered, then the report is compiled
                            // and rendered, then TotalPriceText is added. Synchronize then
                            // refreshes the dictionary from the registered data, so the designer
                            // opens with the trimmed tables and the variable.
                            sti_Temp.RegData(allDataSet);
                            sti_Temp.Compile();
                            sti_Temp.Render();
                            sti_Temp.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "TotalPriceText",
                                "مبلغ حروفی فاکتور", typeof(string), "", false);
                            sti_Temp.Dictionary.Synchronize();

                            // The designer is owned by this form. The record below is built only
                            // after it returns, from whatever state sti_Temp is in then.
                            sti_Temp.Design(true, this);

                            StiUserReportDATA stiUserReportDATA = new StiUserReportDATA();
                            stiUserReportDATA.ReportKey = reportKey;
                            stiUserReportDATA.ReportName = frm_Collector.myReportFileName;
                            stiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            // CreateDate is DateTime.Now passed through MiladiToShamsi and then
                            // back through ShamsiToMiladi. CreateTime comes separately from
                            // CurrentTimeLong.
                            var timeNow = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            stiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(timeNow);
                            stiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            stiUserReportDATA.Description = this.Text;
                            try
                            {
                                // The design is saved to a file in the Report folder beside the
                                // executable and read back as bytes. The file is then deleted, so
                                // the record holds the only copy. CreateDirectory also builds any
                                // folder parts contained in the chosen name.
                                String mFILE = Application.StartupPath + "\\" + "Report" + "\\" +
                                               frm_Collector.myReportFileName;
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(mFILE));
                                sti_Temp.Save(mFILE);
                                stiUserReportDATA.StiReportFileStream = File.ReadAllBytes(mFILE);
                                File.Delete(mFILE);

                                // The grid and lookup are refreshed only when Insert returns true.
                                // A false result leaves both unchanged and shows nothing.
                                if (m_StiUserReportDA.Insert(stiUserReportDATA))
                                {
                                    this.gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    // The lookup is unbound, then bound to a freshly queried table
                                    // with the default-design row at index 0, as in the
                                    // constructor. This is how the new name appears in the
                                    // dropdown.
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;

                                    DataSet ds = new DataSet();
                                    ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                    DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                                    dr["ReportKey"] = reportKey;
                                    dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

                                    lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    // The machine's saved choice is re-applied after rebinding,
                                    // with row 0 as the fallback when none is stored.
                                    string ReportDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

                                    if (ReportDefaultName != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDefaultName);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Catches failures in the save, read, delete or insert steps. The
                                // designer has already closed by then.
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;

                //---------------Edit Report--------------------
                case 1:
                    {
                        // Edit goes on only when a row is focused and it is a data row. A group
                        // row or an invalid handle is ignored without a message.
                        var focusedRowHandle = this.gridView1.FocusedRowHandle;
                        if (focusedRowHandle != int.MinValue && focusedRowHandle != GridControl.InvalidRowHandle)
                            if (this.gridView1.IsDataRow(focusedRowHandle))
                            {
                                // Key and name come from the grid's display text. They are used to
                                // fetch the current record, because the grid may be out of date; a
                                // null result means the record is gone, so the message is shown
                                // and the grid is reloaded.
                                var repKey = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                                var RepName = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));
                                StiUserReportDATA stiUserReportDATA = m_StiUserReportDA.GetByReportName(repKey, RepName);
                                if (stiUserReportDATA == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ",
                                        "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    break;
                                }

                                StiDesigner.DontAskSaveReport = true;
                                StiReport sti_Temp = new StiReport();

                                try
                                {
                                    // The designer starts from the stored bytes. The references,
                                    // trimmed data and variable are applied after Load, as in the
                                    // new-report path.
                                    sti_Temp.Load(stiUserReportDATA.StiReportFileStream);
                                    sti_Temp.ReferencedAssemblies = new string[]
                                    {
                                        "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll",
                                        "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll",
                                        "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll"
                                    };

                                    //ساخت دیتاست های مورد نیاز جهت گزارشات
                                    var allDataSet = new Welvevik.WinUI.Forms.stiDataSet.InvoiceQ_DataSet();
                                    allDataSet.DataSetName = "جداول فاکتور مصرفی";

                                    //در صورت عدم استفاده از مدیریت سریال- حذف جدولی که اطلاعات سریال کالا را دربر می گیرد
                                    if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
                                    {
                                        const string titleTable = "اطلاعات سریال کالا";
                                        DataTableCollection tables = allDataSet.Tables;
                                        if (tables.Contains(titleTable) && tables.CanRemove(tables[titleTable]))
                                        {
                                            tables.Remove(titleTable);
                                        }
                                    }

                                    //در صورت عدم استفاده از کد فنی- حذف فیلد کد فنی
                                    if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                                    {
                                        allDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                                    }

                                    //در صورت عدم استفاده از وزن- حذف فیلدهای مربوط به وزن
                                    if (SplashForm._Kit.IndexOf("Vazn") < 0)
                                    {
                                        allDataSet.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                                        allDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
                                    }

                                    //در صورت عدم استفاده از متراژ- حذف فیلدهای مربوط به متراژ
                                    if (SplashForm._Kit.IndexOf("ProductArea") < 0)
                                    {
                                        allDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                                        allDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                                        allDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
                                    }

                                    //در صورت عدم استفاده از تعداد جعبه- حذف فیلد تعداد جعبه
                                    if (SplashForm._Kit.IndexOf("FewBox") < 0)
                                    {
                                        allDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
                                    }
                                    else
                                    {
                                        //---------------------------GetTile----------------------------------
                                        string Title = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                                        if (Title.Trim() == "")
                                        {
                                            Title = "تعداد جعبه";
                                        }
                                        allDataSet.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = Title;
                                        //---------------------------GetTile----------------------------------
                                    }

                                    sti_Temp.RegData(allDataSet);
                                    // A stored design may already carry TotalPriceText, so it is
                                    // added only when missing. Unlike the new path, there is no
                                    // Compile or Render before designing.
                                    if (sti_Temp.Dictionary.Variables["TotalPriceText"] == null)
                                        sti_Temp.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "TotalPriceText",
                                            "مبلغ حروفی فاکتور", typeof(string), "", false);
                                    sti_Temp.Dictionary.Synchronize();
                                    // The designer returns before the save prompt below. Answering
                                    // No discards every change made in it.
                                    sti_Temp.Design(true, this);

                                    if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        try
                                        {
                                            // The temporary file takes the record's existing name,
                                            // so saving never renames the report.
                                            String mFILE = Application.StartupPath + "\\" + "Report" + "\\" + RepName;
                                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(mFILE));
                                            sti_Temp.Save(mFILE);
                                            stiUserReportDATA.StiReportFileStream = File.ReadAllBytes(mFILE);
                                            File.Delete(mFILE);
                                            int result;
                                            // Update reports through result. Any nonzero value
                                            // shows the message that another user has changed the
                                            // file.
                                            m_StiUserReportDA.Update(stiUserReportDATA, out result);
                                            if (result != 0)
                                            {
                                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید",  "خطای شبکه ");
                                            }
                                        }
                                        catch (Exception exp)
                                        {
                                            XtraMessageBox.Show(exp.Message);
                                        }
                                        // The grid is reloaded after a Yes whether saving
                                        // succeeded or failed. The lookup is not rebuilt here,
                                        // since an edit never changes report names.
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                    }
                                }
                                catch (Exception exp)
                                {
                                    // Covers Load, the trimming and the designer. Errors from the
                                    // save step are caught by the inner handler above.
                                    XtraMessageBox.Show(exp.Message);
                                }
                            }
                    }
                    break;

                //--------------------Delete Report-----------------------
                case 2:
                    {
                        // The same focused-row guard as in edit: nothing happens without a focused
                        // data row.
                        var focusedRowHandle = this.gridView1.FocusedRowHandle;
                        if (focusedRowHandle != int.MinValue && focusedRowHandle != GridControl.InvalidRowHandle)
                            if (this.gridView1.IsDataRow(focusedRowHandle))
                            {
                                var repKey = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                                var RepName = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));
                                // First existence check, made before asking the user anything.
                                StiUserReportDATA stiUserReportDATA = m_StiUserReportDA.GetByReportName(repKey, RepName);
                                if (stiUserReportDATA == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ",
                                        "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    break;
                                }

                                // Declining leaves the record, the grid and the lookup untouched.
                                if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // Checked again after the confirmation, since the record may
                                    // have been removed by another user while the dialog was open.
                                    if (m_StiUserReportDA.GetByReportName(repKey, RepName) == null)
                                    {
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ",
                                            "خطای شبکه ");
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        break;
                                    }
                                    // Removes the record matched by the key and name read from the
                                    // grid row.
                                    m_StiUserReportDA.Delete(repKey, RepName);

                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    // Rebuilds the lookup from a fresh query so the deleted name
                                    // is no longer offered.
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;

                                    var ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                    DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                                    dr["ReportKey"] = reportKey;
                                    dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

                                    lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    var ReportDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

                                    // If this machine's saved default is the design just deleted,
                                    // the lookup falls back to row 0. For example, with a saved
                                    // default of "A" and "A" deleted, the default-design row is
                                    // selected, and EditValueChanged then stores that name.
                                    if (ReportDefaultName != "" && SafeFarsiStr(ReportDefaultName) != SafeFarsiStr(RepName))
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDefaultName);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                            }
                    }
                    break;

                //--------------------Import Report from File------------------------
                case 3:
                    {
                        // The Report folder is created if missing. A failure is shown, but the
                        // file dialog still opens.
                        string TargetPath = Application.StartupPath + "\\" + "Report";
                        if (!Directory.Exists(TargetPath))
                        {
                            try
                            {
                                Directory.CreateDirectory(TargetPath);
                            }
                            catch (Exception exp)
                            {
                                XtraMessageBox.Show(this, exp.Message);
                            }
                        }

                        // The dialog is reset on each use: .mrt files only, one file, the file
                        // must exist, and the working directory is restored afterwards.
                        xtraOpenFileDialog1.InitialDirectory = TargetPath;
                        xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                        xtraOpenFileDialog1.FileName = "";
                        xtraOpenFileDialog1.CheckFileExists = true;
                        xtraOpenFileDialog1.ValidateNames = true;
                        xtraOpenFileDialog1.RestoreDirectory = true;
                        xtraOpenFileDialog1.Multiselect = false;
                        if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                        {
                            // SafeFileName is the chosen name without its folder, and it becomes
                            // the record's ReportName.
                            if (xtraOpenFileDialog1.SafeFileName == null)
                            {
                                XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                                break;
                            }
                            // File names longer than 50 characters are refused, and only the import
                            // stops.
                            if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                            {
                                XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                                break;
                            }

                            StiUserReportDATA stiUserReportDATA = new StiUserReportDATA();
                            stiUserReportDATA.ReportKey = reportKey;
                            stiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                            stiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            var timeNow = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            stiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(timeNow);
                            stiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                            stiUserReportDATA.Description = this.Text;

                            // FileName is the full path. It is read for the stored bytes and
                            // loaded again into the designer below.
                            string filename = xtraOpenFileDialog1.FileName;
                            try
                            {
                                // If the file cannot be read, the message is shown and the handler
                                // ends with no record inserted.
                                stiUserReportDATA.StiReportFileStream = File.ReadAllBytes(filename);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                                return;
                            }

                            // The designer opens only after a successful insert, so the record
                            // always exists before the Update below.
                            if (m_StiUserReportDA.Insert(stiUserReportDATA))
                            {
                                try
                                {
                                    StiDesigner.DontAskSaveReport = true;
                                    StiReport sti_Temp = new StiReport();
                                    // The designer opens on the file on disk, not on the stored
                                    // bytes. Its edits are written back to the database record
                                    // once it closes.
                                    sti_Temp.Load(xtraOpenFileDialog1.FileName);
                                    sti_Temp.Design(true, this);
                                    // The record is fetched again by this form's reportKey and the
                                    // imported name, so Update works on the stored record.
                                    // SaveToByteArray replaces its bytes without a temporary file.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, stiUserReportDATA.ReportName);
                                    importedData.StiReportFileStream = sti_Temp.SaveToByteArray();
                                    int importBusy;
                                    // The update result is placed in importBusy.
                                    m_StiUserReportDA.Update(importedData, out importBusy);

                                    // Grid and lookup are rebuilt as after a new report, so the
                                    // imported name appears in both.
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;

                                    DataSet ds = new DataSet();
                                    ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                    DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                                    dr["ReportKey"] = reportKey;
                                    dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

                                    lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                    string ReportDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

                                    if (ReportDefaultName != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDefaultName);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                                catch (Exception exp)
                                {
                                    XtraMessageBox.Show(exp.Message);
                                }
                            }
                        }
                    }
                    break;

                //--------------------Open Report From NULL (Default)------------------------
                case 4:
                    {
                        // The shipped template is ReportNULL\<reportKey>.mrt beside the
                        // executable. It is copied to Report\<reportKey>.mrt, overwriting any
                        // earlier copy, so the designer never opens the template file itself.
                        string filePathOrg = Application.StartupPath + "\\" + "ReportNULL" + "\\" + reportKey + ".mrt";
                        string filePathNew = Application.StartupPath + "\\" + "Report" + "\\" + reportKey + ".mrt";
                        string TargetPath = Application.StartupPath + "\\" + "Report";
                        // Without the template the user is told that the default file was not
                        // found, and nothing else happens.
                        if (File.Exists(filePathOrg))
                        {
                            try
                            {
                                if (!Directory.Exists(TargetPath))
                                {
                                    Directory.CreateDirectory(TargetPath);
                                    // When this code creates the Report folder, it gives the
                                    // built-in Users group full control, inherited by its files
                                    // and subfolders, so other Windows accounts on the machine can
                                    // write the temporary files there.
                                    var allowEveryoneRule =
                                        new FileSystemAccessRule(
                                            new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid,
                                                null),
                                            FileSystemRights.FullControl,
                                            InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                                            PropagationFlags.None, AccessControlType.Allow);
                                    var directoryInfo = Directory.GetAccessControl(
                                        TargetPath);
                                    directoryInfo.AddAccessRule(allowEveryoneRule);
                                    Directory.SetAccessControl(TargetPath, directoryInfo);
                                }

                                // The overwrite flag lets a copy left from an earlier run be
                                // replaced without an error.
                                File.Copy(filePathOrg, filePathNew, true);


                                // The name is asked for after the copy, and only OK goes on to the
                                // designer.
                                using (RequsetStiReportFileNameForm frm_Collector = new RequsetStiReportFileNameForm(reportKey))
                                if (frm_Collector.ShowDialog() == DialogResult.OK)
                                {
                                    StiDesigner.DontAskSaveReport = true;
                                    StiReport sti_Temp = new StiReport();
                                    // The working copy is loaded, and then references and trimmed
                                    // data are applied as in the other paths.
                                    sti_Temp.Load(filePathNew);
                                    sti_Temp.ReferencedAssemblies = new string[]
                                    {
                                        "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll",
                                        "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll",
                                        "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll"
                                    };

                                    //ساخت دیتاست های مورد نیاز جهت گزارشات
                                    var allDataSet = new Welvevik.WinUI.Forms.stiDataSet.InvoiceQ_DataSet();
                                    allDataSet.DataSetName = "جداول فاکتور مصرفی";

                                    //در صورت عدم استفاده از مدیریت سریال- حذف جدولی که اطلاعات سریال کالا را دربر می گیرد
                                    if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
                                    {
                                        const string titleTable = "اطلاعات سریال کالا";
                                        DataTableCollection tables = allDataSet.Tables;
                                        if (tables.Contains(titleTable) && tables.CanRemove(tables[titleTable]))
                                        {
                                            tables.Remove(titleTable);
                                        }
                                    }

                                    //در صورت عدم استفاده از کد فنی- حذف فیلد کد فنی
                                    if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                                    {
                                        allDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                                    }

                                    //در صورت عدم استفاده از وزن- حذف فیلدهای مربوط به وزن
                                    if (SplashForm._Kit.IndexOf("Vazn") < 0)
                                    {
                                        allDataSet.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                                        allDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
                                    }

                                    //در صورت عدم استفاده از متراژ- حذف فیلدهای مربوط به متراژ
                                    if (SplashForm._Kit.IndexOf("ProductArea") < 0)
                                    {
                                        allDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Tool");
                                        allDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Arz");
                                        allDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductArea");
                                    }

                                    //در صورت عدم استفاده از تعداد جعبه- حذف فیلد تعداد جعبه
                                    if (SplashForm._Kit.IndexOf("FewBox") < 0)
                                    {
                                        allDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
                                    }
                                    else
                                    {
                                        //---------------------------GetTile----------------------------------
                                        string Title = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                                        if (Title.Trim() == "")
                                        {
                                            Title = "تعداد جعبه";
                                        }
                                        allDataSet.Tables["اطلاعات اقلام فاکتور"].Columns["FewBox"].Caption = Title;
                                        //---------------------------GetTile----------------------------------
                                    }


                                    sti_Temp.RegData(allDataSet);
                                    // Added without checking, as in the new-report path.
                                    sti_Temp.Dictionary.Variables.Add("مقادیر ورودی از نرم افزار", "TotalPriceText",
                                        "مبلغ حروفی فاکتور", typeof(string), "", false);
                                    sti_Temp.Dictionary.Synchronize();

                                    sti_Temp.Design(true, this);

                                    // Answering No keeps nothing in the database.
                                    if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes
                                       )
                                    {
                                        // The working copy is removed first. The design is then
                                        // saved again under the chosen name, read as bytes and
                                        // that file is deleted too.
                                        File.Delete(filePathNew);

                                        StiUserReportDATA stiUserReportDATA = new StiUserReportDATA();
                                        stiUserReportDATA.ReportKey = reportKey;
                                        stiUserReportDATA.ReportName = frm_Collector.myReportFileName;
                                        stiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                        var timeNow = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        stiUserReportDATA.CreateDate = m_CommonDA.ShamsiToMiladi(timeNow);
                                        stiUserReportDATA.CreateTime = m_CommonDA.CurrentTimeLong();
                                        stiUserReportDATA.Description = this.Text;
                                        string mFILE = Application.StartupPath + "\\" + "Report" + "\\" +
                                                       frm_Collector.myReportFileName;
                                        // No CreateDirectory here; the Report folder either
                                        // existed or was created above.
                                        sti_Temp.Save(mFILE);
                                        stiUserReportDATA.StiReportFileStream = File.ReadAllBytes(mFILE);
                                        File.Delete(mFILE);

                                        // On a successful insert the grid and lookup are rebuilt
                                        // exactly as after a new report.
                                        if (m_StiUserReportDA.Insert(stiUserReportDATA))
                                        {
                                            gridView1.ShowLoadingPanel();
                                            RefreshGrid();
                                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                                            DataSet ds = new DataSet();
                                            ds = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                            DataRow dr = ds.Tables["stiUserReportDT"].NewRow();
                                            dr["ReportKey"] = reportKey;
                                            dr["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                            ds.Tables["stiUserReportDT"].Rows.InsertAt(dr, 0);

                                            lookUpEdit_ActiveReport.Properties.DataSource = ds.Tables["stiUserReportDT"];
                                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                            string ReportDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

                                            if (ReportDefaultName != "")
                                            {
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDefaultName);
                                            }
                                            else
                                            {
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception exp)
                            {
                                // Covers the copy, the folder permissions, the designer and the
                                // save.
                                XtraMessageBox.Show(exp.Message);
                            }

                        }
                        else
                        {
                            // Message shown when the template file is missing from the program
                            // folder.
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                            break;
                        }
                    }
                    break;

                //--------------------Report Prview---------------------------
                case 5:
                    {
                        // Previews the grid's rows, the list of stored designs, not a Stimulsoft
                        // report.
                        this.gridView1.ShowRibbonPrintPreview();
                    }
                    break;

                //--------------------Restore to Default ---------------------------
                case 6:
                    {
                        // Asks before resetting; No leaves the layout files and the form as they
                        // are.
                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                // File.Delete raises no error when a file is already gone, so the
                                // reset works even if no layout was ever saved.
                                File.Delete(SavedGridViewLayoutFileName);
                                File.Delete(mListLayout);

                                // The flag is set before Close so that FormClosed skips saving. On
                                // the next opening Load finds no bounds and RefreshGrid finds no
                                // layout file, so the designer defaults apply.
                                _RestoreFormClick = true;
                                Close();
                            }
                            catch (Exception exp)
                            {
                                XtraMessageBox.Show(exp.Message);
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Saves the grid layout and the form bounds on every close, except the close made by the
        /// restore button.
        /// </summary>
        private void InvoiceQ_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;

            try
            {

                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // RestoreBounds is used when the form is maximized or minimized, so a form closed
                // while maximized saves its normal-window position and size.
                System.Drawing.Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }

        /// <summary>
        /// Runs before each dropdown. It rebuilds the columns from whatever table is bound at that
        /// moment and hides all but ReportName, since the data source is replaced after each
        /// insert, delete or import.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is LookUpEdit view)
            {
                view.Properties.PopulateColumns();
                view.Properties.Columns["ReportKey"].Visible = false;
                view.Properties.Columns["StiReportFileStream"].Visible = false;
                view.Properties.Columns["CreateDate"].Visible = false;
                view.Properties.Columns["CreateTime"].Visible = false;
                view.Properties.Columns["Description"].Visible = false;
                view.Properties.Columns["UserName"].Visible = false;

                view.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Stores the selected report name as this machine's default for reportKey, under the same
        /// host-name and key scheme the constructor reads. It runs for user picks and for each
        /// programmatic EditValue assignment after rebinding. A null EditValue becomes an empty
        /// string before SafeFarsiStr.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Disposes the components container when there is one, then lets the base form dispose the
        /// rest.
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
        /// Sets Tahoma 8.25 fonts, sizes and positions on the group, grid, bottom panel, lookup and
        /// label. It makes the grid read-only with footer and view caption, and wires the button,
        /// lookup, Load and FormClosed handlers. The constructor calls it before any data is
        /// loaded.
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(1053, 451);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Size = new System.Drawing.Size(1049, 404);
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
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 451);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1053, 81);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(591, 23);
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(870, 27);
            // 
            // InvoiceQ_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1053, 532);
            this.Name = "InvoiceQ_stiUserReportForm";
            this.Text = "InvoiceQ_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceQ_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.InvoiceQ_stiUserReportForm_Load);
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
    }//End Cls
}//End Ns
