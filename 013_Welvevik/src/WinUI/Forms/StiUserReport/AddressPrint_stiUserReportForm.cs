/*
 * Manages the stored Stimulsoft report layouts for one report key. The grid lists them, and a
 * lookup picks the active one per machine. The constructor stores the key, starts an asynchronous
 * grid load, and fills the lookup with a leading default row followed by the stored layouts.
 * Buttons on the group control are dispatched by their Tag to create, edit, delete, import,
 * rebuild from a template, print the grid, or reset the form. Each change of the lookup is written
 * back to a per-host setting. On close, the grid layout and window bounds go to per-user XML files
 * unless a reset set _RestoreFormClick first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Windows.Forms;
using System.IO;
using System.Security.Principal;
using System.Security.AccessControl;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.StiUserReport
{

    public partial class AddressPrint_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {

        #region [- DA -]

        /// <summary>
        /// Created once in the constructor and shared by every handler. CommonDA supplies date and
        /// time values, StiUserReportDA reads and writes stored layouts, and MyPcDefaultDA keeps
        /// the per-host active report name.
        /// </summary>
        CommonDA m_CommonDA;
        StiUserReportDA m_StiUserReportDA;
        MyPcDefaultDA m_MyPcDefaultDA;

        #endregion

        #region [- Variables -]

        /// <summary>
        /// Set from the constructor argument. Every layout query, insert and record is scoped by
        /// it, and it also forms the per-host setting name, e.g. key "X" gives "X_RepDefaultName".
        /// </summary>
        string reportKey;
        //----------------

        bool _RestoreFormClick;
        /// <summary>
        /// Per-user grid layout file, built from the layout folder and the current user id, e.g.
        /// user id 7 ends in "AddressPrint_stiUserReportFormGridView7.xml". RefreshGrid restores
        /// it, FormClosed writes it and case 6 deletes it.
        /// </summary>
        string SavedGridViewLayoutFileName
            = SplashForm.mySaveLayoutPath + @"\AddressPrint_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Per-user window bounds file. Load reads it through ReadFromXML, FormClosed writes it
        /// through CreateToXML, and case 6 deletes it together with the grid layout file.
        /// </summary>
        string mListLayout
            = SplashForm.mySaveLayoutPath + @"\AddressPrint_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        #endregion

        #region [- Methods -]

        /// <summary>
        /// Builds the form for one report key. It starts the grid load and then, independently,
        /// binds the lookup and selects the active layout for this machine.
        /// </summary>
        public AddressPrint_stiUserReportForm(string ReportKey)
        {

            // Must run first, since every control used below, including gridView1 and the lookup,
            // is configured inside it.
            InitializeComponent();

            #region [- Initoialize Business Access Layer Class -]

            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            #endregion

            reportKey = ReportKey;

            //گزارش چاپ آدرس روی پاکت
            this.Text = "طراحی گزارش توسط کاربر - چاپ آدرس روی پاکت";

            // The loading panel is shown here and hidden by RefreshGrid after its awaited read.
            // RefreshGrid returns at its first await, so the constructor goes on while the grid
            // data is still loading.
            gridView1.ShowLoadingPanel();
            RefreshGrid();

            // The empty DataSet is replaced at once by the query result. This second, synchronous
            // query feeds only the lookup, separate from the grid's own copy.
            DataSet myDataSet = new DataSet();
            myDataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no such table, the lookup gets no data source and no selection, and
            // construction ends here.
            if (myDataSet.Tables["stiUserReportDT"] == null) return;

            // An extra row with the form's key and a fixed default name is inserted at position 0.
            // It is never written to the database, and it is the fallback selection when no
            // per-host choice exists.
            DataRow row = myDataSet.Tables["stiUserReportDT"].NewRow();
            row["ReportKey"] = reportKey;
            row["ReportName"] = SafeFarsiStr("طرح پیش فرض");

            myDataSet.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = myDataSet.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Because ValueMember is ReportName, EditValue holds the name itself, which is the
            // value EditValueChanged stores for this machine.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The host name is trimmed and lowercased before use as the lookup key, e.g. "PC-01 "
            // becomes "pc-01", so case and padding differences share one setting.
            string defaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty result means nothing was saved, and row 0 (the inserted default row) is
            // selected. Either assignment raises EditValueChanged, which writes the selection
            // straight back to the per-host store.
            if (defaultName != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultName);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// Reloads the grid from the database and reapplies hiding, captions and any saved layout.
        /// Callers show the loading panel before calling, and this method hides it after the read
        /// returns.
        /// </summary>
        async void RefreshGrid()
        {
            // The view caption copies the form title, so the constructor must set Text before the
            // first call.
            gridView1.ViewCaption = this.Text;

            // The database read runs on a pool thread. After the await, WinForms resumes on the UI
            // thread, so the grid calls below are made from the thread that owns the controls.
            DataSet Ds = await System.Threading.Tasks.Task<DataSet>.Run(() =>
            {

                return GetData();

            });

            // Hidden before the table check, so the panel goes away even when no table came back.
            gridView1.HideLoadingPanel();

            // A failed read has already shown its message and leaves no table.
            if (Ds.Tables["stiUserReportDT"] == null)
                return;
            gridControl1.DataSource = Ds.Tables["stiUserReportDT"];

            // ForceInitialize makes the grid create its columns from the new table now; without it
            // the Columns["..."] lookups below could find no columns yet.
            gridControl1.ForceInitialize();

            // The key column is hidden, kept out of the column chooser and excluded from
            // filtering.
            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;

            // The column holding the stored layout bytes gets the same treatment, so the raw
            // binary never shows in the grid.
            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // Persian captions for report name, creation date, creation time, description and user
            // name.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";

            // The saved layout is applied after the columns are set up, so the user's stored
            // column arrangement is laid over them. A failure only shows its message and leaves
            // the grid as bound.
            try
            {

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
        /// Runs on the pool thread started by RefreshGrid. It reads only reportKey and the
        /// data-access object.
        /// </summary>
        DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        #endregion

        /// <summary>
        /// Restores the window position and size saved by FormClosed, and applies the TopMost
        /// setting.
        /// </summary>
        private void AddressPrint_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int tLeft = 0;
            int tTop = 0;
            int tHeight = 0;
            int tWidth = 0;
            ReadFromXML(mListLayout, out tLeft, out tTop, out tHeight, out tWidth);

            // A zero or negative height or width from the file leaves the designer size of 1039 by
            // 483. Negative left or top values are clamped to 0, e.g. a saved left of -8 opens at
            // 0.
            if (tHeight > 0 && tWidth > 0)
            {
                this.Left = (tLeft < 0) ? 0 : tLeft;
                this.Top = (tTop < 0) ? 0 : tTop;
                this.Height = tHeight;
                this.Width = tWidth;
            }

            // Only a match after the first character counts: "X;TopMost" sets TopMost, but a _Kit
            // string starting with "TopMost" does not.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Each custom button carries an integer Tag that picks the action: 0 new, 1 edit focused,
        /// 2 delete focused, 3 import, 4 rebuild from template, 5 print preview, 6 reset. Other
        /// values do nothing, and a null Tag converts to 0.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {

            // Convert.ToInt32 accepts a boxed int or numeric string. A Tag that is neither throws
            // here, before any case runs.
            int cmdId = Convert.ToInt32(e.Button.Properties.Tag);

            switch (cmdId)
            {

                #region [- فراخوانی فرم درج فایل جدید -]

                // Asks for a new layout name. Only OK continues, and the dialog is disposed by the
                // using statement when the block ends.
                case 0:

                    using (RequsetStiReportFileNameForm reqNewForm = new RequsetStiReportFileNameForm(reportKey))
                    if (reqNewForm.ShowDialog() == DialogResult.OK)
                    {

                        #region [ فایل جدید گزارش گیری را ایجاد مینماید ]

                        // Stops the designer from asking to save on close; saving is handled here
                        // after Design returns.
                        StiDesigner.DontAskSaveReport = true;

                        StiReport stiReport = new StiReport();

                        // Assemblies the report's script code is compiled against. Cases 1 and 4
                        // assign the same list.
                        stiReport.ReferencedAssemblies =
                            new string[] {"System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll"
                                        , "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll","EllaLin.dll"};

                        // A typed data set is registered under a Persian display name, so the
                        // designer offers its tables and fields while the layout is built.
                        AddressPrint_DataSet sampleDataSet = new AddressPrint_DataSet();
                        sampleDataSet.DataSetName = "جدول اطلاعات طرف حساب";

                        // Compile and Render run on the blank report before the variables below
                        // are added.
                        stiReport.RegData(sampleDataSet);
                        stiReport.Compile();
                        stiReport.Render();


                        #region [- Variables -]

                        // Eleven string variables with empty defaults, all in one Persian category
                        // for the company's own details. Cases 1 and 4 use the same names and
                        // captions.
                        stiReport.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                            "MyState", "استان", typeof(string), "", false);

                        stiReport.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                            "MyAddress", "آدرس", typeof(string), "", false);

                        stiReport.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                            "MyTel", "تلفن", typeof(string), "", false);

                        stiReport.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                            "MySabtNumber", "شناسه ثبت / شماره ملی", typeof(string), "", false);

                        stiReport.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                            "MyCity", "شهر", typeof(string), "", false);

                        stiReport.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                            "MyFax", "فکس", typeof(string), "", false);

                        stiReport.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                            "MyEconomicCode", "کد اقتصادی", typeof(string), "", false);

                        stiReport.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                            "MyPostalCode", "کد پستی", typeof(string), "", false);

                        stiReport.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                            "MyMobile", "موبایل", typeof(string), "", false);

                        stiReport.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                            "MyName", "نام", typeof(string), "", false);

                        stiReport.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                            "MyAliasName", "نام مستعار", typeof(string), "", false);

                        #endregion

                        // Synchronize brings the dictionary in line with the registered data set
                        // before the designer opens.
                        stiReport.Dictionary.Synchronize();

                        // Design opens modally with this form as owner. The code below runs only
                        // after the designer closes, and the result is stored without a separate
                        // confirmation prompt.
                        stiReport.Design(true, this);

                        StiUserReportDATA ReportData = new StiUserReportDATA();


                        ReportData.ReportKey = reportKey;
                        ReportData.ReportName = reqNewForm.myReportFileName;
                        ReportData.UserId = HomePageForm.CurrentUser_Data.UserId;

                        // Today's date is converted to Shamsi and then back, and CreateDate
                        // receives the value from that round trip.
                        string todayShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        ReportData.CreateDate = m_CommonDA.ShamsiToMiladi(todayShamsi);
                        ReportData.CreateTime = m_CommonDA.CurrentTimeLong();

                        //گزارش چاپ آدرس روی پاکت
                        ReportData.Description = this.Text;

                        try
                        {

                            // The designer result goes through a temp file: it is saved under the
                            // startup Report folder with the chosen name, read back as bytes, then
                            // deleted. The folder is created first in case it is missing.
                            string tmpFileName = Application.StartupPath + @"\Report\" + reqNewForm.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tmpFileName));
                            stiReport.Save(tmpFileName);


                            ReportData.StiReportFileStream = File.ReadAllBytes(tmpFileName);
                            File.Delete(tmpFileName);

                            // Only a true result from Insert refreshes the grid and rebuilds the
                            // lookup. Any exception in this block shows its message instead.
                            if (m_StiUserReportDA.Insert(ReportData))
                            {

                                // Same rebuild as the constructor: an async grid refresh, then a
                                // fresh synchronous query for the lookup with the default row at
                                // index 0 and the per-host selection.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();


                                // Clearing the data source before binding the new table drops the
                                // old list from the lookup.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;

                                DataSet myDataSet = new DataSet();
                                myDataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                DataRow row = myDataSet.Tables["stiUserReportDT"].NewRow();
                                row["ReportKey"] = reportKey;
                                row["ReportName"] = SafeFarsiStr("طرح پیش فرض");

                                myDataSet.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = myDataSet.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string defaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (defaultName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }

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

                #region [- فراخوانی فرم ویرایش فایل گزارش -]

                // Opens the focused stored layout in the designer and, if the user confirms,
                // writes it back.
                case 1:

                    int FocusRowHandle1 = gridView1.FocusedRowHandle;

                    // Two sentinel handles are rejected, and IsDataRow also rules out group and
                    // other non-data rows.
                    if (FocusRowHandle1 == System.Int32.MinValue)
                        break;

                    if (FocusRowHandle1 == -2147483646)
                        break;

                    if (!gridView1.IsDataRow(FocusRowHandle1))
                        break;

                    // Key and name come from the focused row's display text. Together they
                    // identify the record for GetByReportName.
                    string ReportKey1 = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle,
                        gridView1.Columns["ReportKey"]));

                    string ReportName1 = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle,
                        gridView1.Columns["ReportName"]));

                    // Reloading by key and name gives the designer the bytes currently stored. A
                    // null result means the row is gone, so the grid is refreshed and the handler
                    // returns.
                    StiUserReportDATA repData1 = m_StiUserReportDA.GetByReportName(ReportKey1, ReportName1);
                    if (repData1 == null)
                    {
                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                        gridView1.ShowLoadingPanel();
                        RefreshGrid();

                        return;
                    }

                    StiDesigner.DontAskSaveReport = true;

                    StiReport stiReport1 = new StiReport();

                    try
                    {

                        // The stored layout is loaded first. The data set and the variables it
                        // lacks are then added to it, so older layouts pick up the current dictionary.
                        stiReport1.Load(repData1.StiReportFileStream);

                        // Set after Load, so it replaces whatever assembly list the stored layout
                        // carried.
                        stiReport1.ReferencedAssemblies =
                            new string[] {"System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll"
                                        , "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll","EllaLin.dll"};

                        AddressPrint_DataSet sampleDataSet = new AddressPrint_DataSet();
                        sampleDataSet.DataSetName = "جدول اطلاعات طرف حساب";
                        stiReport1.RegData(sampleDataSet);



                        #region [- Variables -]

                        // Each variable is added only when the dictionary indexer returns null for
                        // its name, so a definition already in the layout is left unchanged.
                        if (stiReport1.Dictionary.Variables["MyState"] == null)
                            stiReport1.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                                "MyState", "استان", typeof(string), "", false);

                        if (stiReport1.Dictionary.Variables["MyAddress"] == null)
                            stiReport1.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                                "MyAddress", "آدرس", typeof(string), "", false);

                        if (stiReport1.Dictionary.Variables["MyTel"] == null)
                            stiReport1.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                                "MyTel", "تلفن", typeof(string), "", false);

                        if (stiReport1.Dictionary.Variables["MySabtNumber"] == null)
                            stiReport1.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                                "MySabtNumber", "شناسه ثبت / شماره ملی", typeof(string), "", false);

                        if (stiReport1.Dictionary.Variables["MyCity"] == null)
                            stiReport1.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                                "MyCity", "شهر", typeof(string), "", false);

                        if (stiReport1.Dictionary.Variables["MyFax"] == null)
                            stiReport1.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                                "MyFax", "فکس", typeof(string), "", false);

                        if (stiReport1.Dictionary.Variables["MyEconomicCode"] == null)
                            stiReport1.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                                "MyEconomicCode", "کد اقتصادی", typeof(string), "", false);

                        if (stiReport1.Dictionary.Variables["MyPostalCode"] == null)
                            stiReport1.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                                "MyPostalCode", "کد پستی", typeof(string), "", false);

                        if (stiReport1.Dictionary.Variables["MyMobile"] == null)
                            stiReport1.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                                "MyMobile", "موبایل", typeof(string), "", false);

                        if (stiReport1.Dictionary.Variables["MyName"] == null)
                            stiReport1.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                                "MyName", "نام", typeof(string), "", false);

                        if (stiReport1.Dictionary.Variables["MyAliasName"] == null)
                            stiReport1.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                                "MyAliasName", "نام مستعار", typeof(string), "", false);

                        #endregion

                        stiReport1.Dictionary.Synchronize();

                        // Modal. On return the user is asked whether to save; answering No
                        // discards the edits, and nothing is written or refreshed.
                        stiReport1.Design(true, this);


                        if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟",
                            " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {

                            try
                            {
                                // The temp file is named after the stored report name, so the same
                                // round trip as case 0 produces the bytes for this record.
                                string tmpFileName = Application.StartupPath + @"\Report\" + ReportName1;

                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tmpFileName));
                                stiReport1.Save(tmpFileName);

                                repData1.StiReportFileStream = File.ReadAllBytes(tmpFileName);
                                File.Delete(tmpFileName);

                                // Update returns a count through the out parameter. A nonzero
                                // value shows the message that another user changed the file; zero
                                // shows nothing.
                                int rowAffect = 0;
                                m_StiUserReportDA.Update(repData1, out rowAffect);
                                if (rowAffect != 0)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                }

                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }

                            // After a Yes, the grid refreshes whether or not the save block threw.
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                    break;

                #endregion

                #region [- فراخوانی فرم حذف فایل گزارش -]

                // Deletes the focused layout after confirmation, then rebuilds the grid and
                // lookup.
                case 2:

                    int FocusRowHandle2 = gridView1.FocusedRowHandle;

                    if (FocusRowHandle2 == System.Int32.MinValue)
                        break;

                    if (FocusRowHandle2 == -2147483646)
                        break;

                    if (!gridView1.IsDataRow(FocusRowHandle2))
                        break;

                    string ReportKey2 = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle,
                        gridView1.Columns["ReportKey"]));

                    string ReportName2 = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle,
                        gridView1.Columns["ReportName"]));

                    // Existence is checked before the prompt and again after it, since another
                    // user may remove the row while the dialog is open. Both misses refresh and
                    // return.
                    if (m_StiUserReportDA.GetByReportName(ReportKey2, ReportName2) == null)
                    {
                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                        gridView1.ShowLoadingPanel();
                        RefreshGrid();
                        return;
                    }

                    if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟",
                        " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {

                        if (m_StiUserReportDA.GetByReportName(ReportKey2, ReportName2) == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        m_StiUserReportDA.Delete(ReportKey2, ReportName2);
                        gridView1.ShowLoadingPanel();
                        RefreshGrid();
                        lookUpEdit_ActiveReport.Properties.DataSource = null;

                        DataSet myDataSet = new DataSet();
                        myDataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                        DataRow row = myDataSet.Tables["stiUserReportDT"].NewRow();
                        row["ReportKey"] = reportKey;
                        row["ReportName"] = SafeFarsiStr("طرح پیش فرض");

                        myDataSet.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);

                        lookUpEdit_ActiveReport.Properties.DataSource = myDataSet.Tables["stiUserReportDT"];
                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                        string defaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                        // The saved default is kept only when it is non-empty and differs from the
                        // deleted name, both compared after SafeFarsiStr. For example, with saved
                        // default "A", deleting "A" falls back to row 0, the default entry.
                        if (defaultName != "" && SafeFarsiStr(defaultName) != SafeFarsiStr(ReportName2))
                        {
                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultName);
                        }
                        else
                        {
                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                        }
                    }



                    break;

                #endregion

                #region [- بارگزاری فایل از روی هارددیسک به جدول -]

                // Imports a .mrt file from disk as a new stored layout, then opens it in the
                // designer and stores the edited result.
                case 3:

                    // The Report folder under the startup path is created if missing. A creation
                    // failure shows its message, and the dialog still opens.
                    string xmpPath = Application.StartupPath + @"\Report";
                    if (!Directory.Exists(xmpPath))
                    {
                        try
                        {
                            Directory.CreateDirectory(xmpPath);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }

                    }

                    // The dialog accepts one existing .mrt file. RestoreDirectory puts the process
                    // current directory back after the dialog closes.
                    xtraOpenFileDialog1.InitialDirectory = xmpPath;

                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;

                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {

                        // SafeFileName is the bare file name without a path, and it becomes
                        // ReportName for the new record.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            break;

                        }
                        // Names longer than 50 characters are refused, and nothing is imported; the
                        // form stays open.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            break;
                        }

                        StiUserReportDATA ReportData = new StiUserReportDATA();


                        ReportData.ReportKey = reportKey;
                        ReportData.ReportName = xtraOpenFileDialog1.SafeFileName;
                        ReportData.UserId = HomePageForm.CurrentUser_Data.UserId;

                        string todayShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        ReportData.CreateDate = m_CommonDA.ShamsiToMiladi(todayShamsi);
                        ReportData.CreateTime = m_CommonDA.CurrentTimeLong();

                        //گزارش چاپ آدرس روی پاکت
                        ReportData.Description = this.Text;




                        // FileName is the full path. A read failure shows its message and ends the
                        // handler before anything is inserted.
                        string path = xtraOpenFileDialog1.FileName;

                        try
                        {
                            ReportData.StiReportFileStream = File.ReadAllBytes(path);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }

                        // After a successful insert, the designer opens the file from disk, not
                        // the stored bytes. The record is then re-read by name, and its bytes are
                        // replaced with SaveToByteArray output. So the raw file is stored first
                        // and overwritten with the designer result.
                        if (m_StiUserReportDA.Insert(ReportData))
                        {

                            #region [- ویرایش فایل پس از ذخیره در بانک اطلاعاتی -]

                            try
                            {

                                StiDesigner.DontAskSaveReport = true;

                                StiReport stiReport2 = new StiReport();

                                //فایل تغییر یافته در بانک اطلاعاتی را به گزینه گزارشگر لود میکند
                                stiReport2.Load(xtraOpenFileDialog1.FileName);

                                //گزارشگر تغییرات اعمالی را نشان میدهد
                                stiReport2.Design(true, this);
                                // The lookup uses this form's key and the name just inserted,
                                // which are the same pair the Insert above used.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, ReportData.ReportName);
                                importedData.StiReportFileStream = stiReport2.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);


                                // Same grid refresh and lookup rebuild as case 0, done after the
                                // designer result is written.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();


                                lookUpEdit_ActiveReport.Properties.DataSource = null;

                                DataSet myDataSet = new DataSet();
                                myDataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                DataRow row = myDataSet.Tables["stiUserReportDT"].NewRow();
                                row["ReportKey"] = reportKey;
                                row["ReportName"] = SafeFarsiStr("طرح پیش فرض");

                                myDataSet.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = myDataSet.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string defaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (defaultName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }

                            #endregion

                        }

                    }

                    break;

                #endregion

                #region [- بازسازی فرم گزارش گیری با استفاده از فایل پیشفرض در مسیر نرم افزار - Form path -]

                // Rebuilds a layout from a template named after the key in the startup ReportNULL
                // folder. The template is copied into the Report folder, then opened in the
                // designer under a new name.
                case 4:

                    string tmpSrcPath = Application.StartupPath + @"\ReportNULL\" + reportKey + @".mrt";
                    string tmpDstPath = Application.StartupPath + @"\Report\" + reportKey + @".mrt";
                    string nPath = Application.StartupPath + @"\Report";
                    if (File.Exists(tmpSrcPath))
                    {
                        try
                        {

                            #region [- Create Folder [Report] In All Path! If not Exists -]

                            // Only when the Report folder is created here, an access rule is added
                            // that gives the built-in Users group full control. It inherits to
                            // subfolders and files; an existing folder keeps its current
                            // permissions.
                            if (!Directory.Exists(nPath))
                            {

                                Directory.CreateDirectory(nPath);

                                //For Vista
                                // Add the access control entry to the directory.
                                SecurityIdentifier everyoneSID = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);

                                DirectorySecurity pathSecurity = Directory.GetAccessControl(nPath);
                                FileSystemAccessRule passRule = new FileSystemAccessRule(everyoneSID, FileSystemRights.FullControl,
                                    InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                                    PropagationFlags.None, AccessControlType.Allow);

                                pathSecurity.AddAccessRule(passRule);
                                Directory.SetAccessControl(nPath, pathSecurity);

                            }

                            #endregion

                            // Overwrite is true, so a copy left by an earlier run is replaced with
                            // the template.
                            File.Copy(tmpSrcPath, tmpDstPath, true);

                            // Cancelling the name dialog leaves the copy in the Report folder and
                            // stores nothing.
                            using (RequsetStiReportFileNameForm reqRenamForm = new RequsetStiReportFileNameForm(reportKey))

                            if (reqRenamForm.ShowDialog() == DialogResult.OK)
                            {

                                StiDesigner.DontAskSaveReport = true;

                                StiReport stiReport3 = new StiReport();

                                // Loaded from the copy, not the template, before assemblies, data
                                // set and variables are applied as in case 0.
                                stiReport3.Load(tmpDstPath);

                                stiReport3.ReferencedAssemblies =
                                    new string[] {"System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll"
                                        , "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll","EllaLin.dll"};

                                AddressPrint_DataSet sampleDataSet = new AddressPrint_DataSet();
                                sampleDataSet.DataSetName = "جدول اطلاعات طرف حساب";
                                stiReport3.RegData(sampleDataSet);


                                #region [- Variables -]

                                stiReport3.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                                    "MyState", "استان", typeof(string), "", false);

                                stiReport3.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                                    "MyAddress", "آدرس", typeof(string), "", false);

                                stiReport3.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                                    "MyTel", "تلفن", typeof(string), "", false);

                                stiReport3.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                                    "MySabtNumber", "شناسه ثبت / شماره ملی", typeof(string), "", false);

                                stiReport3.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                                    "MyCity", "شهر", typeof(string), "", false);

                                stiReport3.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                                    "MyFax", "فکس", typeof(string), "", false);

                                stiReport3.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                                    "MyEconomicCode", "کد اقتصادی", typeof(string), "", false);

                                stiReport3.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                                    "MyPostalCode", "کد پستی", typeof(string), "", false);

                                stiReport3.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                                    "MyMobile", "موبایل", typeof(string), "", false);

                                stiReport3.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                                    "MyName", "نام", typeof(string), "", false);

                                stiReport3.Dictionary.Variables.Add("مشخصات شخصی خودمان",
                                    "MyAliasName", "نام مستعار", typeof(string), "", false);

                                #endregion

                                stiReport3.Dictionary.Synchronize();

                                stiReport3.Design(true, this);


                                // On Yes, the copy is deleted and the result goes through a temp
                                // file named by the user, then is inserted. On No, the copy stays
                                // in the Report folder.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟",
                                    " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {

                                    File.Delete(tmpDstPath);

                                    StiUserReportDATA ReportData = new StiUserReportDATA();
                                    ReportData.ReportKey = reportKey;
                                    ReportData.ReportName = reqRenamForm.myReportFileName;
                                    ReportData.UserId = HomePageForm.CurrentUser_Data.UserId;

                                    string todayShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    ReportData.CreateDate = m_CommonDA.ShamsiToMiladi(todayShamsi);
                                    ReportData.CreateTime = m_CommonDA.CurrentTimeLong();

                                    //گزارش چاپ آدرس روی پاکت
                                    ReportData.Description = this.Text;

                                    // No CreateDirectory is needed here: the copy above already
                                    // placed a file in this Report folder.
                                    string tmpFileName = Application.StartupPath + @"\Report\" + reqRenamForm.myReportFileName;
                                    stiReport3.Save(tmpFileName);


                                    ReportData.StiReportFileStream = File.ReadAllBytes(tmpFileName);
                                    File.Delete(tmpFileName);

                                    if (m_StiUserReportDA.Insert(ReportData))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        lookUpEdit_ActiveReport.Properties.DataSource = null;

                                        DataSet myDataSet = new DataSet();
                                        myDataSet = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                        DataRow row = myDataSet.Tables["stiUserReportDT"].NewRow();
                                        row["ReportKey"] = reportKey;
                                        row["ReportName"] = SafeFarsiStr("طرح پیش فرض");

                                        myDataSet.Tables["stiUserReportDT"].Rows.InsertAt(row, 0);

                                        lookUpEdit_ActiveReport.Properties.DataSource = myDataSet.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                        string defaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (defaultName != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(defaultName);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDataSet.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                        // Without a template file nothing is copied or created, and the handler
                        // returns after the message.
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        return;
                    }

                    break;

                #endregion

                #region [- فراخوانی پیش نمایش چاپ -]

                // Opens the ribbon print preview of the grid as it is currently shown, including
                // any filtering, sorting and grouping.
                case 5:

                    gridView1.ShowRibbonPrintPreview();
                    break;

                #endregion

                #region [- دریافت مجدد فایل های پیش فرض -]

                case 6:

                    #region [- بازگردانی فرم به حالت اولیه -]

                    // After confirmation, both per-user layout files are deleted and the form
                    // closes, so the next open uses designer defaults. File.Delete raises no error
                    // for a file that does not exist.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {

                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);

                            // The flag must be set before Close, because FormClosed checks it to
                            // avoid writing the files straight back.
                            _RestoreFormClick = true;
                            this.Close();


                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }

                    #endregion

                    break;

                    #endregion

            }
        }

        /// <summary>
        /// Saves the grid layout and window bounds for the next open, skipped after a reset from
        /// case 6.
        /// </summary>
        private void AddressPrint_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);

                // When minimized or maximized, RestoreBounds is saved instead of the current
                // bounds, so a maximized form reopens at its normal rectangle. The argument order
                // X, Y, Height, Width matches the left, top, height, width order that Load reads.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }

        /// <summary>
        /// Runs each time before the dropdown opens. Columns are regenerated from the current data
        /// source, so the hiding and caption are applied again after each rebind.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                // PopulateColumns creates one column per table column. Every column except
                // ReportName is then hidden, leaving a single name column captioned in Persian.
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
        /// Fires on user and code changes alike, including the assignments in the constructor and
        /// cases 0 to 4. The new name is stored under the same host and setting name they read
        /// back. A null EditValue becomes an empty string before SafeFarsiStr.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }



    }
}
