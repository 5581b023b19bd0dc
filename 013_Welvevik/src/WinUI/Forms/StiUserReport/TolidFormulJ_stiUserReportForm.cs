/*
 * Lets the user keep several Stimulsoft report designs for one report key in a database table. The
 * designs are listed in a read-only grid and offered in a drop-down, and each machine records
 * which design is active. The constructor builds the data-access objects, starts an asynchronous
 * grid load and fills the drop-down. Each toolbar button of the group control is routed by its Tag
 * through one switch that creates, edits, deletes, imports or seeds a design, previews the grid or
 * resets the layout. Every change to the stored set ends by reloading the grid and rebuilding the
 * drop-down the same way. Grid layout and window bounds are saved per user when the form closes
 * and read back on load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using DevExpress.Utils.Serializing;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class TolidFormulJ_stiUserReportForm : Welvevik.WinUI.Forms.StiUserReport.MyBase_AdvancedStiUserReportForm
    {
        // از این متغیر برای انجام واکشی ها استفاده می گردد
        MODEL.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Reads and writes the stored design records; the lists shown on this form are always
        /// fetched for reportKey.
        /// </summary>
        MODEL.DA.StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Per-machine string settings; this form reads and writes only the key reportKey +
        /// "_RepDefaultName", under the trimmed, lowercased host name.
        /// </summary>
        MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set once in the constructor; it scopes every list, every new record and the template
        /// file name used by the standard-template button.
        /// </summary>
        string reportKey;
        /// <summary>
        /// Set by the reset button just before Close, so FormClosed skips saving and the layout
        /// files just deleted are not written again.
        /// </summary>
        bool _RestoreFormClick = false;

        /// <summary>
        /// Per-user grid layout file under SplashForm.mySaveLayoutPath; the user id is part of the
        /// name, so each user on the machine keeps a separate layout.
        /// </summary>
        string SavedGridViewLayoutFileName;
        /// <summary>
        /// Per-user window-bounds file, written by CreateToXML on close and read by ReadFromXML on
        /// load.
        /// </summary>
        string mListLayout;
        public TolidFormulJ_stiUserReportForm( string ReportKey)
        {
            // Both paths are built before InitializeComponent and need
            // HomePageForm.CurrentUser_Data to be set already.
            SavedGridViewLayoutFileName=SplashForm.mySaveLayoutPath+"\\TolidFormulJ_stiUserReportFormGridView"+HomePageForm.CurrentUser_Data.UserId+".xml";
            mListLayout=SplashForm.mySaveLayoutPath+"\\TolidFormulJ_stiUserReportFormLayout"+HomePageForm.CurrentUser_Data.UserId+".xml";
            InitializeComponent();
        
              // MODEL
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
              m_StiUserReportDA = new MODEL.DA.StiUserReportDA();

            m_MyPcDefaultDA = new MODEL.DA.MyPcDefaultDA();

      
            reportKey = ReportKey;

            
            // Text doubles as the grid caption in RefreshGrid and as the Description stored with
            // every new or imported record, so changing it changes saved data.
            this.Text = "طراحی گزارش توسط کاربر - فرمول تجزیه";
            
            //  نمایش لودینگ پنل بجای پیغام -رتبه چنجی
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void and returns at its first await, so the constructor goes on
            // while the grid load runs in the background.
            RefreshGrid();
            // This is a second, synchronous query separate from the grid's, so the drop-down is
            // filled even before the grid load finishes.
            DataSet ReportDS = new DataSet();
            ReportDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // When the query yields no table, the constructor stops here and the drop-down stays
            // without a data source.
            if (ReportDS.Tables["stiUserReportDT"] == null) return;
          
            // A placeholder row is put at index 0 with only ReportKey and ReportName set; it is
            // never written to the database, so it appears in the drop-down but not in the grid.
            DataRow dtrow = ReportDS.Tables["stiUserReportDT"].NewRow();
            dtrow["ReportKey"] = reportKey;
            dtrow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            ReportDS.Tables["stiUserReportDT"].Rows.InsertAt(dtrow,0);

            lookUpEdit_ActiveReport.Properties.DataSource = ReportDS.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // ValueMember is the name column, so EditValue holds a report name, not a key; the
            // name stored per machine is matched against it.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The machine name keys the setting, so the active design is remembered per computer,
            // not per user.
            string hostName = System.Net.Dns.GetHostName().Trim().ToLower();
            string repcationtitle = m_MyPcDefaultDA.GetStringByName(hostName,reportKey + "_RepDefaultName");
            // An empty setting falls back to row 0, the placeholder row. Assigning EditValue
            // raises EditValueChanged, which writes the chosen name back to the setting.
            if (repcationtitle != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(repcationtitle);
            }
            else { lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString()); }
       

        }

      
    

        //اگر کاربر فقط سطری را براساس فیلتر هایش جستجو کند این تابع را باید فراخوانی کنید
        async void RefreshGrid()
        {
            
            // The caption comes from Text, so Text must be set before the first refresh; the
            // constructor does so.
            gridView1.ViewCaption = this.Text;
            //برای نمایش فرم لودینگ

          
            DataSet gridData = await Task.Run(() =>
            {
                // GetData runs on a pool thread; the code after the await resumes on the UI
                // thread, which the grid calls below need.
                return GetData();

            }
      );
            //مخفی کردن پنل لودینگ
            gridView1.HideLoadingPanel();

            
            // The DataSource is replaced on every refresh, and the columns are regenerated from
            // the table. Their visibility and captions therefore have to be set again after
            // ForceInitialize.
            // A failed query has shown its message and left no table; the grid stays empty.
            if (gridData.Tables["stiUserReportDT"] == null) return;
            gridControl1.DataSource = gridData.Tables["stiUserReportDT"];
            gridControl1.ForceInitialize();


            // تنظیم متن ستونها
            gridView1.Columns["ReportKey"].Visible = false;
            // ReportKey and the stored file bytes are hidden and also kept out of the column
            // chooser and the filter, so users cannot bring them back.
            gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["StiReportFileStream"].Visible = false;
            gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;


            // These names must match the columns of the table that FindAllstiUserReport returns.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";
            

            // بکاپ و بازگردانی لی‌آوت

            try
            {

                // The saved layout is applied after the column setup above, so settings stored on
                // close are laid over these defaults; a missing file leaves the defaults as set.
                if (File.Exists(SavedGridViewLayoutFileName))
                {

                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                // An unreadable layout file only shows its message; the grid keeps the data and
                // the defaults already applied.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);

            }



        }




        /// <summary>
        /// Runs on a pool thread from RefreshGrid, so it touches only the data-access object and
        /// reportKey, never a control.
        /// </summary>
        DataSet GetData()
        {

            return m_StiUserReportDA.FindAllstiUserReport(reportKey);


        }

        /// <summary>
        /// Saved bounds are applied only when both height and width are positive; outputs that stay
        /// 0 leave the designer size. Negative left and top are clamped, e.g. a saved left of -8
        /// opens at 0.
        /// </summary>
        private void TolidFormulJ_stiUserReportForm_Load(object sender, EventArgs e)
        {
            int OUT_Left = 0;
            int OUT_Top = 0;
            int OUT_Height = 0;
            int OUT_Width = 0;
            ReadFromXML(mListLayout, out OUT_Left, out OUT_Top, out OUT_Height, out OUT_Width);

            if ((OUT_Height > 0) && (OUT_Width > 0))
            {
                this.Left = OUT_Left < 0 ? 0 : OUT_Left;
                this.Top = OUT_Top < 0 ? 0 : OUT_Top;
                this.Height = OUT_Height;
                this.Width = OUT_Width;
            }
            //------
            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Every toolbar button of the group control lands here, and its Tag, passed through
        /// Convert.ToInt32, picks the action. A null Tag converts to 0 and runs the create action;
        /// a Tag outside 0 to 6 does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
           
            int ii =Convert.ToInt32( e.Button.Properties.Tag);
            switch (ii)
            {
              
                // Create: nothing happens unless the name dialog returns OK; its myReportFileName
                // becomes both the stored ReportName and the temporary file name.
                case 0:
                    //ایجاد گزارش جدید

                    // ابتدا پیغام پرسیدن نام فایل گزارش را نمایش می دهیم


                    using (Welvevik.WinUI.Forms.RequsetStiReportFileNameForm frm = new Welvevik.WinUI.Forms.RequsetStiReportFileNameForm(reportKey))
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                       
                        //create new report
                        StiDesigner.DontAskSaveReport = true;
                        // DontAskSaveReport keeps the designer from prompting on close; the design
                        // is captured afterwards by saving the report object once Design returns.
                        Stimulsoft.Report.StiReport stiReport1 = new Stimulsoft.Report.StiReport();
                        // This list lets compiled report scripts reference these libraries; it is
                        // set on every path that opens the designer with the formula dataset
                        // registered.
                        stiReport1.ReferencedAssemblies = new String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll","EllaLin.dll" };
                        // The typed dataset supplies only the schema, and the report sees it under
                        // this DataSetName.
                        stiDataSet.TolidFormulJ_DataSet pfDS = new Welvevik.WinUI.Forms.stiDataSet.TolidFormulJ_DataSet();
                        pfDS.DataSetName = "جداول فرمول تجزیه";
                        // Without "ProductFanniCode" in SplashForm._Kit, that column is removed
                        // from both formula tables before registration, so the designer never
                        // lists it.
                        if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                        {
                            pfDS.Tables["اطلاعات فرمول"].Columns.Remove("ProductFanniCode");
                            pfDS.Tables["اطلاعات اقلام فرمول"].Columns.Remove("ProductFanniCode");
                        }
                        stiReport1.RegData(pfDS);
                        // Compile and Render run on the empty report, then Synchronize builds the
                        // data dictionary from the registered dataset; Design(true, this) opens
                        // the designer modally over this form.
                        stiReport1.Compile();
                        stiReport1.Render();
                        stiReport1.Dictionary.Synchronize();
                        stiReport1.Design(true, this);

                        //save in server

                        MODEL.DATA.StiUserReportDATA stiUserRepDATA = new MODEL.DATA.StiUserReportDATA();
                        stiUserRepDATA.ReportKey = reportKey;
                        stiUserRepDATA.ReportName =frm.myReportFileName;
                        stiUserRepDATA.UserId = HomePageForm.CurrentUser_Data.UserId;

                        // CreateDate is the current time converted to a Shamsi string and back
                        // through CommonDA; CreateTime comes from CurrentTimeLong.
                        string mm;
                        mm = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        stiUserRepDATA.CreateDate = m_CommonDA.ShamsiToMiladi(mm);

                        stiUserRepDATA.CreateTime = m_CommonDA.CurrentTimeLong();

                        stiUserRepDATA.Description = this.Text;

                        //create byte array

                        try
                        {

                            // The report is saved to a temporary file under Report so its bytes
                            // can be read into the record. The file is then removed. A missing
                            // Report folder is created first; a failed Save ends in the catch below as
                            // a message.
                            string saveReportDir = Application.StartupPath + "\\Report\\" + frm.myReportFileName ;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(saveReportDir));
                            stiReport1.Save(saveReportDir);
                            stiUserRepDATA.StiReportFileStream = File.ReadAllBytes(saveReportDir);
                            File.Delete(saveReportDir);



                            // When Insert returns false, nothing is refreshed and the grid and
                            // drop-down keep their previous contents.
                            if (m_StiUserReportDA.Insert(stiUserRepDATA))
                            {
                                //  نمایش لودینگ پنل بجای پیغام -رتبه چنجی
                                gridView1.ShowLoadingPanel();
                                // RefreshGrid again returns at its await; meanwhile the drop-down
                                // below is rebuilt from its own query.
                                RefreshGrid();
                                // The drop-down is detached and then rebuilt from a fresh query
                                // with the placeholder row at index 0, as in the constructor, so
                                // the new design appears in it.
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet ReportDS = new DataSet();
                                ReportDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow dtrow = ReportDS.Tables["stiUserReportDT"].NewRow();
                                dtrow["ReportKey"] = reportKey;
                                dtrow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                ReportDS.Tables["stiUserReportDT"].Rows.InsertAt(dtrow, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = ReportDS.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string hostName = System.Net.Dns.GetHostName().Trim().ToLower();

                                string repcationtitle = m_MyPcDefaultDA.GetStringByName(hostName, reportKey + "_RepDefaultName");
                                if (repcationtitle != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(repcationtitle);
                                }
                                else { lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString()); }

                               


                            }

                        }
                        catch (Exception x)
                        {
                            // A failure while saving, reading or inserting only shows its message,
                            // and the report built in stiReport1 is dropped.
                            DevExpress.XtraEditors.XtraMessageBox.Show(x.Message);
                        }

                    }
                    break;
                // Edit: the focused row must be a real data row. The two sentinel handles and
                // group rows are rejected, so nothing happens without a selection.
                case 1:
                    //ویرایش گزارش
                    int rowHandle = gridView1.FocusedRowHandle;
                   
                    if ((rowHandle != System.Int32.MinValue) && (rowHandle != -2147483646) && (gridView1.IsDataRow(rowHandle)))
                    {

                        string myreportkey;
                        string myreportname;


                        // Key and name are read as the display text of the focused row and used to
                        // fetch the full record, bytes included, fresh from the database.
                        myreportkey = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));

                        myreportname = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        MODEL.DATA.StiUserReportDATA stiUserRepDATA = m_StiUserReportDA.GetByReportName(myreportkey, myreportname);
                        // A null record means the row is gone from the table. The user is told,
                        // the grid is reloaded, and return leaves the whole handler.
                        if (stiUserRepDATA==null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            //  نمایش لودینگ پنل بجای پیغام -رتبه چنجی
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        StiDesigner.DontAskSaveReport = true;
                       
                        Stimulsoft.Report.StiReport stiReport2 = new Stimulsoft.Report.StiReport();
                        
                        try
                        {

                            // ReferencedAssemblies is set after Load, so it replaces any list
                            // stored in the file.
                            stiReport2.Load(stiUserRepDATA.StiReportFileStream);
                            stiReport2.ReferencedAssemblies = new String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                            stiDataSet.TolidFormulJ_DataSet pfDS = new Welvevik.WinUI.Forms.stiDataSet.TolidFormulJ_DataSet();
                            pfDS.DataSetName = "جداول فرمول تجزیه";
                            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                            {
                                pfDS.Tables["اطلاعات فرمول"].Columns.Remove("ProductFanniCode");
                                pfDS.Tables["اطلاعات اقلام فرمول"].Columns.Remove("ProductFanniCode");
                            }
                          stiReport2.RegData(pfDS);


                            // Synchronize updates the report's dictionary from the dataset
                            // registered just before it.
                            stiReport2.Dictionary.Synchronize();
                         

                            stiReport2.Design(true, this);
                            // The designer does not ask to save, so this dialog decides; No leaves
                            // the stored bytes unchanged and skips the refresh.
                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", @" ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {

                                //save in db
                            
                                try
                                {

                                    // The temporary file takes the report's name. It is created
                                    // under Report, read back into the record and deleted.
                                    string saveReportDir = Application.StartupPath + "\\Report\\" + myreportname;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(saveReportDir));
                                    stiReport2.Save(saveReportDir);

                                    stiUserRepDATA.StiReportFileStream = File.ReadAllBytes(saveReportDir);
                                    File.Delete(saveReportDir);//گاهی به علت اشتغال دستی فایل توسط نرم افزار گزارشساز بسته گاهی پس از بسته شدن فرم باید فایل را دستی پاک کرد

                                    int mynumber;

                                    // Update reports through mynumber; a nonzero value shows the
                                    // message that another user changed the file, and no retry is
                                    // made.
                                    m_StiUserReportDA.Update(stiUserRepDATA, out mynumber);
                                    if (mynumber != 0)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                    }
                                }
                                catch (Exception x)
                                {
                                    // A save failure shows only its message; the grid is still
                                    // reloaded below.
                                    DevExpress.XtraEditors.XtraMessageBox.Show(x.Message);
                                }
                               
                                //  نمایش لودینگ پنل بجای پیغام -رتبه چنجی
                                gridView1.ShowLoadingPanel();
                                // After a Yes answer the grid reloads whether or not the save
                                // succeeded.
                                RefreshGrid();

                            }
                        }
                        catch (Exception x)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(x.Message);
                        }
                    }
                    break;
                // Delete: existence is checked before the confirmation and again after it, because
                // another user can remove the record while the dialog is open.
                case 2:
                    //حذف گزارش
                    int rowHandle3 = gridView1.FocusedRowHandle;
                    if ((rowHandle3 != System.Int32.MinValue) && (rowHandle3 != -2147483646) && (gridView1.IsDataRow(rowHandle3)))
                    {

                        string myreportkey3;
                        string myreportname3;

                        myreportkey3 = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));

                        myreportname3 = Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                        if (m_StiUserReportDA.GetByReportName(myreportkey3, myreportname3) == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            //  نمایش لودینگ پنل بجای پیغام -رتبه چنجی
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", @" ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {

                            //delete row from db table

                            if (m_StiUserReportDA.GetByReportName(myreportkey3, myreportname3)==null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                //  نمایش لودینگ پنل بجای پیغام -رتبه چنجی
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            // After Delete the grid and the drop-down are rebuilt from fresh
                            // queries.
                            m_StiUserReportDA.Delete(myreportkey3, myreportname3);

                            //  نمایش لودینگ پنل بجای پیغام -رتبه چنجی
                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            lookUpEdit_ActiveReport.Properties.DataSource = null;
                            DataSet ReportDS = new DataSet();
                            ReportDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                            DataRow dtrow = ReportDS.Tables["stiUserReportDT"].NewRow();
                            dtrow["ReportKey"] = reportKey;
                            dtrow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                            ReportDS.Tables["stiUserReportDT"].Rows.InsertAt(dtrow, 0);
                            lookUpEdit_ActiveReport.Properties.DataSource = ReportDS.Tables["stiUserReportDT"];
                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                            string hostName = System.Net.Dns.GetHostName().Trim().ToLower();

                            string repcationtitle = m_MyPcDefaultDA.GetStringByName(hostName, reportKey + "_RepDefaultName");
                            // If the stored per-machine name is the report just deleted, the
                            // selection falls back to row 0, the placeholder. EditValueChanged
                            // then stores the placeholder's name as the new setting.
                            if (repcationtitle != "" && SafeFarsiStr(repcationtitle) != SafeFarsiStr(myreportname3))
                            {
                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(repcationtitle);
                            }
                            else { lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString()); }


                        }
                    }
                    break;
                // Import: the Report folder is created if missing. A failure there shows its
                // message, but the dialog still opens with that folder as its initial directory.
                case 3:
                    //انتخاب و بارگذاری از فایل
                    string saveReportPath = Application.StartupPath + "\\Report";
                    if (!Directory.Exists(saveReportPath))
                    {
                        try
                        {
                            Directory.CreateDirectory(saveReportPath);
                        }
                        catch (Exception x)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, x.Message);
                        }

                    }


                    xtraOpenFileDialog1.InitialDirectory = saveReportPath;
                    // Only one .mrt file can be picked; CheckFileExists and ValidateNames make the
                    // dialog refuse nonexistent or invalid names.
                    xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                  
                    xtraOpenFileDialog1.Multiselect = false;


                    // Cancelling the dialog returns from the handler at once.
                    if (xtraOpenFileDialog1.ShowDialog(this) !=DialogResult.OK) { return; }

                    if (xtraOpenFileDialog1.SafeFileName == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "نام فایل دریافت نشد ");
                        return;
                    }

                    // Names longer than 50 characters cancel only the import; the form stays open.
                    if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "طول نام فایل گزارش از حد مجاز بیشتر است ");
                       
                        break;
                    }

           
                    MODEL.DATA.StiUserReportDATA stiUserRepDATA1 = new MODEL.DATA.StiUserReportDATA();
                    stiUserRepDATA1.ReportKey = reportKey;
                    // SafeFileName keeps the extension, so picking Formula.mrt stores the name
                    // Formula.mrt.
                    stiUserRepDATA1.ReportName = xtraOpenFileDialog1.SafeFileName;
                    stiUserRepDATA1.UserId = HomePageForm.CurrentUser_Data.UserId;

                    string mm1;
                    mm1 = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    stiUserRepDATA1.CreateDate = m_CommonDA.ShamsiToMiladi(mm1);

                    stiUserRepDATA1.CreateTime = m_CommonDA.CurrentTimeLong();


                    stiUserRepDATA1.Description = this.Text;

                    //create byte array
                    string fileName = xtraOpenFileDialog1.FileName;
                    try
                    {
                        // The raw file bytes are stored as they are; a read failure returns before
                        // anything is inserted.
                        stiUserRepDATA1.StiReportFileStream = File.ReadAllBytes(fileName);
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                        return;
                    }


                    // The designer opens only after a successful Insert. Here no dataset is
                    // registered, and ReferencedAssemblies stays as loaded from the file.
                    if (m_StiUserReportDA.Insert(stiUserRepDATA1))
                    {
                        //  بدون تاخیر گزارش باز شود بهتر است 
                        try
                        {

                            StiDesigner.DontAskSaveReport = true;
                            
                            Stimulsoft.Report.StiReport stiReport3 = new Stimulsoft.Report.StiReport();

                            // The designer opens the file from disk, not the stored bytes; edits
                            // made here are written back to the database once it closes.
                            stiReport3.Load(xtraOpenFileDialog1.FileName);
                           

                            stiReport3.Design(true, this);
                            // The record is looked up again by reportKey and file name, and its
                            // bytes are replaced by the designer's current state through
                            // SaveToByteArray.
                            var importedData = m_StiUserReportDA.GetByReportName(reportKey, stiUserRepDATA1.ReportName);
                            importedData.StiReportFileStream = stiReport3.SaveToByteArray();
                            int importBusy;
                            m_StiUserReportDA.Update(importedData, out importBusy);


                            //  نمایش لودینگ پنل بجای پیغام -رتبه چنجی
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                lookUpEdit_ActiveReport.Properties.DataSource = null;
                                DataSet ReportDS = new DataSet();
                                ReportDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                DataRow dtrow = ReportDS.Tables["stiUserReportDT"].NewRow();
                                dtrow["ReportKey"] = reportKey;
                                dtrow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                ReportDS.Tables["stiUserReportDT"].Rows.InsertAt(dtrow, 0);
                                lookUpEdit_ActiveReport.Properties.DataSource = ReportDS.Tables["stiUserReportDT"];
                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                string hostName = System.Net.Dns.GetHostName().Trim().ToLower();

                                string repcationtitle = m_MyPcDefaultDA.GetStringByName(hostName, reportKey + "_RepDefaultName");
                                if (repcationtitle != "")
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(repcationtitle);
                                }
                                else { lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString()); }
                             



                            }
                        catch (Exception x)
                        {
                            // A failure in the designer or the update shows its message; the
                            // record inserted above then keeps the original file bytes.
                            DevExpress.XtraEditors.XtraMessageBox.Show(x.Message);
                        }
                      


                    }

                    break;
                // Standard template: ReportNULL holds one template per report key, named
                // reportKey.mrt. It is copied into Report, overwriting any earlier copy, and the
                // designer loads that copy.
                case 4:
                    //انتخاب و بارگذاری فایل استاندارد
                        string mySaveStiReportPath = Application.StartupPath + "\\ReportNULL\\"+reportKey+".mrt";
                        string mySrtiReportPath = Application.StartupPath + "\\Report\\"+ reportKey + ".mrt";
                       string mySaveStiReportPath_End = Application.StartupPath + "\\Report";

                    if (File.Exists(mySaveStiReportPath))
                    {
                        try
                        {
                           
                            // Only when the Report folder is created here does it get a rule
                            // giving the built-in Users group full control, inherited by
                            // subfolders and files, so any local account can write and delete
                            // files there.
                            if (!Directory.Exists(mySaveStiReportPath_End))
                            {
                                Directory.CreateDirectory(mySaveStiReportPath_End);
                                System.Security.Principal.SecurityIdentifier UsersSID = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                System.Security.AccessControl.DirectorySecurity Myds = System.IO.Directory.GetAccessControl(mySaveStiReportPath_End);
                                System.Security.AccessControl.FileSystemAccessRule Myac = new System.Security.AccessControl.FileSystemAccessRule(UsersSID, System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.InheritanceFlags.ContainerInherit | System.Security.AccessControl.InheritanceFlags.ObjectInherit, System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
                                Myds.AddAccessRule(Myac);
                                System.IO.Directory.SetAccessControl(mySaveStiReportPath_End, Myds);
                            }

                            System.IO.File.Copy(mySaveStiReportPath, mySrtiReportPath, true);

                          

                            // The name dialog is shown after the copy; cancelling it leaves the
                            // copy in Report and does nothing else.
                            using (Welvevik.WinUI.Forms.RequsetStiReportFileNameForm frm2 = new Welvevik.WinUI.Forms.RequsetStiReportFileNameForm(reportKey))

                            if (frm2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport = true;

                                Stimulsoft.Report.StiReport stiReport4 = new Stimulsoft.Report.StiReport();
                                stiReport4.Load(mySrtiReportPath);

                                stiReport4.ReferencedAssemblies = new String[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };
                                stiDataSet.TolidFormulJ_DataSet pfDS = new Welvevik.WinUI.Forms.stiDataSet.TolidFormulJ_DataSet();
                                pfDS.DataSetName = "جداول فرمول تجزیه";
                                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                                {
                                    pfDS.Tables["اطلاعات فرمول"].Columns.Remove("ProductFanniCode");
                                    pfDS.Tables["اطلاعات اقلام فرمول"].Columns.Remove("ProductFanniCode");
                                }
                                stiReport4.RegData(pfDS);
                            
                                stiReport4.Dictionary.Synchronize();
                                stiReport4.Design(true, this);
                                // On Yes the template copy is deleted first; then the design is
                                // saved under the chosen name, read into the record, and that file
                                // is deleted too.
                                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", @" ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    //save in server
                                   
                                    System.IO.File.Delete(mySrtiReportPath); //گاهی به علت اشتغال دستی فایل توسط نرم افزار گزارشساز پس از بسته شدن فرم باید فایل را دستی پاک کرد


                                    MODEL.DATA.StiUserReportDATA stiUserRepDATA = new MODEL.DATA.StiUserReportDATA();
                                    stiUserRepDATA.ReportKey = reportKey;
                                    stiUserRepDATA.ReportName = frm2.myReportFileName;
                                    stiUserRepDATA.UserId = HomePageForm.CurrentUser_Data.UserId;

                                    string mm;
                                    mm = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    stiUserRepDATA.CreateDate = m_CommonDA.ShamsiToMiladi(mm);

                                    stiUserRepDATA.CreateTime = m_CommonDA.CurrentTimeLong();

                                    stiUserRepDATA.Description = this.Text;

                                    //convert to byte array

                                    string saveReportDir = Application.StartupPath + "\\Report\\" + frm2.myReportFileName;
                                    // This save has no try of its own; a failure falls to the
                                    // outer catch and shows its message.
                                    stiReport4.Save(saveReportDir);
                                    stiUserRepDATA.StiReportFileStream = File.ReadAllBytes(saveReportDir);
                                    File.Delete(saveReportDir);

                                    // As in the create path, only a successful Insert rebuilds the
                                    // grid and the drop-down.
                                    if (m_StiUserReportDA.Insert(stiUserRepDATA))
                                    {
                                        //  نمایش لودینگ پنل بجای پیغام -رتبه چنجی
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();
                                        lookUpEdit_ActiveReport.Properties.DataSource = null;
                                        DataSet ReportDS = new DataSet();
                                        ReportDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
                                        DataRow dtrow = ReportDS.Tables["stiUserReportDT"].NewRow();
                                        dtrow["ReportKey"] = reportKey;
                                        dtrow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                        ReportDS.Tables["stiUserReportDT"].Rows.InsertAt(dtrow, 0);
                                        lookUpEdit_ActiveReport.Properties.DataSource = ReportDS.Tables["stiUserReportDT"];
                                        lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                        lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

                                        string hostName = System.Net.Dns.GetHostName().Trim().ToLower();

                                        string repcationtitle = m_MyPcDefaultDA.GetStringByName(hostName, reportKey + "_RepDefaultName");
                                        if (repcationtitle != "")
                                        {
                                            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(repcationtitle);
                                        }
                                        else { lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(ReportDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString()); }

                                    }
                                
                                }
                            }
                           
                        }
                        catch (Exception x)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(x.Message);
                        } 
                    }
                    else {
                        // Without a template for this report key, only this message is shown.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n" + "\n" + "فایل پیش فرض در مسیر نرم افزار یافت نشد");
                    }

                    break;
                case 5:
                   

                        // Opens a print preview of the grid as it is displayed, with its current
                        // filters, grouping and column layout.
                        gridView1.ShowRibbonPrintPreview();
                        break;
                case 6:
                    // Reset: both per-user files are deleted and the flag is set before Close, so
                    // FormClosed does not write them again and the next opening uses defaults.
                    // File.Delete does not throw for a missing file.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : " + "\n" + "\n" + "با برگشت به پیش فرض ، تنظیمات" + " مربوط به فرم ، به حالت اول باز می" + "گردد . " + "\n" + "\n" + "آیا از برگشت به پیش فرض" + " مطمئن هستید ؟", @"", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // عملیات برگرداندن منبع فایل پاک شود

                            System.IO.File.Delete(SavedGridViewLayoutFileName);
                            System.IO.File.Delete(mListLayout); 
                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception x)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(x.Message);
                        }
                    }

                    break;



            }


        }

        private void TolidFormulJ_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After a reset the save is skipped, so the deleted files stay deleted.
            if (_RestoreFormClick)
            {
                return;
            }
           
            try
            {
                // The grid layout is saved first; because both saves share one try, a failure here
                // skips the bounds file as well.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);

                // When the form is maximized or minimized, RestoreBounds gives the normal-state
                // rectangle, so the next Load restores a usable size instead of the maximized one.
                System.Drawing.Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception x)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, x.Message);
            }
       
        }

        /// <summary>
        /// Columns are regenerated from the data source on every popup, so they are hidden again
        /// each time and only ReportName shows, with its caption.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lkp = sender as DevExpress.XtraEditors.LookUpEdit;

            if (lkp != null)
            {
                lkp.Properties.PopulateColumns();

                lkp.Properties.Columns["ReportKey"].Visible = false;

                lkp.Properties.Columns["StiReportFileStream"].Visible = false;
                lkp.Properties.Columns["CreateDate"].Visible = false;
              

                lkp.Properties.Columns["CreateTime"].Visible = false;

                lkp.Properties.Columns["Description"].Visible = false;
               
              
                lkp.Properties.Columns["UserName"].Visible = false;
              

                lkp.Properties.Columns["ReportName"].Caption = "نام گزارش";
               
            }




        }

        /// <summary>
        /// Every change of selection, including the ones made in code by the constructor and after
        /// create, delete or import, stores the selected name for this machine. A null EditValue
        /// converts to an empty string, and the next rebuild then falls back to row 0.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            string hostName = System.Net.Dns.GetHostName().Trim().ToLower();
            m_MyPcDefaultDA.UpdateString(hostName,reportKey + "_RepDefaultName",SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
    }


}
