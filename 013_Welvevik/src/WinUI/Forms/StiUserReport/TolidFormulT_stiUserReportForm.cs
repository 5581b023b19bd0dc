/*
 * Manages user-designed Stimulsoft report layouts stored in the database under one report key. A
 * grid lists the stored designs, and buttons create, edit, import, copy-from-template and delete
 * them. Each design path builds a StiReport, registers a TolidFormulT_DataSet, opens the designer,
 * then saves to a temporary file under Application.StartupPath\Report, reads the bytes back,
 * deletes the file and inserts or updates the record through StiUserReportDA. After most changes
 * the active-design lookup is rebuilt from the same query with a leading default row, and its
 * selection is stored per host name through MyPcDefaultDA. Grid layout and window bounds are kept
 * in per-user XML files, read when the grid fills and the form loads, and written on close unless
 * the restore-defaults button has just deleted them.
 */
using DevExpress.XtraEditors;

using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// The class is not partial, so gridControl1, gridView1, lookUpEdit_ActiveReport,
    /// groupControl_UserReport, xtraOpenFileDialog1 and the ReadFromXML, CreateToXML and
    /// SafeFarsiStr helpers used here all come from MyBase_AdvancedStiUserReportForm.
    /// </summary>
    public class TolidFormulT_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        private CommonDA m_CommonDA;
        private StiUserReportDA m_StiUserReportDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Scopes every query, insert and per-machine default setting in this form; it is set once
        /// in the constructor and never changed.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the restore-defaults button, so FormClosed skips writing the layout files
        /// that button has just deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Built per user by concatenation: with UserId 7 the file is named
        /// TolidFormulT_stiUserReportFormGridView7.xml inside SplashForm.mySaveLayoutPath.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        /// <summary>
        /// Holds the window bounds that CreateToXML writes on close and ReadFromXML reads on load,
        /// with the same UserId suffix as the grid layout file.
        /// </summary>
        private string mListLayout;
        /// <summary>
        /// InitializeComponent never assigns this, so Dispose only calls components.Dispose if
        /// something else sets it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public TolidFormulT_stiUserReportForm(string ReportKey)
        {
            // The paths are computed before InitializeComponent and before any handler can run,
            // because Load, RefreshGrid and FormClosed all read them.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\TolidFormulT_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\TolidFormulT_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            reportKey = ReportKey;
            
            
            this.Text = "طراحی گزارش توسط کاربر - فرمول تولید";
            // Every call to RefreshGrid in this form is preceded by ShowLoadingPanel, because
            // RefreshGrid hides the panel once its background query returns.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void and returns at its first await, so the lookup query below
            // runs on the UI thread while the grid query runs on a worker thread.
            RefreshGrid();
            
            //در اینجا به طراحان اصلی گزارش یک گزارش مجازی اضافه می شود
            DataSet ReportDT = new DataSet();
            ReportDT = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // If the query produced no stiUserReportDT table, the constructor stops here and the
            // lookup keeps no data source or value.
            if (ReportDT.Tables["stiUserReportDT"] == null) return;
            // A placeholder row with only ReportKey and the default-design name is put at index 0.
            // It exists only in this in-memory table, so row 0 is always the fallback choice.
            DataRow myR1 = ReportDT.Tables["stiUserReportDT"].NewRow();
            myR1["ReportKey"] = reportKey;
            myR1["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ReportDT.Tables["stiUserReportDT"].Rows.InsertAt(myR1, 0);
            
            
            lookUpEdit_ActiveReport.Properties.DataSource = ReportDT.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // ValueMember is ReportName, so EditValue is the name string itself and the saved
            // default is matched by name, not by a key.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // The setting is keyed by the trimmed, lower-cased host name plus reportKey +
            // "_RepDefaultName". For reportKey "R1" on host " PC-01", it reads setting
            // "R1_RepDefaultName" for "pc-01".
            string s = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            // An empty string means no saved default, so the placeholder in row 0 is chosen.
            // Either assignment fires EditValueChanged, which writes the chosen name back to the
            // same setting.
            if (s != "")
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(s);
            else
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDT.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());

        }

        /// <summary>
        /// Loads the design list off the UI thread, then binds and configures the grid once the
        /// await resumes on the form's synchronization context.
        /// </summary>
        private async void RefreshGrid()
        {
            // Reuses the form's Text; the constructor sets Text before the first call.
            gridView1.ViewCaption = this.Text;
            
            //------------------------------1- Data  -  
            var DS = await Task.Run(() => GetData());
            // The panel is hidden before the table check so that an empty result does not leave it
            // spinning.
            gridView1.HideLoadingPanel();


            //-----------------------------2- Grid
            // A failed query has shown its message and left no table; the grid stays empty.
            if (DS.Tables["stiUserReportDT"] == null) return;
            // ForceInitialize creates the grid columns at once, so the name lookups below find
            // them.
            gridControl1.DataSource = DS.Tables["stiUserReportDT"];
            gridControl1.ForceInitialize();
            //نما
            gridView1.Columns["ReportKey"].Visible = false;
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;
            //
            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;
            //
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";

            // بازیابی و اعمال لی اوت ذخیره شده GridView
            try
            {
                // The saved layout is applied last, after the captions and visibility set above,
                // so whatever it stores is layered on top of them.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
               // A corrupt or unreadable layout file only shows its message; the data stays bound
               // with the code-set layout.
               XtraMessageBox.Show(this, ex.Message);
            }

        }
        
        /// <summary>
        /// Runs on the thread pool through Task.Run, so it touches only the data-access object and
        /// no control.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// Restores the window position and size saved by FormClosed, then applies the TopMost
        /// option from the kit string.
        /// </summary>
        private void TolidFormulT_stiUserReportForm_Load(object sender, EventArgs e)
        {
            //Layout
            int xLeft = 0; int xTop = 0; int xHeight = 0; int xWidth = 0;
            ReadFromXML(mListLayout, out xLeft, out xTop, out xHeight, out xWidth);

            // The bounds are applied only when both height and width are positive, so a missing
            // file that leaves zeros keeps the designer size. A negative left or top, such as -12,
            // becomes 0.
            if (xHeight > 0 & xWidth > 0)
            {
                this.Left = (xLeft < 0) ? 0 : xLeft; this.Top = (xTop < 0) ? 0 : xTop;
                this.Height = xHeight;
                this.Width = xWidth;
            }
            //--Form Option
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }

        }
       
        /// <summary>
        /// The Tag on each custom button selects the action: 0 new design, 1 edit the focused
        /// design, 2 delete it, 3 import an .mrt file, 4 start from the default template, 5 print
        /// preview of the grid, 6 restore form defaults. A tag outside 0 to 6 does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            int SelectIndex = Convert.ToInt32(e.Button.Properties.Tag); 
            switch(SelectIndex)
            {

                case 0:
                         // The using covers only the following if statement; the name dialog is
                         // disposed after the whole block, so f.myReportFileName stays readable
                         // inside it.
                         using (RequsetStiReportFileNameForm f = new RequsetStiReportFileNameForm(reportKey))
                         if (f.ShowDialog() == DialogResult.OK)
                         {
                             // This static designer flag stops the designer from asking to save on
                             // close; this handler decides when to store the design.
                             StiDesigner.DontAskSaveReport = true;
                             

                             //تعریف گزارش استیمول سافت
                             StiReport myStiReport = new StiReport();
                             // Names the assemblies the report compiler may reference when it
                             // builds report code.
                             string[] MyAssemblies = { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                             myStiReport.ReferencedAssemblies = MyAssemblies;
                             TolidFormulT_DataSet StiDataSet = new TolidFormulT_DataSet();
                             StiDataSet.DataSetName = ("جداول فرمول تولید");

                            //حذف کد اصلی در صورت عدم رعایت کیت

                            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                            {
                                // When "ProductFanniCode" is absent from the kit string, that
                                // column is dropped from both tables before RegData, so the
                                // designer dictionary never offers it.
                                StiDataSet.Tables["اطلاعات فرمول"].Columns.Remove("ProductFanniCode");
                                StiDataSet.Tables["اطلاعات اقلام فرمول"].Columns.Remove("ProductFanniCode");
                            }

                             // Data is registered before Compile and Render, and the dictionary is
                             // synchronized from it before Design, so the designer opens with the
                             // dataset's tables and columns.
                             myStiReport.RegData(StiDataSet);
                             myStiReport.Compile();
                             myStiReport.Render();
                             myStiReport.Dictionary.Synchronize();
                             // Design takes this form as owner, and the code below runs once it
                             // returns, storing whatever the user left in the designer with no
                             // confirmation.
                             myStiReport.Design(true,this);
                             //
                             //در این قسمت فایل گزارش+اطلاعات اضافه می گردد
                             //-----------------------------
                             StiUserReportDATA stiUserReportDATA1 = new StiUserReportDATA();
                             stiUserReportDATA1.ReportKey = reportKey;
                             stiUserReportDATA1.ReportName = f.myReportFileName;
                             stiUserReportDATA1.UserId = HomePageForm.CurrentUser_Data.UserId;
                             string ShamsiDate1 = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                             // The creation date goes from Gregorian to Shamsi text and back
                             // through CommonDA, and the Gregorian result is stored.
                             stiUserReportDATA1.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate1);
                             stiUserReportDATA1.CreateTime = m_CommonDA.CurrentTimeLong();
                             stiUserReportDATA1.Description = this.Text;
                             try
                             {
                                 // The design is written to a temporary file named after the
                                 // dialog's file name, read back as bytes and deleted, so the
                                 // database row holds the only copy. CreateDirectory does nothing
                                 // when the folder already exists.
                                 string accessFileName1 = Application.StartupPath + "\\Report\\" + f.myReportFileName;
                                 System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(accessFileName1));
                                 myStiReport.Save(accessFileName1);
                                 stiUserReportDATA1.StiReportFileStream = File.ReadAllBytes(accessFileName1);
                                 File.Delete(accessFileName1);
                                 
                                // If Insert returns false, neither the grid nor the lookup is
                                // refreshed.
                                if (m_StiUserReportDA.Insert(stiUserReportDATA1) == true)
                                {
                                    gridView1.ShowLoadingPanel();
                                    RefreshGrid();
                                    //بروز رسانی کمبو
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;
                                    DataSet ReportDT = new DataSet();
                                    ReportDT = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                    DataRow myR = ReportDT.Tables["stiUserReportDT"].NewRow();
                                    myR["ReportKey"] = reportKey;
                                    myR["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    ReportDT.Tables["stiUserReportDT"].Rows.InsertAt(myR, 0);
                                    lookUpEdit_ActiveReport.Properties.DataSource = ReportDT.Tables["stiUserReportDT"];
                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                    // Reassigning EditValue fires EditValueChanged again, which
                                    // saves the current choice back for this host.
                                    string s = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                    if (s != "")
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(s);
                                    else
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDT.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    //
                                }

                             }
                             catch (Exception ex)
                             { XtraMessageBox.Show(ex.Message); }

                         }
                    break;

                case 1:
                     //در اینجا می خواهیم یک گزارش را ارائه نماییم
                     int i1 = gridView1.FocusedRowHandle;
                    // The handle must be neither of the two listed sentinel values, and IsDataRow
                    // rejects group rows, so only a real record is edited.
                    if (i1 != System.Int32.MinValue & i1 != (-2147483646) & gridView1.IsDataRow(i1))
                    {
                         // The key and name come from the display text of the focused row; hidden
                         // columns can still be read this way.
                         string k1 = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                         string k2 = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                         //
                         StiUserReportDATA stiUserReportDATA1 = m_StiUserReportDA.GetByReportName(k1,k2);
                         if (stiUserReportDATA1 == null)
                             {
                                 XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                 gridView1.ShowLoadingPanel();
                                 RefreshGrid();
                                 return;
                             }
                         StiDesigner.DontAskSaveReport = true;
                         //تعریف گزارش استیمول سافت
                         StiReport myStiReport = new StiReport();
                         try
                         {
                             // Loads the stored bytes. The assembly list and data are assigned
                             // afterwards, so they replace what the stored design carried.
                             myStiReport.Load(stiUserReportDATA1.StiReportFileStream); 
                             string[] MyAssemblies = { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                             myStiReport.ReferencedAssemblies = MyAssemblies;
                             TolidFormulT_DataSet StiDataSet = new TolidFormulT_DataSet();
                             StiDataSet.DataSetName = ("جداول فرمول تولید");

                             //حذف کد اصلی در صورت عدم رعایت کیت

                             if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                             {
                                 StiDataSet.Tables["اطلاعات فرمول"].Columns.Remove("ProductFanniCode");
                                 StiDataSet.Tables["اطلاعات اقلام فرمول"].Columns.Remove("ProductFanniCode");
                             }

                             myStiReport.RegData(StiDataSet);
                             myStiReport.Dictionary.Synchronize();
                             myStiReport.Design(true,this);
                             // The user is asked after the designer closes. Answering No leaves
                             // the database untouched and does not refresh the grid.
                             if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo,
                             MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                             {
                                 try
                                 {
                                      // Same temporary-file round trip as a new design, using the
                                      // existing report name as the file name.
                                      string accessFileName1 = Application.StartupPath + "\\Report\\" + k2;
                                      System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(accessFileName1));
                                      myStiReport.Save(accessFileName1);
                                      stiUserReportDATA1.StiReportFileStream = File.ReadAllBytes(accessFileName1);
                                      File.Delete(accessFileName1);
                                      int updatedCount1 = 0;
                                      // Any nonzero count from Update is reported as a change made
                                      // by another user; a count of zero passes without a message.
                                      m_StiUserReportDA.Update(stiUserReportDATA1,out updatedCount1);
                                      if (updatedCount1 != 0)
                                      {
                                          XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                      }
                                 }
                                 catch (Exception ex)
                                 {
                                    XtraMessageBox.Show(ex.Message);
                                 }
                                 // The grid reloads after a Yes answer whether the update
                                 // succeeded or threw; the lookup is not rebuilt on this path.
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

                case 2:
                     //در اینجا می خواهیم یک گزارش حذف نماییم
                     int j1 = gridView1.FocusedRowHandle;
                    // Same focused-row guard as the edit action.
                    if (j1 != System.Int32.MinValue & j1 != (-2147483646) & gridView1.IsDataRow(j1))
                    {
                         string ReportKey1 = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                         string ReportName1 = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                         //
                         StiUserReportDATA stiUserReportDATA1 = m_StiUserReportDA.GetByReportName(ReportKey1,ReportName1);
                         if (stiUserReportDATA1 == null)
                             {
                                 XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                 gridView1.ShowLoadingPanel();
                                 RefreshGrid();
                                 return;
                             }

                         if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo,
                             MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                         {
                             // The record is read again after confirmation, because the question
                             // can stay open while another user deletes the same design.
                             stiUserReportDATA1 = m_StiUserReportDA.GetByReportName(ReportKey1, ReportName1);
                             if (stiUserReportDATA1 == null)
                             {
                                 XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                 gridView1.ShowLoadingPanel();
                                 RefreshGrid();
                                 return;
                             }

                             // Deletes by the key and name taken from the grid, then reloads the
                             // grid and rebuilds the lookup.
                             m_StiUserReportDA.Delete(ReportKey1,ReportName1);
                             gridView1.ShowLoadingPanel();
                             RefreshGrid();
                             //بروز رسانی کمبو
                             lookUpEdit_ActiveReport.Properties.DataSource = null;
                             DataSet ReportDT = new DataSet();
                             ReportDT = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                             DataRow myR = ReportDT.Tables["stiUserReportDT"].NewRow();
                             myR["ReportKey"] = reportKey;
                             myR["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                             ReportDT.Tables["stiUserReportDT"].Rows.InsertAt(myR, 0);
                             lookUpEdit_ActiveReport.Properties.DataSource = ReportDT.Tables["stiUserReportDT"];
                             lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                             lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                             string s = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                             // Unlike the other rebuilds, the saved default is kept only if it is
                             // not the design just deleted. With "A.mrt" saved and "A.mrt"
                             // deleted, row 0's placeholder is chosen, and EditValueChanged stores
                             // that name.
                             if (s != "" && SafeFarsiStr(s) != SafeFarsiStr(ReportName1))
                                 lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(s);
                             else
                             lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDT.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                             //
                         }
                    }
                    break;

                case 3:
                     //در اینجا می خواهیم یک فایل از خارج برگزینیم و اضافه نماییم
                     //پوشه گزارش
                     string pathReport = Application.StartupPath + "\\Report";
                     // The Report folder is created so the dialog can start there; if creation
                     // fails, only the message shows and the dialog still opens.
                     if (!Directory.Exists(pathReport))
                     {
                         try
                         {
                             Directory.CreateDirectory(pathReport);
                         }
                         catch (Exception ex)
                         {
                             XtraMessageBox.Show(this, ex.Message);
                         }
                     }
                     // The dialog accepts one existing .mrt file. RestoreDirectory resets the
                     // process's current directory after the dialog closes.
                     xtraOpenFileDialog1.InitialDirectory = pathReport;
                     xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                     xtraOpenFileDialog1.FileName = "";
                     xtraOpenFileDialog1.CheckFileExists = true;
                     xtraOpenFileDialog1.ValidateNames = true;
                     xtraOpenFileDialog1.RestoreDirectory = true;
                     xtraOpenFileDialog1.Multiselect = false;
                     if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                     {
                         // SafeFileName is the bare file name with its extension, and it becomes
                         // the stored ReportName.
                         if (xtraOpenFileDialog1.SafeFileName == null)
                         {
                             XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                             return;
                         }
                         // Names longer than 50 characters are turned away with a message; the form
                         // stays open.
                         if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                         {
                             XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                             return;
                         }
                         //در این قسمت فایل گزارش+اطلاعات اضافه می گردد
                         //-----------------------------
                         StiUserReportDATA stiUserReportDATA1 = new StiUserReportDATA();

                         stiUserReportDATA1.ReportKey = reportKey;
                         // The name includes the .mrt extension, so an imported "Sales.mrt" is
                         // listed as "Sales.mrt".
                         stiUserReportDATA1.ReportName = xtraOpenFileDialog1.SafeFileName;
                         stiUserReportDATA1.UserId = HomePageForm.CurrentUser_Data.UserId;
                         string ShamsiDate1 = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                         stiUserReportDATA1.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate1);
                         stiUserReportDATA1.CreateTime = m_CommonDA.CurrentTimeLong();
                         stiUserReportDATA1.Description = this.Text;
                         string selectedFileName = xtraOpenFileDialog1.FileName;
                         try
                         {
                             // A read failure shows its message and returns before anything is
                             // inserted.
                             stiUserReportDATA1.StiReportFileStream = File.ReadAllBytes(selectedFileName);
                         }
                         catch (Exception ex)
                         {
                             XtraMessageBox.Show(this, ex.Message);
                             return;
                         }
                          
                         if (m_StiUserReportDA.Insert(stiUserReportDATA1) == true)
                         {
                             try
                             {
                                 StiDesigner.DontAskSaveReport = true;
                                 StiReport MyStiReport = new StiReport();
                                 // The designer opens from the original file on disk, not from the
                                 // stored bytes. Edits made here are written back to the database
                                 // once it closes.
                                 MyStiReport.Load(xtraOpenFileDialog1.FileName);
                                 MyStiReport.Design(true,this);
                                 // The inserted row is read back by key and file name, given the
                                 // designer's bytes through SaveToByteArray, and passed to Update;
                                 // the count written to importBusy is not read.
                                 var importedData = m_StiUserReportDA.GetByReportName(reportKey, stiUserReportDATA1.ReportName);
                                 importedData.StiReportFileStream = MyStiReport.SaveToByteArray();
                                 int importBusy;
                                 m_StiUserReportDA.Update(importedData, out importBusy);
                                 gridView1.ShowLoadingPanel();
                                 RefreshGrid();
                                 //بروز رسانی کمبو
                                 lookUpEdit_ActiveReport.Properties.DataSource = null;
                                 DataSet ReportDT = new DataSet();
                                 ReportDT = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                 DataRow myR = ReportDT.Tables["stiUserReportDT"].NewRow();
                                 myR["ReportKey"] = reportKey;
                                 myR["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                 ReportDT.Tables["stiUserReportDT"].Rows.InsertAt(myR, 0);
                                 lookUpEdit_ActiveReport.Properties.DataSource = ReportDT.Tables["stiUserReportDT"];
                                 lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                 lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                 string s = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                 if (s != "")
                                     lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(s);
                                 else
                                     lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDT.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());

                             }
                             catch (Exception ex)
                             { XtraMessageBox.Show(ex.Message); }

                         }
                     }
                    break;

                case 4:
                         // The template is ReportNULL\<reportKey>.mrt under the startup path. It
                         // is copied to Report\<reportKey>.mrt, and the designer works on that
                         // copy.
                         string accessFileName = Application.StartupPath + "\\ReportNULL\\" + reportKey + ".mrt";
                         string NEWaccessFileName = Application.StartupPath + "\\Report\\" + reportKey + ".mrt";
                         string accessFilePath = Application.StartupPath + "\\Report";
                         // Without the template the user is told it was not found and nothing else
                         // happens.
                         if (System.IO.File.Exists(accessFileName))
                         {
                             try
                             {
                                //پوشه گزارش
                                if (!Directory.Exists(accessFilePath))
                                {
                                     // Only a Report folder created here gets an ACL granting the
                                     // built-in Users group full control, inherited by files and
                                     // subfolders. A folder that already exists keeps its
                                     // permissions.
                                     Directory.CreateDirectory(accessFilePath);
                                     // create the ACL
                                     SecurityIdentifier sid = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                                     DirectorySecurity ds = Directory.GetAccessControl(accessFilePath);
                                     FileSystemAccessRule fsa = new FileSystemAccessRule(sid,
                                     FileSystemRights.FullControl,
                                     InheritanceFlags.ObjectInherit |
                                     InheritanceFlags.ContainerInherit,
                                     PropagationFlags.None, AccessControlType.Allow);
                                     ds.AddAccessRule(fsa);
                                     Directory.SetAccessControl(accessFilePath, ds);

                                 }
                                 // Overwrite is true, so a copy left from an earlier run is
                                 // replaced.
                                 System.IO.File.Copy(accessFileName, NEWaccessFileName, true);
                                 // The name dialog appears after the copy; cancelling it leaves
                                 // the copied template in the Report folder.
                                 using (RequsetStiReportFileNameForm f2 = new RequsetStiReportFileNameForm(reportKey))
                                 if (f2.ShowDialog() == DialogResult.OK)
                                 {
                                     StiDesigner.DontAskSaveReport = true;
                                     StiReport myStiReport = new StiReport();
                                     myStiReport.Load(NEWaccessFileName);
                                     string[] MyAssemblies = { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                     myStiReport.ReferencedAssemblies = MyAssemblies;
                                     TolidFormulT_DataSet StiDataSet = new TolidFormulT_DataSet();
                                     StiDataSet.DataSetName = ("جداول فرمول تولید");

                                     //حذف کد اصلی در صورت عدم رعایت کیت

                                     if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                                     {
                                         StiDataSet.Tables["اطلاعات فرمول"].Columns.Remove("ProductFanniCode");
                                         StiDataSet.Tables["اطلاعات اقلام فرمول"].Columns.Remove("ProductFanniCode");
                                     }

                                     // Same kit filtering and dictionary setup as a new design,
                                     // but applied to the loaded template without Compile or
                                     // Render.
                                     myStiReport.RegData(StiDataSet);
                                     myStiReport.Dictionary.Synchronize();
                                     myStiReport.Design(true,this);
                                     if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo,
                                     MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                     {
                                         // On Yes, the template copy is deleted first. The design
                                         // is then saved under the user's chosen name, read back
                                         // and deleted like the other paths. On No, the copy stays
                                         // in place.
                                         System.IO.File.Delete(NEWaccessFileName);
                                         StiUserReportDATA stiUserReportDATA1 = new StiUserReportDATA();
                                         stiUserReportDATA1.ReportKey = reportKey;
                                         stiUserReportDATA1.ReportName = f2.myReportFileName;
                                         stiUserReportDATA1.UserId = HomePageForm.CurrentUser_Data.UserId;
                                         string ShamsiDate1 = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                         stiUserReportDATA1.CreateDate = m_CommonDA.ShamsiToMiladi(ShamsiDate1);
                                         stiUserReportDATA1.CreateTime = m_CommonDA.CurrentTimeLong();
                                         stiUserReportDATA1.Description = this.Text;
                                         // No CreateDirectory call is needed here, because the
                                         // folder was checked or created above.
                                         string accessFileName1 = Application.StartupPath + "\\Report\\" + f2.myReportFileName;
                                         myStiReport.Save(accessFileName1);
                                         stiUserReportDATA1.StiReportFileStream = File.ReadAllBytes(accessFileName1);
                                         File.Delete(accessFileName1);
                                         // The grid and lookup are refreshed only when Insert
                                         // reports success.
                                         if(m_StiUserReportDA.Insert(stiUserReportDATA1))
                                         {
                                             gridView1.ShowLoadingPanel();
                                             RefreshGrid();
                                             //بروز رسانی کمبو
                                             lookUpEdit_ActiveReport.Properties.DataSource = null;
                                             DataSet ReportDT = new DataSet();
                                             ReportDT = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                             DataRow myR = ReportDT.Tables["stiUserReportDT"].NewRow();
                                             myR["ReportKey"] = reportKey;
                                             myR["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                             ReportDT.Tables["stiUserReportDT"].Rows.InsertAt(myR, 0);
                                             lookUpEdit_ActiveReport.Properties.DataSource = ReportDT.Tables["stiUserReportDT"];
                                             lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                             lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
                                             string s = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
                                             if (s != "")
                                                 lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(s);
                                             else
                                                 lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDT.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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

                case 5:
                    //Print Preview
                    gridView1.ShowRibbonPrintPreview();
                    break;

                // Deletes both layout files and closes the form. The flag makes FormClosed skip
                // saving, so the next open uses the designer's sizes and columns. File.Delete does
                // not throw for a file that does not exist.
                case 6:
                     //برگشت به حالت اول
                     if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo,
                         MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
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
        /// Persists the grid layout and window bounds on each close, unless the restore-defaults
        /// action has just cleared them.
        /// </summary>
        private void TolidFormulT_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;
            try
            {
                // ذخیره لی اوت GridView
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);

                // When the form is maximized or minimized, RestoreBounds gives its normal-state
                // rectangle, so a maximized form reopens at its earlier normal size. The X, Y,
                // Height, Width order matches the order ReadFromXML returns.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }

        /// <summary>
        /// PopulateColumns rebuilds the popup columns from the data source on every opening, so the
        /// hiding below runs each time and leaves only ReportName visible.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var PopUpEdit = sender as LookUpEdit;
            if (PopUpEdit != null)
            {
                PopUpEdit.Properties.PopulateColumns();
                PopUpEdit.Properties.Columns["ReportKey"].Visible = false;
                PopUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                PopUpEdit.Properties.Columns["CreateDate"].Visible = false;
                PopUpEdit.Properties.Columns["CreateTime"].Visible = false;
                PopUpEdit.Properties.Columns["Description"].Visible = false;
                PopUpEdit.Properties.Columns["UserName"].Visible = false;
                //
                PopUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";

            }
        }

        /// <summary>
        /// Runs on every change, including the programmatic ones in the constructor and the
        /// rebuilds. Convert.ToString turns a null EditValue into an empty string, which the next
        /// load treats as no saved default.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName",
                SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Disposes the component container when there is one, then lets the base form release its
        /// controls.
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
        /// Only adjusts inherited controls: Tahoma 8.25 fonts, sizes, a read-only grid with footer
        /// and caption, and the event wiring for the button group, lookup, Load and FormClosed. The
        /// constructor later replaces the Text set here.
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
            this.groupControl_UserReport.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_UserReport.Appearance.Options.UseFont = true;
            this.groupControl_UserReport.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_UserReport.AppearanceCaption.Options.UseFont = true;
            this.groupControl_UserReport.Size = new Size(1072, 435);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            this.gridControl1.Size = new Size(1068, 388);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView1.Appearance.FooterPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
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
            this.panelControl_Bottom.Location = new Point(0, 435);
            this.panelControl_Bottom.Size = new Size(1072, 81);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new Point(652, 24);
            this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Size = new Size(272, 20);
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new Point(931, 28);
            // 
            // TolidFormulT_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1072, 516);
            this.Name = "TolidFormulT_stiUserReportForm";
            this.Text = "TolidFormulT_stiUserReportForm";
            this.FormClosed += new FormClosedEventHandler(this.TolidFormulT_stiUserReportForm_FormClosed);
            this.Load += new EventHandler(this.TolidFormulT_stiUserReportForm_Load);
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
