/*
 * Keeps, for one report key, a list of Stimulsoft report designs stored as bytes through the
 * data-access layer. The designs show in a read-only DevExpress grid and in a lookup that chooses
 * the active design. The constructor builds per-user layout file paths, starts a background grid
 * load, and fills the lookup synchronously with the stored designs plus a placeholder row at index
 * 0. Group-box buttons, chosen by their integer Tag, create, edit, delete, import,
 * copy-from-template, preview or reset. Each path that writes saves the report to a temporary file
 * under the Report folder, reads it back as bytes, deletes the file and hands the bytes to
 * StiUserReportDA. After each change the grid reloads and the lookup is rebuilt.
 */
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace Welvevik.WinUI.Forms.StiUserReport
{
   /// <summary>
   /// The grid, lookup, group box, dialog and SafeFarsiStr, ReadFromXML and CreateToXML are not
   /// declared in this class, so they come from the base form; InitializeComponent only configures
   /// them.
   /// </summary>
   public class UserForoshGroupedByProductAgeGroup_stiUserReportForm : Welvevik.WinUI.Forms.StiUserReport.MyBase_AdvancedStiUserReportForm
   {
      #region   Members
      /// <summary>
      /// Used only to fill CreateDate and CreateTime on new design records: a Shamsi/Miladi round
      /// trip of the current time and the current time as a long.
      /// </summary>
      CommonDA m_CommonDA;
      /// <summary>
      /// Every read, insert, update and delete of design records goes through this object, always
      /// scoped by a report key.
      /// </summary>
      StiUserReportDA m_StiUserReportDA;
      /// <summary>
      /// Reads and writes the active design name, keyed by the trimmed, lowercased host name plus
      /// reportKey + "_RepDefaultName".
      /// </summary>
      MyPcDefaultDA m_MyPcDefaultDA;

      /// <summary>
      /// Set once in the constructor. It scopes every query, the per-host setting name and the
      /// template file name ReportNULL\&lt;reportKey&gt;.mrt.
      /// </summary>
      string reportKey;

      /// <summary>
      /// Set only by the reset button just before Close, so FormClosed does not write back the
      /// layout files that button has just deleted.
      /// </summary>
      bool _RestoreFormClick = false;

      /// <summary>
      /// Grid layout file: restored in RefreshGrid and written on close. The user id is part of the
      /// name, so each user on a machine has their own file.
      /// </summary>
      string SavedGridViewLayoutFileName;
      /// <summary>
      /// Window bounds file, read in the Load handler and written on close together with the grid
      /// layout.
      /// </summary>
      string mListLayout;

      private System.ComponentModel.IContainer components = null;
      #endregion

      public UserForoshGroupedByProductAgeGroup_stiUserReportForm(string ReportKey)
      {
         // Example: with a user id of 7 the file is
         // <mySaveLayoutPath>\UserForoshGroupedByProductAgeGroup_stiUserReportFormGridView7.xml.
         // The id is appended straight after the fixed text, with no separator.
         SavedGridViewLayoutFileName = WinUI.Forms.SplashForm.mySaveLayoutPath + "\\" + "UserForoshGroupedByProductAgeGroup_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
         mListLayout = WinUI.Forms.SplashForm.mySaveLayoutPath + "\\" + "UserForoshGroupedByProductAgeGroup_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

         InitializeComponent();
         m_CommonDA = new CommonDA();
         m_StiUserReportDA = new StiUserReportDA();
         m_MyPcDefaultDA = new MyPcDefaultDA();
         reportKey = ReportKey;
         Text = "طراحی گزارش توسط کاربر - " + "گزارش  گروه بندی شده فروش بر اساس گروه سنی کالا";

         // RefreshGrid hides this panel once the background query returns. RefreshGrid is async
         // void, so the constructor goes on at once, and the lookup below is filled by a second,
         // synchronous query on the UI thread.
         gridView1.ShowLoadingPanel();
         RefreshGrid();

         DataSet ds_stiUserReport = new DataSet();
         ds_stiUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
         // If the query gives no stiUserReportDT table, the constructor stops here, and the lookup
         // keeps no data source and no edit value.
         if (ds_stiUserReport.Tables["stiUserReportDT"] == null) return;
         // The placeholder row exists only in this in-memory table and is never inserted into the
         // database. Only ReportKey and ReportName are set; the other columns keep their defaults.
         DataRow newRow_stiUserReport = ds_stiUserReport.Tables["stiUserReportDT"].NewRow();

         newRow_stiUserReport["ReportKey"] = reportKey;
         newRow_stiUserReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");
         // Inserting at index 0 puts the placeholder first, so the Rows[0] fallback below always
         // selects it.
         ds_stiUserReport.Tables["stiUserReportDT"].Rows.InsertAt(newRow_stiUserReport, 0);



         lookUpEdit_ActiveReport.Properties.DataSource = ds_stiUserReport.Tables["stiUserReportDT"];
         lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
         // ValueMember is the same column as DisplayMember, so EditValue is the design name string
         // itself. The per-host setting and the later comparisons therefore work on names, not
         // keys.
         lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";




         // Example: for reportKey "R12" the setting name is "R12_RepDefaultName", read under the
         // host name. An empty result means nothing has been saved for this machine yet.
         string ff = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

         if (ff != "")
         {
            // Setting EditValue raises EditValueChanged, so the handler at the end of the class
            // writes this same name back to the per-host setting.
            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ff);
         }
         else
         {
            // With no saved name, this selects the placeholder at Rows[0]. That selection is then
            // stored for the host through EditValueChanged.
            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds_stiUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
         }
      }

      /// <summary>
      /// Runs GetData on a worker thread, then continues on the UI thread to bind the result.
      /// Callers show the loading panel before calling, and this method hides it. Callers do not
      /// wait for the bind, because the method is async void.
      /// </summary>
      async void RefreshGrid()
      {
         gridView1.ViewCaption = this.Text;
         // Only the query runs off the UI thread. Every control access below happens after the
         // await returns to the form's thread.
         DataSet ds = await Task.Run(() => GetData());
         gridView1.HideLoadingPanel();
         // A failed query has shown its message and left no table; the grid stays empty.
         if (ds.Tables["stiUserReportDT"] == null) return;
         gridControl1.DataSource = ds.Tables["stiUserReportDT"];
         gridControl1.ForceInitialize();

         // ReportKey and the byte column are hidden, kept out of the column chooser and excluded
         // from filtering, so a user cannot bring them back or filter on the raw report bytes.
         gridView1.Columns["ReportKey"].Visible = false;
         gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
         gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;

         gridView1.Columns["StiReportFileStream"].Visible = false;
         gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
         gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;


         // The captions are looked up by column name. These names must match the columns that
         // FindAllstiUserReport returns in stiUserReportDT.
         gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
         gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
         gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
         gridView1.Columns["Description"].Caption = "توضیحات";
         gridView1.Columns["UserName"].Caption = "نام کاربر";

         try
         {
            // The saved layout is applied after the column setup, so whatever the file stores
            // overrides the settings above. With no file the defaults stay. A restore error is
            // only shown, and the grid stays bound.
            if (File.Exists(SavedGridViewLayoutFileName) == true)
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
      /// Runs on a worker thread, so it touches only the data-access object and reportKey and never
      /// a control.
      /// </summary>
      private DataSet GetData()
      {
         return m_StiUserReportDA.FindAllstiUserReport(reportKey);
      }


      /// <summary>
      /// Restores the window position and size from mListLayout. They are applied only when the
      /// values read give a positive height and width; otherwise the designer size stays. Example:
      /// a stored left of -20 becomes 0, keeping the window on screen.
      /// </summary>
      private void UserForoshGroupedByProductAgeGroup_stiUserReportForm_Load(object sender, EventArgs e)
      {
         int left = 0;
         int top = 0;
         int height = 0;
         int width = 0;
         ReadFromXML(mListLayout, out left, out top, out height, out width);
         if (height > 0 && width > 0)
         {
            this.Left = left < 0 ? 0 : left;
            this.Top = top < 0 ? 0 : top;
            this.Height = height;
            this.Width = width;
         }

         // Makes the form TopMost when "TopMost" is found in _Kit by an ordinal search and the
         // match starts after position 0.
         if (WinUI.Forms.SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
         {
            TopMost = true;
         }

      }

      private void groupControl_UserReport_CustomButtonClick(object sender, BaseButtonEventArgs e)
      {
         // The button Tag selects the action: 0 new, 1 edit, 2 delete, 3 import file, 4 copy
         // template, 5 print preview, 6 reset. Any other tag does nothing.
         int ButtonTag = Convert.ToInt32(e.Button.Properties.Tag);

         switch (ButtonTag)
         {
            #region  New StiReport
            case 0:
               {
                  // The design name is asked for first. Cancelling the dialog leaves the database,
                  // grid and lookup untouched.
                  using (RequsetStiReportFileNameForm requsetReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                  if (requsetReportFileNameForm.ShowDialog() == DialogResult.OK)
                  {
                     // This is a static designer setting, so it affects every later designer
                     // session in the process, not just this report.
                     Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

                     Stimulsoft.Report.StiReport stireport = new Stimulsoft.Report.StiReport();
                     // Report scripts are compiled against this list, and EllaLin.dll must
                     // stay in it for any script that calls into it.
                     stireport.ReferencedAssemblies = new string[]{"System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll",
                         "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll","EllaLin.dll"};



                     // A freshly constructed typed dataset is registered, with no data loaded into
                     // it here. It gives the designer the table schema under this fixed
                     // DataSetName.
                     UserForooshGroupedByProductAgeGroupName_DataSet ds = new UserForooshGroupedByProductAgeGroupName_DataSet();
                     ds.DataSetName = "جدول اطلاعات" + " " + "گروه بندی شده " + " " + "بر اساس گروه سنی کالا";
                     stireport.RegData(ds);

                     // Compile, Render and then Synchronize build the report and fill its
                     // dictionary from the registered dataset before the designer opens.
                     stireport.Compile();

                     stireport.Render();
                     stireport.Dictionary.Synchronize();


                     // The first argument requests modal display, so the code below runs only
                     // after the user closes the designer.
                     stireport.Design(true, this);




                     StiUserReportDATA data = new StiUserReportDATA();
                     data.ReportKey = reportKey;
                     data.ReportName = requsetReportFileNameForm.myReportFileName;
                     data.UserId = HomePageForm.CurrentUser_Data.UserId;
                     string yr1 = m_CommonDA.MiladiToShamsi(DateTime.Now);
                     // CreateDate passes the current time through MiladiToShamsi and back through
                     // ShamsiToMiladi, so it keeps whatever that round trip preserves of
                     // DateTime.Now.
                     data.CreateDate = m_CommonDA.ShamsiToMiladi(yr1);
                     data.CreateTime = m_CommonDA.CurrentTimeLong();
                     data.Description = this.Text;


                     try
                     {
                        // The temporary file is named after the chosen design name.
                        // GetDirectoryName plus CreateDirectory make sure the Report folder, or
                        // any subfolder in the name, exists before Save. If Save or the read
                        // fails, the catch shows the message and nothing is inserted.
                        string tempPath = Application.StartupPath + "\\" + "Report" + "\\" + requsetReportFileNameForm.myReportFileName;
                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tempPath));
                        stireport.Save(tempPath);
                        data.StiReportFileStream = File.ReadAllBytes(tempPath);
                        File.Delete((tempPath));

                        // The grid and lookup reload only after a successful insert. When Insert
                        // returns false, both are left as they were and no message is shown.
                        if (m_StiUserReportDA.Insert(data) == true)
                        {
                           gridView1.ShowLoadingPanel();
                           RefreshGrid();

                           // The lookup is detached first and then rebound to a freshly queried
                           // table with the placeholder at index 0, in the same steps as the
                           // constructor.
                           lookUpEdit_ActiveReport.Properties.DataSource = null;

                           DataSet ds_stiUserReport = new DataSet();
                           ds_stiUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                           DataRow newRow_stiUserReport = ds_stiUserReport.Tables["stiUserReportDT"].NewRow();

                           newRow_stiUserReport["ReportKey"] = reportKey;
                           newRow_stiUserReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                           ds_stiUserReport.Tables["stiUserReportDT"].Rows.InsertAt(newRow_stiUserReport, 0);

                           lookUpEdit_ActiveReport.Properties.DataSource = ds_stiUserReport.Tables["stiUserReportDT"];
                           lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                           lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";




                           string ff = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");




                           if (ff != "")
                           {
                              lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ff);
                           }
                           else
                           {
                              lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds_stiUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                           }
                        }
                     }
                     catch (Exception ex)
                     {
                        XtraMessageBox.Show(ex.Message);
                     }
                  }
                  break;
               }
            #endregion
            #region  Edit StiReport File
            case 1:
               {
                  // Acts only on a real data row. It excludes the invalid handle, the auto-filter
                  // row and, through IsDataRow, group rows.
                  int rowHandle = gridView1.FocusedRowHandle;
                  if ((rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle) && (rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) && gridView1.IsDataRow(rowHandle))
                  {
                     // Key and name are read from the grid's display text, and the record is then
                     // fetched fresh. A null result means the row is gone from the database, so
                     // the grid is reloaded instead of opening the designer.
                     string ss_ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                     string ss_ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                     StiUserReportDATA data = m_StiUserReportDA.GetByReportName(ss_ReportKey, ss_ReportName);
                     if (data == null)
                     {
                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        gridView1.ShowLoadingPanel();
                        RefreshGrid();
                        return;
                     }


                     Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                     Stimulsoft.Report.StiReport stireport = new Stimulsoft.Report.StiReport();
                     try
                     {
                        // The design is loaded from the stored bytes. The assembly list assigned
                        // next replaces whatever list the saved report carried.
                        stireport.Load(data.StiReportFileStream);

                        stireport.ReferencedAssemblies = new string[]{"System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll",
                         "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll","EllaLin.dll"};



                        UserForooshGroupedByProductAgeGroupName_DataSet ds = new UserForooshGroupedByProductAgeGroupName_DataSet();
                        ds.DataSetName = "جدول اطلاعات" + " " + "گروه بندی شده " + " " + "بر اساس گروه سنی کالا";
                        stireport.RegData(ds);

                        // Unlike the new-design path, no Compile or Render runs here. Only the
                        // dictionary is synchronized with the registered dataset before the
                        // designer opens.
                        stireport.Dictionary.Synchronize();

                        stireport.Design(true, this);

                        // Asked after the designer closes. Answering No drops the edits and skips
                        // the grid refresh.
                        if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                           try
                           {
                              // The temporary file takes the row's design name. The save, read and
                              // delete steps match the new-design path, so the stored bytes are
                              // exactly what Save wrote.
                              string tempPath = Application.StartupPath + "\\" + "Report" + "\\" + ss_ReportName;
                              System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tempPath));
                              stireport.Save(tempPath);
                              data.StiReportFileStream = File.ReadAllBytes(tempPath);
                              File.Delete((tempPath));



                              // A non-zero WelvevikErr from Update signals a conflicting change.
                              // Only a message is shown, and the edit is not retried.
                              int WelvevikErr = 0;
                              m_StiUserReportDA.Update(data, out WelvevikErr);
                              if (WelvevikErr != 0)
                              {
                                 XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                              }

                           }
                           catch (Exception ex)
                           {
                              XtraMessageBox.Show(ex.Message);
                           }

                           // Runs whether or not Update reported a conflict or threw, so the grid
                           // shows the database's current state.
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
               }
            #endregion
            #region  Delete  StiReport File
            case 2:
               {
                  // Deletion uses the same focused-row checks and display-text lookup as the edit
                  // path.
                  int rowHandle = gridView1.FocusedRowHandle;
                  if ((rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle) && (rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) && gridView1.IsDataRow(rowHandle))
                  {
                     string ss_ReportKey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                     string ss_ReportName = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                     StiUserReportDATA data = m_StiUserReportDA.GetByReportName(ss_ReportKey, ss_ReportName);
                     if (data == null)
                     {
                        XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        gridView1.ShowLoadingPanel();
                        RefreshGrid();
                        return;
                     }


                     if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                     {
                        // The record is fetched again after the confirmation, so a deletion made
                        // elsewhere while the box was open is reported and the grid reloaded.
                        data = m_StiUserReportDA.GetByReportName(ss_ReportKey, ss_ReportName);
                        if (data == null)
                        {
                           XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                           gridView1.ShowLoadingPanel();
                           RefreshGrid();
                           return;
                        }
                        // The result of Delete is not checked. The grid and lookup reload whatever
                        // it did.
                        m_StiUserReportDA.Delete(ss_ReportKey, ss_ReportName);


                        gridView1.ShowLoadingPanel();
                        RefreshGrid();
                        lookUpEdit_ActiveReport.Properties.DataSource = null;

                        DataSet ds_stiUserReport = new DataSet();
                        ds_stiUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                        DataRow newRow_stiUserReport = ds_stiUserReport.Tables["stiUserReportDT"].NewRow();

                        newRow_stiUserReport["ReportKey"] = reportKey;
                        newRow_stiUserReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                        ds_stiUserReport.Tables["stiUserReportDT"].Rows.InsertAt(newRow_stiUserReport, 0);


                        lookUpEdit_ActiveReport.Properties.DataSource = ds_stiUserReport.Tables["stiUserReportDT"];
                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                        string ff = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

                        // The saved name is kept only when it differs from the one just deleted.
                        // Example: ff "A.mrt" and deleted "A.mrt" fall through to the placeholder
                        // at Rows[0]; ff "B.mrt" stays selected.
                        if ((ff != "") && ((SafeFarsiStr(ff) != SafeFarsiStr(ss_ReportName))))
                        {
                           lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ff);
                        }
                        else
                        {
                           lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds_stiUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                        }
                     }
                  }
                  break;
               }
            #endregion
            #region  Select new StiReport File
            case 3:
               {
                  // The Report folder is created if it is missing. A failure is only shown, and
                  // the open dialog still starts there.
                  string Path_Report = Application.StartupPath + "\\" + "Report";
                  if (!Directory.Exists(Path_Report))
                  {
                     try
                     {
                        Directory.CreateDirectory(Path_Report);
                     }
                     catch (Exception ex)
                     {
                        XtraMessageBox.Show(this, ex.Message);
                     }
                  }

                  // The dialog allows one existing .mrt file at a time and always starts in the
                  // Report folder.
                  xtraOpenFileDialog1.InitialDirectory = Path_Report;
                  xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                  xtraOpenFileDialog1.FileName = "";
                  xtraOpenFileDialog1.CheckFileExists = true;
                  xtraOpenFileDialog1.ValidateNames = true;
                  xtraOpenFileDialog1.RestoreDirectory = true;
                  xtraOpenFileDialog1.Multiselect = false;

                  if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                  {
                     // SafeFileName is the file name without its folder, and it becomes the stored
                     // ReportName below.
                     if (xtraOpenFileDialog1.SafeFileName == null)
                     {
                        XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                        return;
                     }
                     // Names longer than 50 characters are rejected, and the form is left open.
                     if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                     {
                        XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                        return;
                     }
                     StiUserReportDATA data = new StiUserReportDATA();
                     data.ReportKey = reportKey;
                     data.ReportName = xtraOpenFileDialog1.SafeFileName;
                     data.UserId = HomePageForm.CurrentUser_Data.UserId;
                     string yr1 = m_CommonDA.MiladiToShamsi(DateTime.Now);
                     data.CreateDate = m_CommonDA.ShamsiToMiladi(yr1);
                     data.CreateTime = m_CommonDA.CurrentTimeLong();
                     data.Description = this.Text;
                     // The full path is kept for reading the bytes, while only the bare name goes
                     // into the record.
                     string Path = xtraOpenFileDialog1.FileName;
                     // The file bytes are read and inserted before the designer opens, and changes
                     // made in the designer here replace the stored copy once it closes.
                     try
                     {
                         data.StiReportFileStream = File.ReadAllBytes(Path);
                     }
                     catch (Exception ex)
                     {
                         XtraMessageBox.Show(this, ex.Message);
                         return;
                     }
                     if (m_StiUserReportDA.Insert(data) == true)
                     {
                        try
                        {
                           Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                           Stimulsoft.Report.StiReport stireport = new Stimulsoft.Report.StiReport();
                           // The designer opens on the disk file as it is, without registering the
                           // dataset or setting the assembly list the other paths use. Afterwards
                           // the record just inserted is fetched by key and name, and its bytes
                           // are replaced with SaveToByteArray.
                           stireport.Load(xtraOpenFileDialog1.FileName);
                           stireport.Design(true, this);
                           var importedData = m_StiUserReportDA.GetByReportName(reportKey, data.ReportName);
                           importedData.StiReportFileStream = stireport.SaveToByteArray();
                           int importBusy;
                           m_StiUserReportDA.Update(importedData, out importBusy);

                           gridView1.ShowLoadingPanel();
                           // The grid and lookup are rebuilt in the same steps as after a new
                           // design.
                           RefreshGrid();


                           lookUpEdit_ActiveReport.Properties.DataSource = null;

                           DataSet ds_stiUserReport = new DataSet();
                           ds_stiUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                           DataRow newRow_stiUserReport = ds_stiUserReport.Tables["stiUserReportDT"].NewRow();

                           newRow_stiUserReport["ReportKey"] = reportKey;
                           newRow_stiUserReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                           ds_stiUserReport.Tables["stiUserReportDT"].Rows.InsertAt(newRow_stiUserReport, 0);

                           lookUpEdit_ActiveReport.Properties.DataSource = ds_stiUserReport.Tables["stiUserReportDT"];
                           lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                           lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";




                           string ff = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");




                           if (ff != "")
                           {
                              lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ff);
                           }
                           else
                           {
                              lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds_stiUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                           }
                        }

                        catch (Exception ex)
                        {
                           XtraMessageBox.Show(ex.Message);
                        }
                     }
                  }
                  break;
               }
            #endregion
            #region  Select default StiReport File
            case 4:
               {
                  // Example: for reportKey "R12" the template ReportNULL\R12.mrt is copied over
                  // Report\R12.mrt. The copy is then loaded and saved under the name the user
                  // chooses.
                  string SelectReportFile_ByReportKey_Path = Application.StartupPath + "\\" + "ReportNULL" + "\\" + reportKey + ".mrt";
                  string NewReportFile_ByReportKey_Path = Application.StartupPath + "\\" + "Report" + "\\" + reportKey + ".mrt";
                  string NewReport_Path = Application.StartupPath + "\\" + "Report";

                  if (File.Exists(SelectReportFile_ByReportKey_Path) == true)
                  {
                     try
                     {
                        // Only when this code creates the Report folder does it grant BuiltinUsers
                        // full control, inherited by subfolders and files. An existing folder
                        // keeps its permissions.
                        if (!Directory.Exists(NewReport_Path))
                        {
                           Directory.CreateDirectory(NewReport_Path);

                           SecurityIdentifier tSID = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                           DirectorySecurity tdirectorySecurity = Directory.GetAccessControl(NewReport_Path);
                           FileSystemAccessRule tAccessRule = new FileSystemAccessRule(tSID, FileSystemRights.FullControl,
                                                                               InheritanceFlags.ContainerInherit |
                                                                               InheritanceFlags.ObjectInherit,
                                                                               PropagationFlags.None, AccessControlType.Allow);
                           tdirectorySecurity.AddAccessRule(tAccessRule);
                           Directory.SetAccessControl(NewReport_Path, tdirectorySecurity);
                        }
                        // The last argument allows overwriting, so an earlier copy of the template
                        // in the Report folder is replaced.
                        System.IO.File.Copy(SelectReportFile_ByReportKey_Path, NewReportFile_ByReportKey_Path, true);

                        using (RequsetStiReportFileNameForm requsetReportFileNameForm = new RequsetStiReportFileNameForm(reportKey))
                        if (requsetReportFileNameForm.ShowDialog() == DialogResult.OK)
                        {
                           Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

                           Stimulsoft.Report.StiReport stireport = new Stimulsoft.Report.StiReport();
                           // The designer works on the copy, so the template in ReportNULL is
                           // never changed.
                           stireport.Load(NewReportFile_ByReportKey_Path);

                           stireport.ReferencedAssemblies = new string[]{"System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll",
                         "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll","EllaLin.dll"};



                           UserForooshGroupedByProductAgeGroupName_DataSet ds = new UserForooshGroupedByProductAgeGroupName_DataSet();
                           ds.DataSetName = "جدول اطلاعات" + " " + "گروه بندی شده " + " " + "بر اساس گروه سنی کالا";
                           stireport.RegData(ds);

                           stireport.Dictionary.Synchronize();

                           stireport.Design(true, this);


                           if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                               DialogResult.Yes)
                           {
                              // The working copy is deleted before the save. The design is then
                              // written under the chosen name, read as bytes and deleted like the
                              // other temporary files.
                              File.Delete(NewReportFile_ByReportKey_Path);
                              StiUserReportDATA data = new StiUserReportDATA();
                              data.ReportKey = reportKey;
                              data.ReportName = requsetReportFileNameForm.myReportFileName;
                              data.UserId = HomePageForm.CurrentUser_Data.UserId;
                              string yr1 = m_CommonDA.MiladiToShamsi(DateTime.Now);
                              data.CreateDate = m_CommonDA.ShamsiToMiladi(yr1);
                              data.CreateTime = m_CommonDA.CurrentTimeLong();
                              data.Description = this.Text;
                              // No CreateDirectory is needed for the Report folder itself, because
                              // the template copy was just written into it.
                              string tempPath = Application.StartupPath + "\\" + "Report" + "\\" + requsetReportFileNameForm.myReportFileName;
                              stireport.Save(tempPath);
                              data.StiReportFileStream = File.ReadAllBytes(tempPath);
                              File.Delete((tempPath));

                              if (m_StiUserReportDA.Insert(data) == true)
                              {
                                 gridView1.ShowLoadingPanel();
                                 RefreshGrid();


                                 lookUpEdit_ActiveReport.Properties.DataSource = null;

                                 DataSet ds_stiUserReport = new DataSet();
                                 ds_stiUserReport = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                 DataRow newRow_stiUserReport = ds_stiUserReport.Tables["stiUserReportDT"].NewRow();

                                 newRow_stiUserReport["ReportKey"] = reportKey;
                                 newRow_stiUserReport["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                 ds_stiUserReport.Tables["stiUserReportDT"].Rows.InsertAt(newRow_stiUserReport, 0);

                                 lookUpEdit_ActiveReport.Properties.DataSource = ds_stiUserReport.Tables["stiUserReportDT"];
                                 lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                 lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";




                                 string ff = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");




                                 if (ff != "")
                                 {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ff);
                                 }
                                 else
                                 {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ds_stiUserReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                     // Shown when ReportNULL holds no <reportKey>.mrt. Nothing is copied or
                     // opened.
                     XtraMessageBox.Show(this, "کاربر گرامی :" + "\n\n" + "فایل پیش فرض در مسیر نرم افزار یافت نشد");
                  }

                  break;
               }
            #endregion
            #region PrintPreview
            case 5:
               {
                  // Previews the grid as it is shown now, with its current filters, sorting and
                  // visible columns.
                  gridView1.ShowRibbonPrintPreview();
                  break;
               }
            #endregion
            #region BackToDefault
            case 6:
               {
                  // Reset deletes both layout files, sets the flag that FormClosed checks and
                  // closes the form, so the next open of the form finds no saved files.
                  // File.Delete does not throw for a file that does not exist.
                  if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\n" + "آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                      DialogResult.Yes)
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
            #endregion
         }
      }

      /// <summary>
      /// Saves the grid layout and window bounds unless the reset button closed the form. Any error
      /// is only shown and does not stop the close.
      /// </summary>
      private void UserForoshGroupedByProductAgeGroup_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
      {
         if (_RestoreFormClick == true)
         {
            return;
         }

         try
         {
            gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            // RestoreBounds is used when the window is maximized or minimized, so the normal-size
            // rectangle is stored instead of the maximized one.
            System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
            // The values are written in the order X, Y, Height, Width, which matches the left,
            // top, height, width order ReadFromXML returns in the Load handler.
            CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
         }
         catch (Exception ex)
         {
            XtraMessageBox.Show(this, ex.Message);
         }
      }

      /// <summary>
      /// Each time the popup opens, the lookup columns are rebuilt from the current data source,
      /// and all but ReportName are hidden. The column names must exist in the bound table.
      /// </summary>
      private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
      {
         LookUpEdit edit = sender as LookUpEdit;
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

      private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
      {
         // Runs on every change of EditValue, including the ones made in code after each rebuild.
         // A null EditValue becomes an empty string through Convert.ToString, which the
         // constructor then treats as "nothing saved".
         m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
      }

      /// <summary>
      /// Disposes the component container when called with disposing true, and always hands off to
      /// the base form.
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
      /// Sets fonts and sizes on the inherited controls, makes the grid read-only with a footer and
      /// caption and no group panel, and wires the button, lookup, Load and FormClosed handlers.
      /// These wirings are the only link from the controls to the methods above. Each BeginInit and
      /// SuspendLayout at the start is matched by EndInit and ResumeLayout at the end.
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
         this.groupControl_UserReport.Size = new System.Drawing.Size(938, 360);
         this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
         // 
         // gridControl1
         // 
         this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.gridControl1.Size = new System.Drawing.Size(934, 313);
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
         this.panelControl_Bottom.Location = new System.Drawing.Point(0, 360);
         this.panelControl_Bottom.Size = new System.Drawing.Size(938, 81);
         // 
         // lookUpEdit_ActiveReport
         // 
         this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(476, 23);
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
         this.labelControl_ActiveReport.Location = new System.Drawing.Point(755, 27);
         // 
         // UserForoshGroupedByProductAgeGroup_stiUserReportForm
         // 
         this.Appearance.Options.UseFont = true;
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(938, 441);
         this.Name = "UserForoshGroupedByProductAgeGroup_stiUserReportForm";
         this.Text = "UserForoshGroupedByProductAgeGroup_stiUserReportForm";
         this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UserForoshGroupedByProductAgeGroup_stiUserReportForm_FormClosed);
         this.Load += new System.EventHandler(this.UserForoshGroupedByProductAgeGroup_stiUserReportForm_Load);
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
