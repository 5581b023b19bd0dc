/*
 * Keeps several Stimulsoft report designs under one report key in the database and lets the user
 * list, create, edit, delete, import and preview them, while remembering the active design for
 * each machine. The constructor fills the grid through RefreshGrid, which queries on a worker
 * thread. It also fills the active-design lookup, whose list starts with a placeholder row.
 * groupControl_UserReport_CustomButtonClick branches on the pressed button's Tag: a design is
 * edited in the modal Stimulsoft designer, saved to a file under the Report folder, read back as
 * bytes and stored through StiUserReportDA, and the grid and lookup are then rebuilt. Window
 * bounds and grid layout are restored on Load and saved on close into per-user XML files, unless
 * the reset button has just deleted them.
 */
#region " Name Space & Assembliles "
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
#endregion

namespace Welvevik.WinUI.Forms.StiUserReport
{
    #region "UsersForosh_stiUserReportForm - Class"
    /// <summary>
    /// class UsersForosh_stiUserReportForm
    /// </summary>
    public class UsersForosh_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        #region " Instance & Property Variable/Fields "
        /// <summary>
        /// Data-access objects, created once in the constructor and shared by every handler:
        /// CommonDA for dates and times, StiUserReportDA for the stored designs, and MyPcDefaultDA
        /// for per-machine settings.
        /// </summary>
        private CommonDA m_CommonDA;
        private StiUserReportDA m_StiUserReportDA;
        private MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Copied from the constructor argument. Every query, insert and machine-setting name in
        /// this form is scoped by it, and button 4 also uses it as the template's file name.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the reset button (Tag 6). It makes FormClosed skip saving, so the layout
        /// files that were just deleted are not written again on the way out.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Grid layout file for the current user. RefreshGrid restores it when it exists and
        /// FormClosed overwrites it.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        /// <summary>
        /// Window bounds file for the current user. Load reads it through ReadFromXML and
        /// FormClosed writes it through CreateToXML.
        /// </summary>
        private string mListLayout;
        /// <summary>
        /// Designer component container. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region " Constructors "
        /// <summary>
        /// Public Constructor
        /// </summary>
        /// <param name="ReportKey"></param>
        public UsersForosh_stiUserReportForm(string ReportKey)
        {
            // Both paths end with the current user's id, so each user on a shared machine gets
            // separate files; for user 7 the grid file is named
            // UsersForosh_stiUserReportFormGridView7.xml inside SplashForm.mySaveLayoutPath.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\UsersForosh_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\UsersForosh_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            //
            InitializeComponent();
            //
            m_CommonDA = new CommonDA();
            // StiUserReportDA must exist before RefreshGrid and the lookup query below, which both
            // use it.
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            //
            reportKey = ReportKey;
            //
            this.Text = "طراحی گزارش توسط کاربر - گزارش فاکتور کاربران";
            //
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void, so the constructor carries on while the grid is still
            // loading; the lookup below gets its rows from a separate synchronous query, not from
            // the grid's result.
            RefreshGrid();
            //
            DataSet repDS = new DataSet();
            // This second query for the same key feeds only the lookup, so the lookup's table and
            // the grid's table are separate objects.
            repDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // When the result has no table, the constructor stops here: the lookup keeps no data
            // source and no EditValue, and the grid is still filled by RefreshGrid.
            if (repDS.Tables["stiUserReportDT"] == null) return;
            //
            DataRow myDR = repDS.Tables["stiUserReportDT"].NewRow();
            // The placeholder row is inserted at index 0, so the lookup always offers the default
            // design first, even when no designs are saved for this key. Only ReportKey and
            // ReportName are set on it.
            myDR["ReportKey"] = reportKey;
            myDR["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            //
            repDS.Tables["stiUserReportDT"].Rows.InsertAt(myDR, 0);
            //
            lookUpEdit_ActiveReport.Properties.DataSource = repDS.Tables["stiUserReportDT"];
            // DisplayMember and ValueMember are both ReportName, so EditValue is a plain name
            // string. Designs are therefore told apart by name within one key, and the name is
            // what EditValueChanged saves as the machine default.
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            //
            string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            //
            if (RepDefaultName != "")
            {
                // The machine setting is read with the trimmed, lower-cased host name and the name
                // reportKey + "_RepDefaultName". An empty result means nothing is saved yet, so
                // the else branch selects the placeholder at row 0. Setting EditValue here raises
                // EditValueChanged, which writes the chosen value back.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
            }
            else 
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(repDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }
        #endregion

        #region " Methods "
        /// <summary>
        /// Every caller calls gridView1.ShowLoadingPanel before this method; the panel is hidden
        /// once the query returns. The query runs through Task.Run, and the await resumes on the UI
        /// thread, so binding and column setup happen on that thread.
        /// </summary>
        private async void RefreshGrid()
        {
            // The caption copies the form title, so the constructor must set this.Text before the
            // first call.
            gridView1.ViewCaption = this.Text;
            //
            var myDS = await System.Threading.Tasks.Task<DataSet>.Run(() =>
            {
                // GetData runs on a thread-pool thread. It uses only m_StiUserReportDA and
                // reportKey and touches no control.
                return GetData();
            });
            //
            gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (myDS.Tables["stiUserReportDT"] == null) return;
            // Each refresh binds a new table, which replaces the previous rows in the grid.
            gridControl1.DataSource = myDS.Tables["stiUserReportDT"];
            // ForceInitialize builds the columns from the new source right away. Without it, the
            // Columns lookups by name below could find no column yet.
            gridControl1.ForceInitialize();
            //
            gridView1.Columns["ReportKey"].Visible = false;
            // ReportKey is hidden and cannot be shown again from the column chooser or filtered.
            // Buttons 1 and 2 still read it through GetRowCellDisplayText.
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;
            //
            gridView1.Columns["StiReportFileStream"].Visible = false;
            // The stored design bytes stay hidden and out of the column chooser and filters, so
            // the byte payload never appears as a grid column.
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;
            //
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            // Only captions change here; the column names keep matching the table's column names,
            // which the handlers use to look columns up.
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";
            //
            if (System.IO.File.Exists(SavedGridViewLayoutFileName))
            {
                // The saved layout is applied after the settings above, so the user's stored
                // widths, order and sorting take effect on the grid.
                try
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                catch (Exception ex)
                {
                    // A damaged layout file shows its message and leaves the grid with the
                    // settings made above.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                }
            }
        }
        /// <summary>
        /// Runs off the UI thread and returns every design stored under reportKey, as
        /// StiUserReportDA.FindAllstiUserReport produces them.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }
        #endregion

        #region " Sub New & Generated Designer Controls "
        /// <summary>
        /// Releases the designer container only when disposing is true and the container was
        /// created, then lets the base form dispose its own parts.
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
        /// This class declares none of the controls set up here, so they come from
        /// MyBase_AdvancedStiUserReportForm. This method only adjusts their fonts and sizes and
        /// wires the toolbar, lookup, Load and FormClosed events to the handlers below.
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(1053, 474);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.Size = new System.Drawing.Size(1049, 427);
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
            this.gridView1.IndicatorWidth = 30;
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
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 474);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1053, 81);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(591, 23);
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(870, 27);
            // 
            // UsersForosh_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1053, 555);
            this.Name = "UsersForosh_stiUserReportForm";
            this.Text = "UsersForosh_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UsersForosh_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.UsersForosh_stiUserReportForm_Load);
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

        #region " Events "
        /// <summary>
        /// Restores the window position and size saved by FormClosed, then applies the TopMost
        /// option.
        /// </summary>
        private void UsersForosh_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int myLeft = 0;
            int myTop = 0;
            int myHeight = 0;
            int myWidth = 0;

            // The four values come back through out parameters, in the same order FormClosed
            // passes them to CreateToXML: left, top, height, width.
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);

            // Only a positive height and width count as a saved layout. Zero values leave the
            // designer size of 1053 by 555 client pixels in place.
            if (myHeight > 0 && myWidth > 0)
            {
                // Negative coordinates are clamped to 0; a saved left of -8 opens at 0. Values
                // past the right or bottom edge are kept as stored.
                this.Left = myLeft < 0 ? 0 : myLeft;
                this.Top = myTop < 0 ? 0 : myTop;
                this.Height = myHeight;
                this.Width = myWidth;
            }
            // The search is ordinal and needs an index greater than 0. A "TopMost" found at
            // position 0 of _Kit, or not found at all, leaves the form not top-most.
            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
        /// <summary>
        /// Dispatches on each toolbar button's Tag: 0 new design, 1 edit selected, 2 delete
        /// selected, 3 import an .mrt file, 4 new design from a template, 5 print preview of the
        /// grid, 6 reset the form layout. Any other value does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Convert.ToInt32 turns a null Tag into 0, so a button without a Tag acts like the
            // new-design button.
            int btnIndex = Convert.ToInt32(e.Button.Properties.Tag);
            switch (btnIndex)
            {
                // New design: asks for a file name, opens an empty report in the designer, and
                // then stores it without asking whether to save.
                case 0:
                    // The using has no braces, so it covers the whole if statement. The dialog is
                    // disposed only after the design is stored, which keeps frm2.myReportFileName
                    // readable throughout.
                    using (RequsetStiReportFileNameForm frm2 = new RequsetStiReportFileNameForm(reportKey))
                    //
                    if (frm2.ShowDialog() == DialogResult.OK)
                    {
                        // This static setting stops the designer from asking about saving when it
                        // closes. This form decides on saving itself, and the setting stays in
                        // force for any later designer in the process.
                        StiDesigner.DontAskSaveReport = true;
                        //
                        StiReport rep = new StiReport();

                        #region Added for v 2019
                        // These assemblies are available to script code inside the design;
                        // EllaLin.dll is listed so expressions can call into it.
                        rep.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                        #endregion

                        #region " Sample User Report DataSource "
                        // The typed dataset is registered so its tables and columns appear in the
                        // designer's dictionary. Columns are removed when _Kit lacks the matching
                        // feature name; here any position counts, since the test is IndexOf < 0.
                        UserForoosh_DataSet myDataSource = new UserForoosh_DataSet();
                        myDataSource.DataSetName = "اطلاعات فاکتور";
                        if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                        {
                            myDataSource.Tables["اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                        }
                        if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("Vazn") < 0)
                        {
                            myDataSource.Tables["اقلام فاکتور"].Columns.Remove("Vazn");
                        }
                        rep.RegData(myDataSource);
                        #endregion

                        // The new, empty report is compiled and rendered before the designer
                        // opens.
                        rep.Compile();
                        rep.Render();
                        //
                        #region " Sample User Report Variables "
                        StiVariable vVariable1 = new StiVariable("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                        // Fourteen variables are added: the first five have no category and the
                        // rest share one category. The bool ones default to "true"; the decimal,
                        // int and string ones get an empty default. On a new report none exist
                        // yet, so each is added without a check.
                        rep.Dictionary.Variables.Add(vVariable1);
                        StiVariable vVariable2 = new StiVariable("", "ShowEzafat", "نمایش ریز اضافات", typeof(bool), "true", false);
                        rep.Dictionary.Variables.Add(vVariable2);
                        StiVariable vVariable3 = new StiVariable("", "ShowBedehkaran", "نمایش ریز بدهکاران", typeof(bool), "true", false);
                        rep.Dictionary.Variables.Add(vVariable3);
                        StiVariable vVariable4 = new StiVariable("", "ShowKosoorat", "نمایش ریز کسورات", typeof(bool), "true", false);
                        rep.Dictionary.Variables.Add(vVariable4);
                        StiVariable vVariable5 = new StiVariable("", "InvoiceType", "نوع فاکتور", typeof(string), "", false);
                        rep.Dictionary.Variables.Add(vVariable5);
                        StiVariable vVariable6 = new StiVariable("گزینه های انتهایی", "TotalEzafat", "جمع اضافات", typeof(decimal), "", false);
                        rep.Dictionary.Variables.Add(vVariable6);
                        StiVariable vVariable7 = new StiVariable("گزینه های انتهایی", "TotalKosorat", "جمع کسورات", typeof(decimal), "", false);
                        rep.Dictionary.Variables.Add(vVariable7);
                        StiVariable vVariable8 = new StiVariable("گزینه های انتهایی", "SumGerdShodeh", "جمع مبلغ گردشده", typeof(decimal), "", false);
                        rep.Dictionary.Variables.Add(vVariable8);
                        StiVariable vVariable9 = new StiVariable("گزینه های انتهایی", "SumFewGuest", "جمع مهمانها", typeof(int), "", false);
                        rep.Dictionary.Variables.Add(vVariable9);

                        StiVariable vVariable10 = new StiVariable("گزینه های انتهایی", "ISUserOfDaraee", "کاربر دارایی", typeof(bool), "true", false);
                        rep.Dictionary.Variables.Add(vVariable10);
                        StiVariable vVariable46 = new StiVariable("گزینه های انتهایی", "Check", "مبلغ چک", typeof(decimal), "", false);
                        rep.Dictionary.Variables.Add(vVariable46);
                        StiVariable vVariable47 = new StiVariable("گزینه های انتهایی", "Cart", "مبلغ کارت", typeof(decimal), "", false);
                        rep.Dictionary.Variables.Add(vVariable47);
                        StiVariable vVariable48 = new StiVariable("گزینه های انتهایی", "Nesieh", "مبلغ نسیه", typeof(decimal), "", false);
                        rep.Dictionary.Variables.Add(vVariable48);
                        StiVariable vVariable49 = new StiVariable("گزینه های انتهایی", "Naghd", "مبلغ نقد", typeof(decimal), "", false);
                        rep.Dictionary.Variables.Add(vVariable49);

                        // Synchronize brings the dictionary up to date with the registered data
                        // and variables before the designer shows them.
                        rep.Dictionary.Synchronize();
                        #endregion

                        // The designer opens modally with this form as owner. The code below runs
                        // only after the user closes it.
                        rep.Design(true, this);
                        //
                        StiUserReportDATA myDATA = new StiUserReportDATA();
                        myDATA.ReportKey = reportKey;
                        // The name from the dialog serves both as the stored ReportName and as the
                        // temporary file name under the Report folder.
                        myDATA.ReportName = frm2.myReportFileName;
                        //
                        myDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        //
                        string myPersianDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        myDATA.CreateDate = m_CommonDA.ShamsiToMiladi(myPersianDate);
                        myDATA.CreateTime = m_CommonDA.CurrentTimeLong();

                        // The form title is stored as the description, so each design records
                        // which form created it.
                        myDATA.Description = this.Text;
                        //
                        try
                        {
                            string mySaveReportFileName = System.Windows.Forms.Application.StartupPath + "\\Report\\" + frm2.myReportFileName;
                            // The Report folder is created first if it does not exist; if Save
                            // throws, the catch below reports the error and nothing is inserted.
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(mySaveReportFileName));
                            // The design lives on disk only briefly: it is saved, read back as
                            // bytes into the record, and deleted. If any of these steps throws,
                            // the catch shows the message and nothing is inserted.
                            rep.Save(mySaveReportFileName);
                            myDATA.StiReportFileStream = System.IO.File.ReadAllBytes(mySaveReportFileName);
                            System.IO.File.Delete(mySaveReportFileName);
                            //
                            if (m_StiUserReportDA.Insert(myDATA))
                            {
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                // Clearing the data source first lets the lookup take the new
                                // table. The block below repeats the constructor's steps: query,
                                // placeholder at row 0, then the machine default or the
                                // placeholder.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;

                                DataSet repDS = new DataSet();
                                repDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow myDR = repDS.Tables["stiUserReportDT"].NewRow();
                                myDR["ReportKey"] = reportKey;
                                myDR["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                repDS.Tables["stiUserReportDT"].Rows.InsertAt(myDR, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = repDS.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (RepDefaultName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                }
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(repDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);

                        }
                    }
                    break;

                case 1:
                    // Only a focused data row goes on; with no row, or a handle that is not a data
                    // row, the button does nothing.
                    int i = gridView1.FocusedRowHandle;
                    if (i != int.MinValue && i != -2147483646 && gridView1.IsDataRow(i))
                    {
                        // Key and name are read from the grid's cell text, and the record is
                        // fetched again, so the designer works on the bytes stored now rather than
                        // on the grid's copy. A null result means the design was deleted after the
                        // grid loaded.
                        string rKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string rName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        StiUserReportDATA myReportData = m_StiUserReportDA.GetByReportName(rKey, rName);
                        //
                        if (myReportData == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        // Edit: loads the stored bytes, adds the same data source and any missing
                        // variables, opens the designer, and stores the result only if the user
                        // confirms.
                        StiDesigner.DontAskSaveReport = true;

                        StiReport rep = new StiReport();
                        try
                        {
                            rep.Load(myReportData.StiReportFileStream);
                            // The assembly list is set after Load, so it replaces whatever list
                            // the stored design carried.
                            rep.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                            //
                            #region  Sample User Report DataSource
                            UserForoosh_DataSet myDataSource = new UserForoosh_DataSet();
                            myDataSource.DataSetName = "اطلاعات فاکتور";
                            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                            {
                                myDataSource.Tables["اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                            }
                            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("Vazn") < 0)
                            {
                                // Here the column removed when "Vazn" is missing from _Kit is
                                // SumVazn.
                                myDataSource.Tables["اقلام فاکتور"].Columns.Remove("SumVazn");
                            }
                            rep.RegData(myDataSource);
                            #endregion

                            #region " Sample User Report Variables "
                            StiVariable vVariable1 = new StiVariable("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                            // Each variable is added only when the design has none of that name,
                            // so a stored design keeps its own definitions and defaults, and an
                            // older design gains only the variables it lacks.
                            if (rep.Dictionary.Variables["myCondition"] == null)
                                rep.Dictionary.Variables.Add(vVariable1);
                            StiVariable vVariable2 = new StiVariable("", "ShowEzafat", "نمایش ریز اضافات", typeof(bool), "true", false);
                            if (rep.Dictionary.Variables["ShowEzafat"] == null)
                                rep.Dictionary.Variables.Add(vVariable2);
                            StiVariable vVariable3 = new StiVariable("", "ShowBedehkaran", "نمایش ریز بدهکاران", typeof(bool), "true", false);
                            if (rep.Dictionary.Variables["ShowBedehkaran"] == null)
                                rep.Dictionary.Variables.Add(vVariable3);
                            StiVariable vVariable4 = new StiVariable("", "ShowKosoorat", "نمایش ریز کسورات", typeof(bool), "true", false);
                            if (rep.Dictionary.Variables["ShowKosoorat"] == null)
                                rep.Dictionary.Variables.Add(vVariable4);
                            StiVariable vVariable5 = new StiVariable("", "InvoiceType", "نوع فاکتور", typeof(string), "", false);
                            if (rep.Dictionary.Variables["InvoiceType"] == null)
                                rep.Dictionary.Variables.Add(vVariable5);
                            StiVariable vVariable6 = new StiVariable("گزینه های انتهایی", "TotalEzafat", "جمع اضافات", typeof(decimal), "", false);
                            if (rep.Dictionary.Variables["TotalEzafat"] == null)
                                rep.Dictionary.Variables.Add(vVariable6);
                            StiVariable vVariable7 = new StiVariable("گزینه های انتهایی", "TotalKosorat", "جمع کسورات", typeof(decimal), "", false);
                            if (rep.Dictionary.Variables["TotalKosorat"] == null)
                                rep.Dictionary.Variables.Add(vVariable7);
                            StiVariable vVariable8 = new StiVariable("گزینه های انتهایی", "SumGerdShodeh", "جمع مبلغ گردشده", typeof(decimal), "", false);
                            if (rep.Dictionary.Variables["SumGerdShodeh"] == null)
                                rep.Dictionary.Variables.Add(vVariable8);
                            StiVariable vVariable9 = new StiVariable("گزینه های انتهایی", "SumFewGuest", "جمع مهمانها", typeof(int), "", false);
                            if (rep.Dictionary.Variables["SumFewGuest"] == null)
                                rep.Dictionary.Variables.Add(vVariable9);
                            StiVariable vVariable10 = new StiVariable("گزینه های انتهایی", "ISUserOfDaraee", "کاربر دارایی", typeof(bool), "true", false);
                            if (rep.Dictionary.Variables["ISUserOfDaraee"] == null)
                                rep.Dictionary.Variables.Add(vVariable10);
                            StiVariable vVariable46 = new StiVariable("گزینه های انتهایی", "Check", "مبلغ چک", typeof(decimal), "", false);
                            if (rep.Dictionary.Variables["Check"] == null)
                                rep.Dictionary.Variables.Add(vVariable46);
                            StiVariable vVariable47 = new StiVariable("گزینه های انتهایی", "Cart", "مبلغ کارت", typeof(decimal), "", false);
                            if (rep.Dictionary.Variables["Cart"] == null)
                                rep.Dictionary.Variables.Add(vVariable47);
                            StiVariable vVariable48 = new StiVariable("گزینه های انتهایی", "Nesieh", "مبلغ نسیه", typeof(decimal), "", false);
                            if (rep.Dictionary.Variables["Nesieh"] == null)
                                rep.Dictionary.Variables.Add(vVariable48);
                            StiVariable vVariable49 = new StiVariable("گزینه های انتهایی", "Naghd", "مبلغ نقد", typeof(decimal), "", false);
                            if (rep.Dictionary.Variables["Naghd"] == null)
                                rep.Dictionary.Variables.Add(vVariable49);
                            rep.Dictionary.Synchronize();
                            #endregion

                            // The save question comes only after the modal designer closes.
                            // Answering No discards all changes made in the designer.
                            rep.Design(true, this);
                            //
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file takes the grid's report name, so the
                                    // stored ReportName is unchanged by an edit.
                                    string mySaveReportFileName = System.Windows.Forms.Application.StartupPath + "\\Report\\" + rName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(mySaveReportFileName));
                                    rep.Save(mySaveReportFileName);
                                    myReportData.StiReportFileStream = System.IO.File.ReadAllBytes(mySaveReportFileName);
                                    System.IO.File.Delete(mySaveReportFileName);
                                    //
                                    int myRecordAffected = 0;
                                    m_StiUserReportDA.Update(myReportData, out myRecordAffected);
                                    if (myRecordAffected != 0)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);

                                }
                                // The grid is refreshed after every confirmed save attempt,
                                // whether it failed or not.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }
                        catch (Exception ex)
                        {
                            // The outer catch covers failures to load the stored bytes and any
                            // error raised before or by the designer.
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);

                        }
                    }
                    break;

                case 2:
                    // Delete: existence is checked once before the confirmation and once after it,
                    // because another user can delete the design while the question is open;
                    // either check shows the message and refreshes the grid.
                    int myIndex = gridView1.FocusedRowHandle;
                    if (myIndex != int.MinValue && myIndex != -2147483646 && gridView1.IsDataRow(myIndex))
                    {
                        string rKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                        string rName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        //
                        if (m_StiUserReportDA.GetByReportName(rKey, rName) == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {

                            if (m_StiUserReportDA.GetByReportName(rKey, rName) == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            // The result of Delete is not inspected; the grid and lookup are
                            // rebuilt in either case.
                            m_StiUserReportDA.Delete(rKey, rName);


                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            lookUpEdit_ActiveReport.Properties.DataSource = null;

                            DataSet repDS = new DataSet();
                            repDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            DataRow myDR = repDS.Tables["stiUserReportDT"].NewRow();
                            myDR["ReportKey"] = reportKey;
                            myDR["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            repDS.Tables["stiUserReportDT"].Rows.InsertAt(myDR, 0);
                            lookUpEdit_ActiveReport.Properties.DataSource = repDS.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                            string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            // When the machine default names the design just deleted, the lookup
                            // falls back to the placeholder at row 0. Both sides go through
                            // SafeFarsiStr before comparing. With default "A.mrt", deleting
                            // "A.mrt" selects the placeholder, while deleting "B.mrt" keeps
                            // "A.mrt".
                            if (RepDefaultName != "" && SafeFarsiStr(RepDefaultName) != SafeFarsiStr(rName))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                            }
                            else
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(repDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                        }
                    }
                    break;

                case 3:
                    // Import: the Report folder is created when missing. A failure there is shown,
                    // but the file dialog still opens with it as the starting folder.
                    string m_MyReportPath = System.Windows.Forms.Application.StartupPath + "\\Report";
                    if (!System.IO.Directory.Exists(m_MyReportPath))
                    {
                        try
                        {
                            System.IO.Directory.CreateDirectory(m_MyReportPath);
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                        }
                    }
                    xtraOpenFileDialog1.InitialDirectory = m_MyReportPath;
                    xtraOpenFileDialog1.Filter = @"Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    // The dialog accepts one existing .mrt file with a valid name and restores the
                    // process's current folder after it closes.
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;

                    if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // SafeFileName is checked for null before its length is read below.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            return;
                        }
                        // Imported file names longer than 50 characters are refused; the form stays
                        // open to try again.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }
                        StiUserReportDATA myDATA = new StiUserReportDATA();
                        myDATA.ReportKey = reportKey;
                        // SafeFileName has the extension but no folder: C:\x\Sales.mrt gives
                        // Sales.mrt, and the 50-character limit above counts the ".mrt" too.
                        myDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                        //
                        myDATA.UserId = Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId;
                                                //
                        string myPersianDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        myDATA.CreateDate = m_CommonDA.ShamsiToMiladi(myPersianDate);
                        myDATA.CreateTime = m_CommonDA.CurrentTimeLong();

                        myDATA.Description = this.Text;

                        string myImportReportFileName = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // The bytes are read before Insert, so a file that cannot be read
                            // stops the import before anything is stored.
                            myDATA.StiReportFileStream = System.IO.File.ReadAllBytes(myImportReportFileName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        //
                        if (m_StiUserReportDA.Insert(myDATA))
                        {
                            try
                            {
                                StiDesigner.DontAskSaveReport = true;

                                StiReport rep = new StiReport();
                                // The designer opens from the file on disk, not from the stored
                                // bytes; changes made here are written back to the database once it
                                // closes.
                                rep.Load(xtraOpenFileDialog1.FileName);
                                rep.Design(true, this);
                                // After the designer closes, the record is fetched again by key
                                // and name and its bytes are replaced with the in-memory design
                                // from SaveToByteArray. The affected count in importBusy is not
                                // looked at.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, myDATA.ReportName);
                                importedData.StiReportFileStream = rep.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                lookUpEdit_ActiveReport.Properties.DataSource = null;

                                DataSet repDS = new DataSet();
                                repDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow myDR = repDS.Tables["stiUserReportDT"].NewRow();
                                myDR["ReportKey"] = reportKey;
                                myDR["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                repDS.Tables["stiUserReportDT"].Rows.InsertAt(myDR, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = repDS.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (RepDefaultName != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                }
                                else
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(repDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);

                            }
                        }
                    }
                    break;
                case 4:
                    // From template: ReportNULL\<reportKey>.mrt is copied over
                    // Report\<reportKey>.mrt, the copy is designed, and the result is stored under
                    // a new name.
                    string m_Template = System.Windows.Forms.Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                    string m_TargetSTI = System.Windows.Forms.Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                    string m_TargetPath = System.Windows.Forms.Application.StartupPath + "\\Report";
                    if (File.Exists(m_Template))
                    {
                        try
                        {
                            // Only when this step has to create the Report folder does it give the
                            // built-in Users group full control, inherited by files and
                            // subfolders. A folder that already exists keeps its permissions.
                            if (!Directory.Exists(m_TargetPath))
                            {
                                Directory.CreateDirectory(m_TargetPath);
                                SecurityIdentifier sid = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                DirectorySecurity ds = Directory.GetAccessControl(m_TargetPath);
                                FileSystemAccessRule fsar = new FileSystemAccessRule(sid, FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow);
                                ds.AddAccessRule(fsar);
                                Directory.SetAccessControl(m_TargetPath, ds);
                            }
                            // The third argument true overwrites any earlier copy, so each run
                            // starts from the template as it is now.
                            System.IO.File.Copy(m_Template, m_TargetSTI, true);
                            //
                            using (RequsetStiReportFileNameForm frm22 = new RequsetStiReportFileNameForm(reportKey))
                            //
                            if (frm22.ShowDialog() == DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;
                                StiReport rep = new StiReport();
                                // The designer loads the copy, so the template under ReportNULL is
                                // never changed.
                                rep.Load(m_TargetSTI);
                                #region Added for v 2019
                                rep.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                #endregion

                                #region " Sample User Report DataSource "
                                UserForoosh_DataSet myDataSource = new UserForoosh_DataSet();
                                myDataSource.DataSetName = "اطلاعات فاکتور";
                                if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                                {
                                    myDataSource.Tables["اقلام فاکتور"].Columns.Remove("ProductFanniCode");
                                }
                                if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("Vazn") < 0)
                                {
                                    // As in the edit path, missing "Vazn" removes SumVazn from the
                                    // items table.
                                    myDataSource.Tables["اقلام فاکتور"].Columns.Remove("SumVazn");
                                }
                                rep.RegData(myDataSource);
                                #endregion

                                #region " Sample User Report Variables "
                                StiVariable vVariable1 = new StiVariable("", "myCondition", "شرطهای گزارش", typeof(string), "", false);
                                // Each variable is added without a check, as in the new-design
                                // path.
                                rep.Dictionary.Variables.Add(vVariable1);
                                StiVariable vVariable2 = new StiVariable("", "ShowEzafat", "نمایش ریز اضافات", typeof(bool), "true", false);
                                rep.Dictionary.Variables.Add(vVariable2);
                                StiVariable vVariable3 = new StiVariable("", "ShowBedehkaran", "نمایش ریز بدهکاران", typeof(bool), "true", false);
                                rep.Dictionary.Variables.Add(vVariable3);
                                StiVariable vVariable4 = new StiVariable("", "ShowKosoorat", "نمایش ریز کسورات", typeof(bool), "true", false);
                                rep.Dictionary.Variables.Add(vVariable4);
                                StiVariable vVariable5 = new StiVariable("", "InvoiceType", "نوع فاکتور", typeof(string), "", false);
                                rep.Dictionary.Variables.Add(vVariable5);
                                StiVariable vVariable6 = new StiVariable("گزینه های انتهایی", "TotalEzafat", "جمع اضافات", typeof(decimal), "", false);
                                rep.Dictionary.Variables.Add(vVariable6);
                                StiVariable vVariable7 = new StiVariable("گزینه های انتهایی", "TotalKosorat", "جمع کسورات", typeof(decimal), "", false);
                                rep.Dictionary.Variables.Add(vVariable7);
                                StiVariable vVariable8 = new StiVariable("گزینه های انتهایی", "SumGerdShodeh", "جمع مبلغ گردشده", typeof(decimal), "", false);
                                rep.Dictionary.Variables.Add(vVariable8);
                                StiVariable vVariable9 = new StiVariable("گزینه های انتهایی", "SumFewGuest", "جمع مهمانها", typeof(int), "", false);
                                rep.Dictionary.Variables.Add(vVariable9);
                                StiVariable vVariable10 = new StiVariable("گزینه های انتهایی", "ISUserOfDaraee", "کاربر دارایی", typeof(bool), "true", false);
                                rep.Dictionary.Variables.Add(vVariable10);
                                StiVariable vVariable46 = new StiVariable("گزینه های انتهایی", "Check", "مبلغ چک", typeof(decimal), "", false);
                                rep.Dictionary.Variables.Add(vVariable46);
                                StiVariable vVariable47 = new StiVariable("گزینه های انتهایی", "Cart", "مبلغ کارت", typeof(decimal), "", false);
                                rep.Dictionary.Variables.Add(vVariable47);
                                StiVariable vVariable48 = new StiVariable("گزینه های انتهایی", "Nesieh", "مبلغ نسیه", typeof(decimal), "", false);
                                rep.Dictionary.Variables.Add(vVariable48);
                                StiVariable vVariable49 = new StiVariable("گزینه های انتهایی", "Naghd", "مبلغ نقد", typeof(decimal), "", false);
                                rep.Dictionary.Variables.Add(vVariable49);
                                rep.Dictionary.Synchronize();
                                #endregion
                                rep.Design(true, this);
                                // Only a Yes answer stores the design; the copied template file is
                                // deleted first, and the design is then saved under the dialog's
                                // name.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    File.Delete(m_TargetSTI);
                                    StiUserReportDATA myDATA = new StiUserReportDATA();
                                    myDATA.ReportKey = reportKey;
                                    myDATA.ReportName = frm22.myReportFileName;
                                    //
                                    myDATA.UserId = Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId;
                                    //
                                    string myPersianDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    myDATA.CreateDate = m_CommonDA.ShamsiToMiladi(myPersianDate);
                                    myDATA.CreateTime = m_CommonDA.CurrentTimeLong();

                                    myDATA.Description = this.Text;
                                    try
                                    {
                                        string mySaveReportFileName = System.Windows.Forms.Application.StartupPath + "\\Report\\" + frm22.myReportFileName;
                                        // No directory is created here, since the steps above have
                                        // already made sure the Report folder exists.
                                        rep.Save(mySaveReportFileName);
                                        myDATA.StiReportFileStream = System.IO.File.ReadAllBytes(mySaveReportFileName);
                                        System.IO.File.Delete(mySaveReportFileName);
                                        //
                                        if (m_StiUserReportDA.Insert(myDATA))
                                        {
                                            gridView1.ShowLoadingPanel();
                                            RefreshGrid();
                                            lookUpEdit_ActiveReport.Properties.DataSource = null;

                                            DataSet repDS = new DataSet();
                                            repDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                            DataRow myDR = repDS.Tables["stiUserReportDT"].NewRow();
                                            myDR["ReportKey"] = reportKey;
                                            myDR["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                            repDS.Tables["stiUserReportDT"].Rows.InsertAt(myDR, 0);
                                            lookUpEdit_ActiveReport.Properties.DataSource = repDS.Tables["stiUserReportDT"];
                                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                            string RepDefaultName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                            if (RepDefaultName != "")
                                            {
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(RepDefaultName);
                                            }
                                            else
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(repDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);

                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        // Shown when ReportNULL\<reportKey>.mrt does not exist; nothing else
                        // happens.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                    }
                    break;
                case 5:
                    // Opens the ribbon print preview of the grid as it is shown, with the current
                    // columns, sorting and filter.
                    gridView1.ShowRibbonPrintPreview();
                    break;
                case 6:
                    // Reset: after confirmation, both per-user layout files are deleted,
                    // _RestoreFormClick is set, and the form closes. FormClosed then saves
                    // nothing, so the next open uses the designer defaults.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            System.IO.File.Delete(SavedGridViewLayoutFileName);
                            System.IO.File.Delete(mListLayout);
                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
            }
        }
        private void UsersForosh_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After a reset this returns at once, so the files just deleted are not written again.
            if (_RestoreFormClick)
                return;
            try
            {
                // The grid layout is saved first. If that throws, the bounds are not saved either
                // and the message is shown.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A maximized or minimized window stores its normal-state rectangle from
                // RestoreBounds, so the next Load restores a usable size and position.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                // The arguments are passed in the order X, Y, Height, Width, which matches the out
                // parameters read in Load.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }

        }
        /// <summary>
        /// PopulateColumns rebuilds the popup columns from the current data source each time the
        /// list opens, so the hiding has to be repeated on every popup. Only ReportName stays
        /// visible. Each named column must exist in the table, or the indexer returns null.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit le = sender as LookUpEdit;
            if (le != null)
            {
                le.Properties.PopulateColumns();
                le.Properties.Columns["ReportKey"].Visible = false;
                le.Properties.Columns["StiReportFileStream"].Visible = false;
                le.Properties.Columns["CreateDate"].Visible = false;
                le.Properties.Columns["CreateTime"].Visible = false;
                le.Properties.Columns["Description"].Visible = false;
                le.Properties.Columns["UserName"].Visible = false;
                le.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }
        /// <summary>
        /// Stores the chosen name as this machine's default for this key, using the trimmed,
        /// lower-cased host name: host "PC-01 " stores under "pc-01" with the name reportKey +
        /// "_RepDefaultName". Changes made in code also raise this event, so every lookup rebuild
        /// writes the setting too.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
        #endregion

    }
    #endregion
}
