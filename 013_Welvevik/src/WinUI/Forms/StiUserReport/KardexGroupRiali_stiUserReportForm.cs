/*
 * Lets the user keep several Stimulsoft report designs for one report key, listed in a read-only
 * grid and offered in a lookup whose first row is always a fixed placeholder entry. The group
 * control's buttons, told apart by their integer Tag, create, edit, delete, import and restore
 * designs or preview the grid. Each design passes through a temporary .mrt file under the
 * application's Report folder and is stored as bytes through StiUserReportDA, after which the grid
 * is reloaded by RefreshGrid and the lookup is rebuilt. The lookup's current name is saved per
 * machine through MyPcDefaultDA whenever it changes. On close, the grid layout and window bounds
 * go to per-user XML files, which are applied again on the next load unless the user chose to
 * return to defaults.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class KardexGroupRiali_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Data-access helpers created in the constructor; m_CommonDA is used here only for the
        /// date and time stamps of new records.
        /// </summary>
        CommonDA m_CommonDA = null;
        StiUserReportDA m_StiUserReportDA = null;
        MyPcDefaultDA m_MyPcDefaultDA =null;
        /// <summary>
        /// Scopes every query, insert, delete and machine-setting key in this form; all designs
        /// listed share this one key.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the "Back To Default" button, just before Close, so FormClosed skips saving
        /// and the layout files it has just deleted are not written again.
        /// </summary>
        bool _RestoreFormClick = false;
        /// <summary>
        /// Per-user file built from the layout folder, a fixed prefix and the user id; with UserId
        /// 7 it ends in "KardexGroupRiali_stiUserReportFormGridView7.xml". Field initializers run
        /// before the constructor, so SplashForm.mySaveLayoutPath and HomePageForm.CurrentUser_Data
        /// must already be set when the form is created.
        /// </summary>
        private string SavedGridViewLayoutFileName = (SplashForm.mySaveLayoutPath + @"\" + "KardexGroupRiali_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml");
        /// <summary>
        /// Holds the window bounds: read by ReadFromXML in the Load handler and written by
        /// CreateToXML in FormClosed, with the same per-user naming as the grid layout file.
        /// </summary>
        private string mListLayout = (SplashForm.mySaveLayoutPath + @"\" + "KardexGroupRiali_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml");
        public KardexGroupRiali_stiUserReportForm(string ReportKey)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            // This title also serves as the grid caption and as the Description stored with every
            // new design.
            this.Text = "طراحی گزارش توسط کاربر - کاردکس گروهی ریالی کالا";
            // The loading panel goes up before RefreshGrid starts, and RefreshGrid takes it down
            // once its background query returns.
            this.gridView1.ShowLoadingPanel();
            // RefreshGrid is async void and is not awaited; it returns at its first await, so the
            // lookup setup below runs while the grid's own query is still in progress, using a
            // second, separate query.
            RefreshGrid();

            var mydataset = new System.Data.DataSet();
            mydataset = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // With no stiUserReportDT table the constructor stops here, leaving the lookup unbound
            // and without a selection while the grid may still fill in.
            if (mydataset.Tables["stiUserReportDT"] == null) return;
            // A new row holding only ReportKey and the placeholder name is inserted at index 0, so
            // Rows[0] is always that entry and can serve as the fallback selection.
            var mydatarow = mydataset.Tables["stiUserReportDT"].NewRow();
            mydatarow["ReportKey"] = reportKey;
            mydatarow["ReportName"] = this.SafeFarsiStr("طرح پیش فرض");
            mydataset.Tables["stiUserReportDT"].Rows.InsertAt(mydatarow, 0);
            this.lookUpEdit_ActiveReport.Properties.DataSource = mydataset.Tables["stiUserReportDT"];
            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Display and value are both ReportName, so EditValue holds a plain name, which is the
            // same form the machine setting stores.
            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // The machine setting is looked up by the host name, trimmed and lowercased, plus
            // reportKey with "_RepDefaultName" appended; for host "PC-01" and key "K1" that is
            // ("pc-01", "K1_RepDefaultName").
            string myDefaultReportName = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty string means no choice has been saved on this machine. Assigning EditValue
            // in either branch raises EditValueChanged, which was wired in InitializeComponent and
            // writes the name back to the setting.
            if (myDefaultReportName != "")
            {
                this.lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(myDefaultReportName);
            }
            else
            {
                this.lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(mydataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// Loads the saved designs for reportKey into the grid. It hides internal columns, sets
        /// Persian captions and then applies any saved per-user layout.
        /// </summary>
        async private void RefreshGrid()
        {
            this.gridView1.ViewCaption = this.Text;
            // GetData runs on a thread-pool thread so the form stays responsive. The await resumes
            // on the UI thread through the WinForms synchronization context, so the control access
            // after it is on the right thread.
            var mydataset = await Task.Run(() => GetData());
            this.gridView1.HideLoadingPanel();
            // A failed query has shown its message and left no table; the grid stays empty.
            if (mydataset.Tables["stiUserReportDT"] == null) return;
            this.gridControl1.DataSource = mydataset.Tables["stiUserReportDT"];
            // ForceInitialize makes the grid build its columns from the new DataSource at once, so
            // the Columns["..."] lookups below can find them; those lookups expect the table to
            // contain each named field.
            this.gridControl1.ForceInitialize();

            // The key and the raw design bytes are hidden, and they are also removed from the
            // column chooser and from filtering so the user cannot show them again.
            this.gridView1.Columns["ReportKey"].Visible = false; this.gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["StiReportFileStream"].Visible = false; this.gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false; this.gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            this.gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            this.gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            this.gridView1.Columns["Description"].Caption = "توضیحات";
            this.gridView1.Columns["UserName"].Caption = "نام کاربر";
            // The saved layout is applied after the captions are set, so a user's stored column
            // order, widths and visibility replace the defaults above. A file that cannot be read
            // only shows its message.
            try
            {
                if (System.IO.File.Exists(this.SavedGridViewLayoutFileName))
                {
                    this.gridControl1.MainView.RestoreLayoutFromXml(this.SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs off the UI thread, so it touches only the data-access object and reportKey and no
        /// controls.
        /// </summary>
        System.Data.DataSet GetData()
        {
            return this.m_StiUserReportDA.FindAllstiUserReport(this.reportKey);

        }

        /// <summary>
        /// Restores the window bounds saved by FormClosed and can make the form topmost.
        /// </summary>
        private void KardexGroupRiali_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int myLeft = 0;
            int myTop = 0;
            int myHeight = 0;
            int myWidth = 0;
            ReadFromXML(this.mListLayout, out myLeft, out myTop, out myHeight, out myWidth);
            // Bounds are applied only when both height and width are positive, so a size of zero
            // leaves the designer size in place. Negative positions are clamped to 0: saved (-8,
            // -8, 700, 1000) gives Left 0, Top 0, Height 700, Width 1000.
            if (myHeight > 0 && myWidth > 0)
            {
                this.Left = (myLeft < 0) ? 0 : myLeft;
                this.Top = (myTop < 0) ? 0 : myTop;
                this.Height = myHeight;
                this.Width = myWidth;
            }

            // The test is > 0 rather than >= 0, so "TopMost" turns on TopMost only when it appears
            // after the first character of SplashForm._Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) this.TopMost = true;

        }

        /// <summary>
        /// Routes each group-control button by its Tag converted to int: 0 new, 1 edit, 2 delete, 3
        /// import, 4 restore, 5 preview, 6 back to default. Any other tag does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int myButtonTag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (myButtonTag)
            {
                case 0:    //New 
                    // The name dialog runs first; if it is cancelled nothing is created, and the
                    // form is disposed by the using statement either way.
                    using (RequsetStiReportFileNameForm myRequsetStiReportFileName = new RequsetStiReportFileNameForm(this.reportKey))
                    if (myRequsetStiReportFileName.ShowDialog() == DialogResult.OK)
                    {
                        // A static designer setting that stops the designer from asking to save on
                        // its own; saving is handled by this method after Design returns.
                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        var myFastReport = new Stimulsoft.Report.StiReport();
                        // Assemblies made available to the report's compiled script code; the edit
                        // and restore paths assign the same list.
                        myFastReport.ReferencedAssemblies = new string[] { "System.Dll",
                                                                            "System.Drawing.Dll", 
                                                                            "System.Windows.Forms.Dll",
                                                                            "System.Data.Dll",
                                                                            "System.Xml.Dll" ,
                                                                            "Stimulsoft.Controls.Dll", 
                                                                            "Stimulsoft.Base.Dll",
                                                                            "Stimulsoft.Report.Dll",
                                                                            "EllaLin.dll"};


                        // A fresh typed dataset is renamed and has two columns removed from one of
                        // its tables before RegData, so the dictionary that Synchronize builds
                        // from it does not offer those columns. The edit and restore paths repeat
                        // this same setup.
                        var dataSet = new Welvevik.WinUI.Forms.stiDataSet.ProductGroupKardexMain_DataSet();
                        dataSet.DataSetName = "اطلاعات کاردکس";
                        dataSet.Tables["اطلاعات فاکتور"].Columns.Remove("SarGrooh");
                        dataSet.Tables["اطلاعات فاکتور"].Columns.Remove("GroupFlag");
                        myFastReport.RegData(dataSet);
                        // Only the new-design path compiles and renders before opening the
                        // designer.
                        myFastReport.Compile();
                        myFastReport.Render();
                        myFastReport.Dictionary.Synchronize();
                        // Design(true, this) opens the designer modally, so everything after it
                        // works on the report as the user left it.
                        myFastReport.Design(true, this);

                        var myStiUserReportDATA = new StiUserReportDATA();
                        myStiUserReportDATA.ReportKey = reportKey;
                        myStiUserReportDATA.ReportName = myRequsetStiReportFileName.myReportFileName;
                        myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        // Today's date is converted to a Shamsi string by m_CommonDA and converted
                        // back, and that result becomes CreateDate.
                        string mShamsiDate = this.m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        myStiUserReportDATA.CreateDate = this.m_CommonDA.ShamsiToMiladi(mShamsiDate);
                        myStiUserReportDATA.CreateTime = this.m_CommonDA.CurrentTimeLong();
                        myStiUserReportDATA.Description = this.Text;
                        try
                        {
                            // The design is saved under Report using the name the user typed, read
                            // back as bytes and then deleted, so the database row holds exactly
                            // what Stimulsoft writes to an .mrt file. GetDirectoryName plus
                            // CreateDirectory also creates any subfolder contained in that name.
                            string myReportFileName = System.Windows.Forms.Application.StartupPath + @"\Report\" + myRequsetStiReportFileName.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(myReportFileName));
                            myFastReport.Save(myReportFileName);
                            myStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(myReportFileName);
                            System.IO.File.Delete(myReportFileName);

                            // Only a successful Insert refreshes the grid and rebuilds the lookup;
                            // disk or insert exceptions are shown by the catch below and nothing
                            // is refreshed.
                            if (this.m_StiUserReportDA.Insert(myStiUserReportDATA))
                            {
                                this.gridView1.ShowLoadingPanel();
                                this.RefreshGrid();
                                // The lookup is cleared, then bound to a newly queried table with
                                // the placeholder row inserted again at index 0, repeating the
                                // constructor's binding but without its check for a missing table.
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                var mydataset = new System.Data.DataSet();
                                mydataset = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                var mydatarow = mydataset.Tables["stiUserReportDT"].NewRow();
                                mydatarow["ReportKey"] = reportKey;
                                mydatarow["ReportName"] = this.SafeFarsiStr("طرح پیش فرض");
                                mydataset.Tables["stiUserReportDT"].Rows.InsertAt(mydatarow, 0);
                                this.lookUpEdit_ActiveReport.Properties.DataSource = mydataset.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string myDefaultReportName = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (myDefaultReportName != "")
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(myDefaultReportName);
                                }
                                else
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(mydataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                                
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }

                    }
                    break;
                case 1:    //Edit
                    var focusedRowHandle = this.gridView1.FocusedRowHandle;
                    // Proceeds only for a real data row: int.MinValue is the grid's invalid
                    // handle, the auto-filter row is excluded, and IsDataRow rules out group rows.
                    // With no rows focused nothing happens.
                    if (focusedRowHandle != int.MinValue && focusedRowHandle != GridControl.AutoFilterRowHandle && this.gridView1.IsDataRow(focusedRowHandle))
                    {
                        // Key and name come from the focused row's display text, even though the
                        // ReportKey column is hidden, and together they identify the stored
                        // record.
                        string myReportKey = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                        string myReportName = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));
                        // The record is fetched again so editing starts from the bytes currently
                        // in the database. Null means another user removed it after the grid
                        // loaded, so a message is shown and the grid reloaded.
                        var myStiUserReportDATA = this.m_StiUserReportDA.GetByReportName(myReportKey, myReportName);
                        if (myStiUserReportDATA == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            this.gridView1.ShowLoadingPanel();
                            this.RefreshGrid();
                            break;
                        }

                        Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                        var myFastReport = new Stimulsoft.Report.StiReport();

                        try
                        {
                            // The stored bytes are loaded first, then assemblies and data are
                            // registered as in the new-design path; no Compile or Render happens
                            // here.
                            myFastReport.Load(myStiUserReportDATA.StiReportFileStream);

                            myFastReport.ReferencedAssemblies = new string[] { "System.Dll",
                                                                            "System.Drawing.Dll", 
                                                                            "System.Windows.Forms.Dll",
                                                                            "System.Data.Dll",
                                                                            "System.Xml.Dll" ,
                                                                            "Stimulsoft.Controls.Dll", 
                                                                            "Stimulsoft.Base.Dll",
                                                                            "Stimulsoft.Report.Dll",
                                                                            "EllaLin.dll"};


                            var dataSet = new Welvevik.WinUI.Forms.stiDataSet.ProductGroupKardexMain_DataSet();
                            dataSet.DataSetName = "اطلاعات کاردکس";
                            dataSet.Tables["اطلاعات فاکتور"].Columns.Remove("SarGrooh");
                            dataSet.Tables["اطلاعات فاکتور"].Columns.Remove("GroupFlag");
                            myFastReport.RegData(dataSet);
                            myFastReport.Dictionary.Synchronize();
                            myFastReport.Design(true, this);

                            // With the designer's own prompt turned off, this question is the only
                            // point where edits are kept; answering No drops them.
                            if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file uses the stored report name and is
                                    // deleted once its bytes have been read.
                                    string myReportFileName = System.Windows.Forms.Application.StartupPath + @"\Report\" + myReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(myReportFileName));
                                    myFastReport.Save(myReportFileName);
                                    myStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(myReportFileName);
                                    System.IO.File.Delete(myReportFileName);

                                    int myUpdated = 0;
                                    // Update returns a count through its out parameter; any
                                    // nonzero value is treated as a change made by another user
                                    // and shows a message. In the Yes branch the grid is refreshed
                                    // whether or not saving succeeded.
                                    this.m_StiUserReportDA.Update(myStiUserReportDATA, out myUpdated);
                                    if (myUpdated != 0)
                                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }

                                this.gridView1.ShowLoadingPanel();
                                this.RefreshGrid();
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
                case 2: //Delete
                    var getFocusedRowHandle = this.gridView1.FocusedRowHandle;
                    if (getFocusedRowHandle != int.MinValue && getFocusedRowHandle != GridControl.AutoFilterRowHandle && this.gridView1.IsDataRow(getFocusedRowHandle))
                    {
                        string myReportKey = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportKey"]));
                        string myReportName = Convert.ToString(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ReportName"]));
                        // The record is checked once before the confirmation and again after it,
                        // because another user can delete it while the question is open.
                        if (this.m_StiUserReportDA.GetByReportName(myReportKey, myReportName) == null)
                        {
                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            this.gridView1.ShowLoadingPanel();
                            this.RefreshGrid();
                            break;
                        }

                        if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            if (this.m_StiUserReportDA.GetByReportName(myReportKey, myReportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                this.gridView1.ShowLoadingPanel();
                                this.RefreshGrid();
                                break;
                            }

                            // Delete's result is not examined; the grid and the lookup are
                            // reloaded from the database afterwards.
                            this.m_StiUserReportDA.Delete(myReportKey, myReportName);
                            this.gridView1.ShowLoadingPanel();
                            this.RefreshGrid();

                            this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                            var mydataset = new System.Data.DataSet();
                            mydataset = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            var mydatarow = mydataset.Tables["stiUserReportDT"].NewRow();
                            mydatarow["ReportKey"] = reportKey;
                            mydatarow["ReportName"] = this.SafeFarsiStr("طرح پیش فرض");
                            mydataset.Tables["stiUserReportDT"].Rows.InsertAt(mydatarow, 0);
                            this.lookUpEdit_ActiveReport.Properties.DataSource = mydataset.Tables["stiUserReportDT"];
                            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                            string myDefaultReportName = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                            if (myDefaultReportName != "")
                            {
                                // Both names go through SafeFarsiStr so they are compared in the
                                // same form. If the machine default named the deleted design, the
                                // selection falls back to the placeholder in Rows[0]; deleting
                                // "A.mrt" while "A.mrt" is the default selects the placeholder,
                                // and EditValueChanged stores that as the new default.
                                if (this.SafeFarsiStr(myDefaultReportName) != this.SafeFarsiStr(myReportName))
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(myDefaultReportName);
                                }
                                else
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(mydataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            else
                            {
                                this.lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(mydataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                            }

                        }
                    }
                    break;
                case 3:    //Load From File  
                    // The Report folder is created if missing so the file dialog can open there;
                    // if that fails, a message is shown and the dialog still opens.
                    string myReportStartSavePathName = System.Windows.Forms.Application.StartupPath + @"\Report";
                    if (!System.IO.Directory.Exists(myReportStartSavePathName))
                    {
                        try
                        {
                            System.IO.Directory.CreateDirectory(myReportStartSavePathName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }
                    this.xtraOpenFileDialog1.InitialDirectory = myReportStartSavePathName;
                    this.xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    this.xtraOpenFileDialog1.FileName = "";
                    this.xtraOpenFileDialog1.CheckFileExists = true;
                    this.xtraOpenFileDialog1.ValidateNames = true;
                    this.xtraOpenFileDialog1.RestoreDirectory = true;
                    this.xtraOpenFileDialog1.Multiselect = false;
                    if (this.xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        // SafeFileName is the file name without its folder; a name longer than 50
                        // characters is refused before anything is read or stored.
                        if (this.xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                            break;
                        }
                        else if (this.xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            break;
                        }
                        string myReportNameOnly = this.xtraOpenFileDialog1.SafeFileName;
                        string myReportFileName = this.xtraOpenFileDialog1.FileName;
                        var myStiUserReportDATA = new StiUserReportDATA();
                        myStiUserReportDATA.ReportKey = reportKey;
                        myStiUserReportDATA.ReportName = myReportNameOnly;
                        myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                        string mShamsiDate = this.m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        myStiUserReportDATA.CreateDate = this.m_CommonDA.ShamsiToMiladi(mShamsiDate);
                        myStiUserReportDATA.CreateTime = this.m_CommonDA.CurrentTimeLong();
                        myStiUserReportDATA.Description = this.Text;
                        try
                        {
                            // A read failure returns from the whole handler, not just the switch.
                            myStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(myReportFileName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }
                        // The file's bytes are inserted first, and the designer opens only after a
                        // successful insert. When it closes, the record is fetched back by key and
                        // name and its bytes are replaced through Update with what the designer
                        // produced.
                        if (m_StiUserReportDA.Insert(myStiUserReportDATA))
                        {
                            try
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                var myFastReport = new Stimulsoft.Report.StiReport();
                                // The designer opens the file on disk, not the stored bytes; its
                                // edits are written back to the database once it closes.
                                myFastReport.Load(this.xtraOpenFileDialog1.FileName);
                                myFastReport.Design(true, this);
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, myStiUserReportDATA.ReportName);
                                importedData.StiReportFileStream = myFastReport.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);

                                // Grid reload and lookup rebuild follow the same sequence as the
                                // new-design path.
                                this.gridView1.ShowLoadingPanel();
                                this.RefreshGrid();
                                this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                var mydataset = new System.Data.DataSet();
                                mydataset = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                var mydatarow = mydataset.Tables["stiUserReportDT"].NewRow();
                                mydatarow["ReportKey"] = reportKey;
                                mydatarow["ReportName"] = this.SafeFarsiStr("طرح پیش فرض");
                                mydataset.Tables["stiUserReportDT"].Rows.InsertAt(mydatarow, 0);
                                this.lookUpEdit_ActiveReport.Properties.DataSource = mydataset.Tables["stiUserReportDT"];
                                this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                string myDefaultReportName = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                if (myDefaultReportName != "")
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(myDefaultReportName);
                                }
                                else
                                {
                                    this.lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(mydataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    break;
                case 4:    //Restore to default
                    // The untouched default design is expected at ReportNULL\<reportKey>.mrt; it
                    // is copied over Report\<reportKey>.mrt as a working copy, the user names a
                    // new design, and if kept that design is saved as a new record.
                    string myReportFileNameNULL = System.Windows.Forms.Application.StartupPath + @"\ReportNULL\" + reportKey + ".mrt";
                    string myReportFileNameNOW = System.Windows.Forms.Application.StartupPath + @"\Report\" + reportKey + ".mrt";
                    string myReportSavePathName = System.Windows.Forms.Application.StartupPath + @"\Report";
                    if (System.IO.File.Exists(myReportFileNameNULL))
                    {
                        try
                        {
                            // When this code creates the Report folder, it grants the built-in
                            // Users group full control, inherited by subfolders and files, so
                            // other Windows accounts on the machine can write there as well.
                            if (!System.IO.Directory.Exists(myReportSavePathName))
                            {
                                System.IO.Directory.CreateDirectory(myReportSavePathName);
                                System.Security.Principal.SecurityIdentifier everyone = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                System.Security.AccessControl.DirectorySecurity dirSec = System.IO.Directory.GetAccessControl(myReportSavePathName);
                                System.Security.AccessControl.FileSystemAccessRule rule = new System.Security.AccessControl.FileSystemAccessRule(everyone, System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit, System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
                                dirSec.AddAccessRule(rule);
                                System.IO.Directory.SetAccessControl(myReportSavePathName, dirSec);
                            }
                            // The overwrite flag replaces any earlier working copy with the
                            // untouched default.
                            System.IO.File.Copy(myReportFileNameNULL, myReportFileNameNOW, true);
                            // If the name dialog is cancelled, the copied working file stays in
                            // the Report folder.
                            using (var myRequsetDefaultReportFileName = new RequsetStiReportFileNameForm(reportKey))
                            if (myRequsetDefaultReportFileName.ShowDialog() == DialogResult.OK)
                            {
                                Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                var myFastReport = new Stimulsoft.Report.StiReport();
                                myFastReport.Load(myReportFileNameNOW);
                                myFastReport.ReferencedAssemblies = new string[] { "System.Dll",
                                                                            "System.Drawing.Dll", 
                                                                            "System.Windows.Forms.Dll",
                                                                            "System.Data.Dll",
                                                                            "System.Xml.Dll" ,
                                                                            "Stimulsoft.Controls.Dll", 
                                                                            "Stimulsoft.Base.Dll",
                                                                            "Stimulsoft.Report.Dll",
                                                                            "EllaLin.dll"};

                                var dataSet = new Welvevik.WinUI.Forms.stiDataSet.ProductGroupKardexMain_DataSet();
                                dataSet.DataSetName = "اطلاعات کاردکس";
                                dataSet.Tables["اطلاعات فاکتور"].Columns.Remove("SarGrooh");
                                dataSet.Tables["اطلاعات فاکتور"].Columns.Remove("GroupFlag");
                                myFastReport.RegData(dataSet);
                                myFastReport.Dictionary.Synchronize();
                                myFastReport.Design(true, this);

                                if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // The working copy is deleted only when the user keeps the
                                    // design; the design is then saved under the new name, read
                                    // back as bytes and that file deleted too.
                                    System.IO.File.Delete(myReportFileNameNOW);
                                    var myStiUserReportDATA = new StiUserReportDATA();
                                    myStiUserReportDATA.ReportKey = reportKey;
                                    myStiUserReportDATA.ReportName = myRequsetDefaultReportFileName.myReportFileName;
                                    myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                    string mShamsiDate = this.m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                    myStiUserReportDATA.CreateDate = this.m_CommonDA.ShamsiToMiladi(mShamsiDate);
                                    myStiUserReportDATA.CreateTime = this.m_CommonDA.CurrentTimeLong();
                                    myStiUserReportDATA.Description = this.Text;
                                    string myReportFileName = System.Windows.Forms.Application.StartupPath + @"\Report\" + myRequsetDefaultReportFileName.myReportFileName;
                                    myFastReport.Save(myReportFileName);
                                    myStiUserReportDATA.StiReportFileStream = System.IO.File.ReadAllBytes(myReportFileName);
                                    System.IO.File.Delete(myReportFileName);

                                    if (this.m_StiUserReportDA.Insert(myStiUserReportDATA))
                                    {
                                        this.gridView1.ShowLoadingPanel();
                                        this.RefreshGrid();
                                        this.lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        var mydataset = new System.Data.DataSet();
                                        mydataset = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        var mydatarow = mydataset.Tables["stiUserReportDT"].NewRow();
                                        mydatarow["ReportKey"] = reportKey;
                                        mydatarow["ReportName"] = this.SafeFarsiStr("طرح پیش فرض");
                                        mydataset.Tables["stiUserReportDT"].Rows.InsertAt(mydatarow, 0);
                                        this.lookUpEdit_ActiveReport.Properties.DataSource = mydataset.Tables["stiUserReportDT"];
                                        this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                        string myDefaultReportName = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                        if (myDefaultReportName != "")
                                        {
                                            this.lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(myDefaultReportName);
                                        }
                                        else
                                        {
                                            this.lookUpEdit_ActiveReport.EditValue = this.SafeFarsiStr(mydataset.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                        // Without the default file under ReportNULL, only a message appears and
                        // nothing is copied or stored.
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nفایل پیش فرض در مسیر نرم افزار یافت نشد");
                        break;
                    }

                    break;
                case 5:     //PreviewInPrintPreview

                    // Previews the grid's list of saved designs in a ribbon print preview; no
                    // report is rendered.
                    this.gridView1.ShowRibbonPrintPreview();
                    break;

                case 6:  //Back To Default
                    // Deletes both layout files, sets the flag and closes, so the next time the
                    // form opens it uses the designer's defaults. File.Delete does not fail when a
                    // file is missing, but it does fail when its folder is missing, and then the
                    // form stays open.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            System.IO.File.Delete(this.SavedGridViewLayoutFileName);
                            System.IO.File.Delete(this.mListLayout);
                            this._RestoreFormClick = true;
                            this.Close();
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
        /// Saves the grid layout and window bounds, unless "Back To Default" has just deleted them.
        /// </summary>
        private void KardexGroupRiali_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;

            try
            {
                this.gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);
                // For a maximized or minimized window, RestoreBounds gives its normal-state
                // rectangle, so the size that gets saved is the normal one. The arguments follow
                // the order that the Load handler reads back: left, top, height, width.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(this.mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs each time the dropdown is about to open: columns are regenerated from the bound
        /// table and all are hidden except ReportName. A sender that is not a LookUpEdit is
        /// ignored, and the named columns must exist in the table.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var consultantSearchLookUpEdit = sender as LookUpEdit;
            if (consultantSearchLookUpEdit == null)
                return;
            consultantSearchLookUpEdit.Properties.PopulateColumns();
            consultantSearchLookUpEdit.Properties.Columns["ReportKey"].Visible = false;
            consultantSearchLookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
            consultantSearchLookUpEdit.Properties.Columns["CreateDate"].Visible = false;
            consultantSearchLookUpEdit.Properties.Columns["CreateTime"].Visible = false;
            consultantSearchLookUpEdit.Properties.Columns["Description"].Visible = false;
            consultantSearchLookUpEdit.Properties.Columns["UserName"].Visible = false;
            consultantSearchLookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Every change, including the EditValue assignments made in code after create, import,
            // delete and restore, stores the chosen name under the same host and key the
            // constructor reads. A null value becomes an empty string through Convert.ToString, so
            // the next load falls back to the placeholder row.
            this.m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", this.SafeFarsiStr(Convert.ToString(this.lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
