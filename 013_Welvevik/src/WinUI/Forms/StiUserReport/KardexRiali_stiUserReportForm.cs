/*
 * Manages a user's own Stimulsoft report designs for one report key. The designs are stored as
 * byte arrays through StiUserReportDA, listed in a grid, and one of them is picked in a lookup as
 * the active design for this machine. The constructor loads the grid in the background through
 * RefreshGrid and fills the lookup with a placeholder default row followed by the stored designs.
 * Group buttons tagged 0 to 6 add, edit, delete, import or restore a design, show a print preview,
 * or reset the form layout, and each change to the stored list reloads both the grid and the
 * lookup. The grid layout and window bounds are kept per user in XML files, which are read on Load
 * and written on FormClosed unless the reset button closed the form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class KardexRiali_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Data-access objects are created once in the constructor and reused by every handler
        /// below.
        /// </summary>
        CommonDA m_CommonDA;
        StiUserReportDA m_StiUserReportDA;
        MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Scopes every query, insert and per-machine default lookup in this form to one report's
        /// designs. It is set once from the constructor argument.
        /// </summary>
        string reportKey;

        /// <summary>
        /// Builds the grid and the active-design lookup for the given key. The grid is filled in
        /// the background, while the lookup is filled by a separate synchronous query before the
        /// constructor returns.
        /// </summary>
        public KardexRiali_stiUserReportForm(string ReportKey)
        {
            // Must run first, so that the grid, the lookup and the group buttons exist before
            // anything below touches them.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            reportKey = ReportKey;
            this.Text = "طراحی گزارش توسط کاربر - کاردکس ریالی کالا";

            // The loading panel is shown here and hidden by RefreshGrid once its background query
            // returns. RefreshGrid is async void, so the constructor goes on to fill the lookup
            // without waiting for the grid.
            gridView1.ShowLoadingPanel();
            RefreshGrid();

            //Load Active Report
            System.Data.DataSet ds_Active = new System.Data.DataSet();
            // The lookup gets its own DataSet instead of sharing the grid's table, so the
            // placeholder row added below never shows in the grid.
            ds_Active = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // If the query brings back no table, the constructor stops here and the lookup keeps
            // no data source.
            if (ds_Active.Tables["stiUserReportDT"] == null) return;

            // The placeholder row carries only ReportKey and the fixed default-design name.
            // Inserted at index 0, it is always the first entry and the fallback selection when no
            // machine default is stored.
            System.Data.DataRow dr_Active = ds_Active.Tables["stiUserReportDT"].NewRow();
            dr_Active["ReportKey"] = reportKey;
            dr_Active["ReportName"] = SafeFarsiStr("طرح پیش فرض");

            ds_Active.Tables["stiUserReportDT"].Rows.InsertAt(dr_Active, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = ds_Active.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // DisplayMember and ValueMember are both ReportName, so EditValue is the name string
            // itself, which is the same value the per-machine setting stores.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The stored default is read by the trimmed, lower-cased host name and a setting name
            // of reportKey plus "_RepDefaultName". For a key "K1", the setting is
            // "K1_RepDefaultName".
            string s = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty result selects row 0, the placeholder. Either way, setting EditValue raises
            // EditValueChanged, which writes the chosen name back under the same host and setting
            // name.
            if (s != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(s);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds_Active.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// Loads all designs for reportKey into the grid. GetData runs on a thread-pool thread
        /// through Task.Run, and the code after the await resumes on the UI thread that called it,
        /// where it binds and sets up the columns. Callers show the loading panel before calling.
        /// </summary>
        async void RefreshGrid()
        {
            // The caption copies the form's Text, so the constructor sets Text before its first
            // call here.
            gridView1.ViewCaption = this.Text;
            System.Data.DataSet ds = await System.Threading.Tasks.Task.Run(() => { return GetData(); });
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (ds.Tables["stiUserReportDT"] == null) return;
            // ForceInitialize makes the view create its columns from the bound table at once, so
            // the Columns lookups below find them.
            gridControl1.DataSource = ds.Tables["stiUserReportDT"];
            gridControl1.ForceInitialize();

            // ReportKey is the same on every row, so it is hidden, kept out of the column chooser
            // and excluded from filtering.
            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;

            // This column holds each whole design as bytes, so it gets the same hidden,
            // unchooseable and unfilterable treatment as ReportKey.
            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // The remaining columns only get captions here. A saved layout restored below may
            // still change their visibility or order.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";

            //Restore GridView Layout
            try
            {
                // The layout is restored after the captions and visibility are set, so a saved
                // layout wins over them. A restore failure is only shown, and the grid stays
                // bound.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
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
        /// Wraps the query so RefreshGrid can run it inside Task.Run, off the UI thread.
        /// </summary>
        System.Data.DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        #region On Form Load And Closed
        /// <summary>
        /// Per-user file paths built from SplashForm.mySaveLayoutPath and the current user id. For
        /// user id 12, this is "...\KardexRiali_stiUserReportFormGridView12.xml". As field
        /// initializers, both are set before the constructor body runs, so RefreshGrid can already
        /// read this one.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\KardexRiali_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Holds the window bounds that Load reads and FormClosed writes. The reset button deletes
        /// it together with the grid layout file.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\KardexRiali_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Restores the window position and size saved by FormClosed, then sets TopMost from the
        /// splash kit string.
        /// </summary>
        private void KardexRiali_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int pLeft = 0, pTop = 0, pHeight = 0, pWidth = 0;
            ReadFromXML(mListLayout, out pLeft, out pTop, out pHeight, out pWidth);
            // Bounds are applied only when both the stored height and width are positive.
            // Otherwise the designer size of 933 by 554 stays.
            if ((pHeight > 0) & (pWidth > 0))
            {
                // A negative left or top is clamped to 0. For example, a saved position of (-8,
                // -8) opens at (0, 0), while the height and width are used as stored.
                this.Left = pLeft < 0 ? 0 : pLeft;
                this.Top = pTop < 0 ? 0 : pTop;
                this.Height = pHeight;
                this.Width = pWidth;
            }

            // TopMost is set only when _Kit contains "TopMost", compared ordinally and
            // case-sensitively, at an index greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) this.TopMost = true;
        }

        /// <summary>
        /// Set only by the reset button (tag 6), so that FormClosed does not write back the layout
        /// files that were just deleted.
        /// </summary>
        bool _RestoreFormClick = false;

        /// <summary>
        /// Saves the grid layout and window bounds for the next Load, unless the reset button
        /// closed the form.
        /// </summary>
        private void KardexRiali_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);
                // When the window is maximized or minimized, RestoreBounds gives its normal-state
                // rectangle, so the next Load reopens it at its normal size and not at full
                // screen.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Dispatches group-button clicks on the button's Tag. Tags 0 to 6 are handled, and any
        /// other value falls to default and does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            int TagValue;
            // Convert.ToInt32 turns a null Tag into 0, so an untagged button runs the add branch.
            // A tag that cannot be converted throws here.
            TagValue = Convert.ToInt32(e.Button.Properties.Tag);

            switch (TagValue)
            {
                case 0: //Add StiUserReport
                    // The name dialog is disposed by the using statement. Cancelling it skips the
                    // whole branch and creates nothing.
                    using (RequsetStiReportFileNameForm r = new RequsetStiReportFileNameForm(reportKey))
                    if (r.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // This static designer flag is set before every Design call in this form.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        Stimulsoft.Report.StiReport StiReport = new Stimulsoft.Report.StiReport();
                        // Sets the assemblies the report's compiled code may reference. The edit
                        // and restore branches set the same list.
                        StiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        Welvevik.WinUI.Forms.stiDataSet.ProductKardex_DataSet oDataSet = new Welvevik.WinUI.Forms.stiDataSet.ProductKardex_DataSet();
                        // The kardex DataSet is registered under this display name. Designs refer
                        // to their data source by it, so the edit and restore branches use the
                        // same name.
                        oDataSet.DataSetName = "اطلاعات کاردکس";
                        StiReport.RegData(oDataSet);

                        // On this new report, compiling and rendering happen before the five
                        // variables below are added.
                        StiReport.Compile();
                        StiReport.Render();

                        // Five variables are added: one bool defaulting to "true" and four
                        // decimals with an empty value. The report is new here, so they are added
                        // without checking whether they exist.
                        StiReport.Dictionary.Variables.Add("", "NoShowVaredehSadereh", "عدم نمایش منقول از صفحه", typeof(bool), "true", false);
                        StiReport.Dictionary.Variables.Add("", "ManghoolVaredeh", "مانده وارده از قبل", typeof(decimal), "", false);
                        StiReport.Dictionary.Variables.Add("", "ManghoolSadereh", "مانده صادره از قبل", typeof(decimal), "", false);
                        StiReport.Dictionary.Variables.Add("", "ManghoolPhiSadereh", "مانده فی صادره از قبل", typeof(decimal), "", false);
                        StiReport.Dictionary.Variables.Add("", "ManghoolPhiVaredeh", "مانده فی وارده از قبل", typeof(decimal), "", false);

                        // Synchronize updates the dictionary to match the registered DataSet and
                        // the variables just added, so the designer shows them.
                        StiReport.Dictionary.Synchronize();

                        // Opens a modal designer owned by this form. The saving code below runs
                        // only after the designer closes, using whatever state the report is then
                        // in.
                        StiReport.Design(true, this);

                        StiUserReportDATA o = new StiUserReportDATA();
                        o.ReportKey = reportKey;
                        // ".mrt" is added to the entered name, so "Sales" is stored as "Sales.mrt"
                        // and written temporarily to StartupPath\Report\Sales.mrt.
                        o.ReportName = r.myReportFileName + ".mrt";
                        o.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string mi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        // CreateDate is the current time passed through MiladiToShamsi and then
                        // back through ShamsiToMiladi.
                        o.CreateDate = m_CommonDA.ShamsiToMiladi(mi);
                        o.CreateTime = m_CommonDA.CurrentTimeLong();
                        o.Description = this.Text;
                        try
                        {
                            // The design is saved to a temporary file, read back as bytes and
                            // deleted, so the database row is the only copy kept. The directory is
                            // created in case the Report folder is missing.
                            string mystr = Application.StartupPath + "\\Report\\" + r.myReportFileName + ".mrt";
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(mystr));
                            StiReport.Save(mystr);
                            o.StiReportFileStream = System.IO.File.ReadAllBytes(mystr);
                            System.IO.File.Delete(mystr);

                            // The grid and the lookup are reloaded only when Insert reports
                            // success. A failure in the file steps jumps to the catch, which only
                            // shows the message.
                            if (m_StiUserReportDA.Insert(o))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();

                                // The lookup's source is cleared and then rebuilt the same way as
                                // in the constructor, so the new design appears and the
                                // per-machine default is applied again.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                ////Load Active Report
                                System.Data.DataSet ds_Active = new System.Data.DataSet();
                                ds_Active = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                System.Data.DataRow dr_Active = ds_Active.Tables["stiUserReportDT"].NewRow();
                                dr_Active["ReportKey"] = reportKey;
                                dr_Active["ReportName"] = SafeFarsiStr("طرح پیش فرض");

                                ds_Active.Tables["stiUserReportDT"].Rows.InsertAt(dr_Active, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource = ds_Active.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string s = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (s != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(s);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds_Active.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case 1: //Edit StiUserReport
                    // Edit branch: reopens the focused design in the designer and, if the user
                    // confirms, stores the result.
                    int focusedRowHandleEdit = gridView1.FocusedRowHandle;
                    // Nothing happens when no row is focused (int.MinValue), the auto-filter row
                    // is focused, or the focused row is not a data row, such as a group row.
                    if (focusedRowHandleEdit == System.Int32.MinValue || focusedRowHandleEdit == GridControl.AutoFilterRowHandle || gridView1.IsDataRow(focusedRowHandleEdit) == false) break;

                    // The key and name are read from the focused row's display text, and the
                    // record is fetched again from the database, so the edit works on the current
                    // stored bytes and not on the grid's copy.
                    string reportKeyEdit = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                    string reportNameEdit = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                    StiUserReportDATA oStiUserReportDATA = m_StiUserReportDA.GetByReportName(reportKeyEdit, reportNameEdit);
                    // A null result means the design is no longer stored. The branch shows a
                    // message, reloads the grid and stops.
                    if (oStiUserReportDATA == null)
                    {
                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        gridView1.ShowLoadingPanel();
                        RefreshGrid();
                        break;
                    }

                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                    Stimulsoft.Report.StiReport StiReportEdit = new Stimulsoft.Report.StiReport();
                    try
                    {
                        // Loads the design from its stored bytes. Any exception from here through
                        // the designer is caught by the outer catch and shown.
                        StiReportEdit.Load(oStiUserReportDATA.StiReportFileStream);
                        StiReportEdit.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        Welvevik.WinUI.Forms.stiDataSet.ProductKardex_DataSet oDataSet = new Welvevik.WinUI.Forms.stiDataSet.ProductKardex_DataSet();
                        oDataSet.DataSetName = "اطلاعات کاردکس";
                        StiReportEdit.RegData(oDataSet);

                        // Each variable is added only if the loaded design does not already have
                        // it, so values or settings kept in an existing design are not replaced.
                        if (StiReportEdit.Dictionary.Variables["NoShowVaredehSadereh"] == null)
                            StiReportEdit.Dictionary.Variables.Add("", "NoShowVaredehSadereh", "عدم نمایش منقول از صفحه", typeof(bool), "true", false);
                        if (StiReportEdit.Dictionary.Variables["ManghoolVaredeh"] == null)
                            StiReportEdit.Dictionary.Variables.Add("", "ManghoolVaredeh", "مانده وارده از قبل", typeof(decimal), "", false);
                        if (StiReportEdit.Dictionary.Variables["ManghoolSadereh"] == null)
                            StiReportEdit.Dictionary.Variables.Add("", "ManghoolSadereh", "مانده صادره از قبل", typeof(decimal), "", false);
                        if (StiReportEdit.Dictionary.Variables["ManghoolPhiSadereh"] == null)
                            StiReportEdit.Dictionary.Variables.Add("", "ManghoolPhiSadereh", "مانده فی صادره از قبل", typeof(decimal), "", false);
                        if (StiReportEdit.Dictionary.Variables["ManghoolPhiVaredeh"] == null)
                            StiReportEdit.Dictionary.Variables.Add("", "ManghoolPhiVaredeh", "مانده فی وارده از قبل", typeof(decimal), "", false);

                        StiReportEdit.Dictionary.Synchronize();

                        StiReportEdit.Design(true, this);

                        // Saving is asked for after the designer closes. Answering No discards the
                        // edits and skips the refresh.
                        if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                // The temporary file takes the stored name as it is. Names from
                                // the add branch already end in ".mrt", so nothing is appended
                                // here.
                                string mystr = Application.StartupPath + "\\Report\\" + reportNameEdit;
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(mystr));
                                StiReportEdit.Save(mystr);
                                oStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(mystr);
                                System.IO.File.Delete(mystr);

                                int ed;
                                // A nonzero ed makes the form show a message, and the flow still
                                // goes on to refresh the grid.
                                m_StiUserReportDA.Update(oStiUserReportDATA, out ed);
                                if (ed != 0)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }

                            // This refresh runs after a Yes answer whether or not the save step
                            // threw.
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                    break;
                // Delete branch: removes the focused design after a confirmation.
                case 2: //Delete StiUserReport
                    int focusedRowHandleDel = gridView1.FocusedRowHandle;
                    if (focusedRowHandleDel == System.Int32.MinValue || focusedRowHandleDel == GridControl.AutoFilterRowHandle || gridView1.IsDataRow(focusedRowHandleDel) == false) break;

                    string reportKeyDel = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                    string reportNameDel = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                    // The first existence check reports a design that has already been removed
                    // before the confirmation is shown.
                    if (m_StiUserReportDA.GetByReportName(reportKeyDel, reportNameDel) == null)
                    {
                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        gridView1.ShowLoadingPanel();
                        RefreshGrid();
                        break;
                    }

                    if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // The record is checked again after the confirmation dialog, so a design
                        // removed while the dialog was open is reported and not deleted a second
                        // time.
                        if (m_StiUserReportDA.GetByReportName(reportKeyDel, reportNameDel) == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            break;
                        }

                        // The result of Delete is not checked. The grid and the lookup are
                        // reloaded either way.
                        m_StiUserReportDA.Delete(reportKeyDel, reportNameDel);
                        gridView1.ShowLoadingPanel();
                        RefreshGrid();


                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                        ////Load Active Report
                        System.Data.DataSet ds_Active = new System.Data.DataSet();
                        ds_Active = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                        System.Data.DataRow dr_Active = ds_Active.Tables["stiUserReportDT"].NewRow();
                        dr_Active["ReportKey"] = reportKey;
                        dr_Active["ReportName"] = SafeFarsiStr("طرح پیش فرض");

                        ds_Active.Tables["stiUserReportDT"].Rows.InsertAt(dr_Active, 0);

                        lookUpEdit_ActiveReport.Properties.DataSource = ds_Active.Tables["stiUserReportDT"];
                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                        string s = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                        // If the stored machine default is the design just deleted (compared after
                        // SafeFarsiStr on both sides), the lookup falls back to row 0, the
                        // placeholder.
                        if (s != "" && SafeFarsiStr(s) != SafeFarsiStr(reportNameDel))
                        {
                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(s);
                        }
                        else
                        {
                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds_Active.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                        }
                    }
                    break;
                // Import branch: stores an existing .mrt file picked from disk as a new design,
                // then opens it in the designer.
                case 3: //Import StiReportFile                
                    string ReportFileDir = Application.StartupPath + "\\Report";

                    // If the Report folder cannot be created, the error is shown and the file
                    // dialog still opens.
                    if (!System.IO.Directory.Exists(ReportFileDir))
                    {
                        try
                        {
                            System.IO.Directory.CreateDirectory(ReportFileDir);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }

                    // The dialog accepts a single existing .mrt file and returns to its starting
                    // directory afterwards.
                    xtraOpenFileDialog1.InitialDirectory = ReportFileDir;
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;

                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // A return here leaves the whole handler, not just the switch.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }

                        // Names longer than 50 characters are rejected, and the window returns
                        // to the list.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }

                        // The stored name is the file name with its extension, for example
                        // "Sales.mrt", which is what the 50-character check above measured.
                        StiUserReportDATA oStiUserReportDATA2 = new StiUserReportDATA();
                        oStiUserReportDATA2.ReportKey = reportKey;
                        oStiUserReportDATA2.ReportName = xtraOpenFileDialog1.SafeFileName;
                        oStiUserReportDATA2.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string mi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        oStiUserReportDATA2.CreateDate = m_CommonDA.ShamsiToMiladi(mi);
                        oStiUserReportDATA2.CreateTime = m_CommonDA.CurrentTimeLong();
                        oStiUserReportDATA2.Description = this.Text;
                        string mystr = xtraOpenFileDialog1.FileName;

                        // The file bytes are stored before the designer opens. The designer then
                        // works on the file on disk, and edits made in this session are written
                        // to the database once it closes.
                        try
                        {
                            oStiUserReportDATA2.StiReportFileStream = System.IO.File.ReadAllBytes(mystr);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        // The design is opened only after Insert succeeds. A failed insert ends
                        // the branch with nothing shown.
                        if (m_StiUserReportDA.Insert(oStiUserReportDATA2))
                        {
                            try
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport StiReport = new Stimulsoft.Report.StiReport();
                                StiReport.Load(xtraOpenFileDialog1.FileName);
                                StiReport.Design(true, this);
                                // The row just inserted is fetched again by key and name, and its
                                // bytes are replaced with the designer's output. The busy flag
                                // from Update is not checked.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, oStiUserReportDATA2.ReportName);
                                importedData.StiReportFileStream = StiReport.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);

                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                // The lookup is rebuilt the same way as in the add branch, so the
                                // imported design appears in it.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                ////Load Active Report
                                System.Data.DataSet ds_Active = new System.Data.DataSet();
                                ds_Active = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                System.Data.DataRow dr_Active = ds_Active.Tables["stiUserReportDT"].NewRow();
                                dr_Active["ReportKey"] = reportKey;
                                dr_Active["ReportName"] = SafeFarsiStr("طرح پیش فرض");

                                ds_Active.Tables["stiUserReportDT"].Rows.InsertAt(dr_Active, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = ds_Active.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string s = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (s != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(s);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds_Active.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
                // Restore branch: starts a new design from the template file
                // ReportNULL\{reportKey}.mrt and stores it under a name the user enters.
                case 4://return default report
                    string Str = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    string MoveStr = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    string ReportFileDir2 = Application.StartupPath + "\\Report";

                    // Without the template file, the branch shows a message and leaves the
                    // handler.
                    if (System.IO.File.Exists(Str))
                    {
                        try
                        {
                            // A newly created Report folder gets a rule that gives the built-in
                            // Users group full control, inherited by files and subfolders. A
                            // folder that already exists is left unchanged.
                            if (!System.IO.Directory.Exists(ReportFileDir2))
                            {
                                System.IO.Directory.CreateDirectory(ReportFileDir2);

                                System.Security.Principal.SecurityIdentifier everyone = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                System.Security.AccessControl.DirectorySecurity security = System.IO.Directory.GetAccessControl(ReportFileDir2);
                                System.Security.AccessControl.FileSystemAccessRule rule = new System.Security.AccessControl.FileSystemAccessRule(everyone, System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.InheritanceFlags.ObjectInherit | System.Security.AccessControl.InheritanceFlags.ContainerInherit, System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
                                security.AddAccessRule(rule);
                                System.IO.Directory.SetAccessControl(ReportFileDir2, security);
                            }

                            // The template is copied over any existing Report\{reportKey}.mrt,
                            // because the overwrite flag is true.
                            System.IO.File.Copy(Str, MoveStr, true);

                            // Cancelling the name dialog leaves the copied template on disk and
                            // stores nothing.
                            using (RequsetStiReportFileNameForm r2 = new RequsetStiReportFileNameForm(reportKey))
                            if (r2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                Stimulsoft.Report.StiReport StiReport = new Stimulsoft.Report.StiReport();
                                StiReport.Load(MoveStr);
                                StiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                Welvevik.WinUI.Forms.stiDataSet.ProductKardex_DataSet oDataSet = new Welvevik.WinUI.Forms.stiDataSet.ProductKardex_DataSet();
                                oDataSet.DataSetName = "اطلاعات کاردکس";
                                StiReport.RegData(oDataSet);

                                // These variables are added whether or not the template already
                                // defines them.
                                StiReport.Dictionary.Variables.Add("", "NoShowVaredehSadereh", "عدم نمایش منقول از صفحه", typeof(bool), "true", false);
                                StiReport.Dictionary.Variables.Add("", "ManghoolVaredeh", "مانده وارده از قبل", typeof(decimal), "", false);
                                StiReport.Dictionary.Variables.Add("", "ManghoolSadereh", "مانده صادره از قبل", typeof(decimal), "", false);
                                StiReport.Dictionary.Variables.Add("", "ManghoolPhiSadereh", "مانده فی صادره از قبل", typeof(decimal), "", false);
                                StiReport.Dictionary.Variables.Add("", "ManghoolPhiVaredeh", "مانده فی وارده از قبل", typeof(decimal), "", false);

                                StiReport.Dictionary.Synchronize();

                                StiReport.Design(true, this);

                                // On Yes, the copied template is deleted first. The design is then
                                // saved as Report\ plus the entered name, with no ".mrt" appended
                                // in this branch, read back, deleted and inserted.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    System.IO.File.Delete(MoveStr);
                                    StiUserReportDATA o = new StiUserReportDATA();
                                    o.ReportKey = reportKey;
                                    o.ReportName = r2.myReportFileName;
                                    o.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string mi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    o.CreateDate = m_CommonDA.ShamsiToMiladi(mi);
                                    o.CreateTime = m_CommonDA.CurrentTimeLong();
                                    o.Description = this.Text;
                                    string mystr = Application.StartupPath + "\\Report\\" + r2.myReportFileName;
                                    StiReport.Save(mystr);
                                    o.StiReportFileStream = System.IO.File.ReadAllBytes(mystr);
                                    System.IO.File.Delete(mystr);

                                    if (m_StiUserReportDA.Insert(o))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        ////Load Active Report
                                        System.Data.DataSet ds_Active = new System.Data.DataSet();
                                        ds_Active = m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                        System.Data.DataRow dr_Active = ds_Active.Tables["stiUserReportDT"].NewRow();
                                        dr_Active["ReportKey"] = reportKey;
                                        dr_Active["ReportName"] = SafeFarsiStr("طرح پیش فرض");

                                        ds_Active.Tables["stiUserReportDT"].Rows.InsertAt(dr_Active, 0);

                                        lookUpEdit_ActiveReport.Properties.DataSource = ds_Active.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                        string s = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (s != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(s);
                                        }
                                        else
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds_Active.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                case 5: //View PrintPreview
                    // Shows a print preview of the grid as it is currently laid out.
                    gridView1.ShowRibbonPrintPreview();
                    break;
                case 6: //RestoreForm
                    // Reset branch: deletes both layout files and closes the form, so the next
                    // open uses the designer defaults.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            System.IO.File.Delete(this.SavedGridViewLayoutFileName);
                            System.IO.File.Delete(this.mListLayout);
                            // The flag is set before Close, so FormClosed returns early instead of
                            // writing the files again. If a delete throws, neither the flag nor
                            // Close is reached.
                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Each time the popup opens, the columns are rebuilt from the data source. Six of them are
        /// then hidden, and ReportName gets its caption.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit _ctl = sender as LookUpEdit;
            if (_ctl != null)
            {
                _ctl.Properties.PopulateColumns();
                _ctl.Properties.Columns["ReportKey"].Visible = false;
                _ctl.Properties.Columns["StiReportFileStream"].Visible = false;
                _ctl.Properties.Columns["CreateDate"].Visible = false;
                _ctl.Properties.Columns["CreateTime"].Visible = false;
                _ctl.Properties.Columns["Description"].Visible = false;
                _ctl.Properties.Columns["UserName"].Visible = false;
                _ctl.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Stores the selected design name as this machine's default, under the same host and
        /// setting name that the constructor and the rebuild code read. It also runs when code sets
        /// EditValue, not only when the user picks a name.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(System.Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
