/*
 * Lets a user keep Stimulsoft report designs in the database under one report key. A grid lists
 * the saved designs, a lookup picks the design this machine uses, and buttons in the group control
 * create, edit, import, delete or preview designs. Each design is stored as bytes. The designer
 * edits a report object, which is saved to a temporary .mrt file in the Report folder, read back
 * as bytes and then inserted or updated. After each change the grid reloads on a background task,
 * while the lookup is rebuilt at once from a second query. Grid layout and window bounds are kept
 * in per-user XML files between sessions.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Design list for customer reports. The create and edit paths register the customer data set
    /// with the report before designing, and every database row this form reads or writes carries
    /// the report key given to the constructor.
    /// </summary>
    public class Customer_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Used here only for the date and time values stamped on new design rows.
        /// </summary>
        CommonDA m_CommonDA;
        /// <summary>
        /// Database access for the design rows: list by key, fetch by key and name, insert, update
        /// and delete.
        /// </summary>
        Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Per-machine settings store. This form uses it for one string, the name of the selected
        /// design, keyed by host name and report key.
        /// </summary>
        Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Filters every query and is written into every new row, so this form only ever sees
        /// designs saved under the same key.
        /// </summary>
        string reportKey;
        /// <summary>
        /// Set only by the reset button, so that FormClosed does not write the layout files again
        /// right after they were deleted.
        /// </summary>
        bool _RestoreFormClick = false;
        /// <summary>
        /// Field initializers run before the constructor body, so the layout path and current user
        /// must already be set when the form is created; for user 7 this yields
        /// ...\Customer_stiUserReportFormGridView7.xml.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\Customer_stiUserReportFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Second per-user file, holding the window position and size that are read at Load and
        /// written at FormClosed.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\Customer_stiUserReportFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// ReportKey selects which stored designs are listed and which template file the
        /// new-from-default button looks for.
        /// </summary>
        public Customer_stiUserReportForm(string ReportKey)
        {

            // Must run first: it wires the Load, FormClosed, popup and value-change handlers that
            // the following steps depend on.
            InitializeComponent();
            this.m_CommonDA = new CommonDA();
            this.m_StiUserReportDA = new StiUserReportDA();
            this.m_MyPcDefaultDA = new MyPcDefaultDA();
            this.reportKey = ReportKey;

            this.Text = "طراحی گزارش توسط کاربر - گزارش طرف حساب";
            // RefreshGrid is async void, so this call returns at its first await; the grid fills
            // later, while the lookup below is filled right away from its own query.
            gridView1.ShowLoadingPanel();
            this.RefreshGrid();

            DataSet myData = new DataSet();
            // Second, synchronous read of the same rows, so that the lookup gets its own table,
            // separate from the one bound to the grid.
            myData = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // If the read left no table, the lookup stays without a data source and no selection
            // is restored.
            if (myData.Tables["stiUserReportDT"] == null) return;

            // A placeholder row that is never saved is put at index 0; only ReportKey and
            // ReportName are set, so its other columns stay empty.
            DataRow myrow = myData.Tables["stiUserReportDT"].NewRow();
            myrow["ReportKey"] = this.reportKey;
            myrow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            myData.Tables["stiUserReportDT"].Rows.InsertAt(myrow, 0);


            // The lookup's value member is ReportName, so its EditValue is the bare name string
            // and matches what the settings store holds.
            lookUpEdit_ActiveReport.Properties.DataSource = myData.Tables["stiUserReportDT"];

            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The host name is trimmed and lowercased so that the settings key is the same
            // whatever case the machine name is reported in.
            string myRepDefaultName = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");

            // An empty stored name means nothing has been chosen on this machine yet.
            if (myRepDefaultName != "")
            {
                // If this assignment raises EditValueChanged, its handler writes the same name
                // back to the settings store.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myRepDefaultName);
            }
            else
            {
                // Falls back to row 0, which is always the placeholder inserted above, so a
                // machine with no saved choice starts on the placeholder entry.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myData.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }

        }
        /// <summary>
        /// Shared reload used by the constructor and by every button that changes rows; callers
        /// show the loading panel before calling, and the panel is hidden here after the background
        /// read.
        /// </summary>
        async void RefreshGrid()
        {

            // The grid caption follows the form text that the constructor set, so it also appears
            // in the print preview.
            this.gridView1.ViewCaption = this.Text;

            // Only the database read runs on the thread pool; the code after the await runs again
            // on the UI thread and touches the controls there.
            DataSet myData = await System.Threading.Tasks.Task.Run(() =>
            {
                return this.GetData();
            });
            gridView1.HideLoadingPanel();


            // A failed read has already shown its message and leaves no table.
            if (myData.Tables["stiUserReportDT"] == null)
                return;
            // Binding a new table each time replaces whatever the grid showed before, rather than
            // merging rows into it.
            this.gridControl1.DataSource = myData.Tables["stiUserReportDT"];

            // ForceInitialize makes the grid create its columns now, so the Columns lookups below
            // find the fields of the new table.
            this.gridControl1.ForceInitialize();
            // The key is the same in every row and the file column holds raw bytes, so both are
            // hidden and locked out of the column chooser and the filter.
            this.gridView1.Columns["ReportKey"].Visible = false;
            this.gridView1.Columns["ReportKey"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["ReportKey"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["StiReportFileStream"].Visible = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["StiReportFileStream"].OptionsFilter.AllowFilter = false;

            // Captions are set in code on every reload, because a new data source brings new
            // columns.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";

            try
            {
                // Restoring the saved layout after the column setup lets the user's saved order
                // and widths apply to the freshly built columns; without a file, the settings
                // above stay.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    this.gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }
        /// <summary>
        /// Runs on a worker thread from RefreshGrid, so it calls only the data layer and never a
        /// control.
        /// </summary>
        DataSet GetData()
        {

            return this.m_StiUserReportDA.FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// Restores the window bounds that FormClosed saved, before the form is first shown.
        /// </summary>
        private void Customer_stiUserReportForm_Load(object sender, EventArgs e)
        {

            int Left = 0;
            int Top = 0;
            int Height = 0;
            int Width = 0;

            // ReadFromXML comes from the base form; a missing or unreadable file is expected to
            // leave the four values at zero, which the check below ignores.
            this.ReadFromXML(mListLayout, out Left, out Top, out Height, out Width);
            // Only a size above zero in both directions counts as saved; otherwise the designer
            // size of 898 by 450 stays.
            if ((Height > 0) && (Width > 0))
            {
                // Negative coordinates are clamped to 0, so a saved Left of -20 opens at 0 and the
                // window keeps its top-left corner on screen.
                this.Left = (Left < 0 ? 0 : Left);
                this.Top = (Top < 0 ? 0 : Top);
                this.Height = Height;
                this.Width = Width;
            }

            // The TopMost window flag is turned on only when the kit string contains that marker.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Every button of the group control lands here, and the integer in the button's Tag picks
        /// the action: 0 new blank design, 1 edit the focused design, 2 delete it, 3 import an .mrt
        /// file, 4 new design from the shipped template, 5 print preview of the grid, 6 reset the
        /// saved layout.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {

            // Convert.ToInt32 throws if a button has no Tag or a Tag that is not a number, so each
            // button needs a numeric Tag.
            int myTag = Convert.ToInt32(e.Button.Properties.Tag);
            switch (myTag)
            {
                case 0:
                    {
                        // The name form asks for the file name that becomes ReportName; Cancel
                        // ends the case and creates nothing.
                        using (RequsetStiReportFileNameForm myfrm = new RequsetStiReportFileNameForm(this.reportKey))
                        if (myfrm.ShowDialog() == DialogResult.OK)
                        {
                            // This static designer flag stays set for every later designer session
                            // in the process, not only this one.
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            Stimulsoft.Report.StiReport myStiReport = new Stimulsoft.Report.StiReport();
                            // The assembly list is what Compile uses to build the report's script.
                            myStiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                            stiDataSet.Customer_DataSet customer_DataSet = new stiDataSet.Customer_DataSet();
                            customer_DataSet.DataSetName = "جدول طرف حساب ها";

                            // The six columns are kept only when the kit string contains
                            // PakhsheSard; in every other kit they are removed before
                            // registration, so the designer's dictionary does not list them.
                            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
                            {
                                customer_DataSet.Tables["اطلاعات طرف حساب"].Columns.Remove("CustomerGroupName");
                                customer_DataSet.Tables["اطلاعات طرف حساب"].Columns.Remove("CustomerWorkTypeName");
                                customer_DataSet.Tables["اطلاعات طرف حساب"].Columns.Remove("CustomerWorkName");
                                customer_DataSet.Tables["اطلاعات طرف حساب"].Columns.Remove("PakhshCenterName");
                                customer_DataSet.Tables["اطلاعات طرف حساب"].Columns.Remove("PakhshZoneName");
                                customer_DataSet.Tables["اطلاعات طرف حساب"].Columns.Remove("MasirName");
                            }

                            // Registering before Synchronize lets the report's dictionary take its
                            // data sources and columns from the customer data set.
                            myStiReport.RegData(customer_DataSet);

                            myStiReport.Compile();
                            myStiReport.Render();
                            myStiReport.Dictionary.Synchronize();
                            // Design(true, ...) opens the designer modally, so the save steps
                            // below run only after it is closed.
                            myStiReport.Design(true, this);


                            StiUserReportDATA myStiUserReportDATA = new StiUserReportDATA();
                            myStiUserReportDATA.ReportKey = this.reportKey;
                            // The chosen name is used both as the stored ReportName and as the
                            // name of the temporary file.
                            myStiUserReportDATA.ReportName = myfrm.myReportFileName;
                            myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            // The current date goes through CommonDA's conversion to a Shamsi
                            // string and back before it is stored.
                            string myCurrentDateShamsi = this.m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                            myStiUserReportDATA.CreateDate = this.m_CommonDA.ShamsiToMiladi(myCurrentDateShamsi);
                            myStiUserReportDATA.CreateTime = this.m_CommonDA.CurrentTimeLong();
                            myStiUserReportDATA.Description = this.Text;


                            try
                            {
                                // The report object is written to disk and read back to get the
                                // bytes for the database row; the temporary file is deleted right
                                // after.
                                string tmpFileName = System.Windows.Forms.Application.StartupPath + "\\Report\\" + myfrm.myReportFileName;
                                // CreateDirectory does nothing when the folder exists, and it also
                                // creates folders named in the file name.
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tmpFileName));
                                myStiReport.Save(tmpFileName);
                                myStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tmpFileName);
                                File.Delete(tmpFileName);

                                // This path inserts whatever state the designer left without
                                // asking the user, unlike the edit and template paths; when Insert
                                // returns false, neither the grid nor the lookup is reloaded.
                                if (this.m_StiUserReportDA.Insert(myStiUserReportDATA))
                                {
                                    gridView1.ShowLoadingPanel();
                                    this.RefreshGrid();
                                    // The lookup is unbound before it is rebuilt, so it never
                                    // shows the old table while the new query runs.
                                    lookUpEdit_ActiveReport.Properties.DataSource = null;

                                    DataSet myData = new DataSet();
                                    // Same rebuild as in the constructor, including the
                                    // placeholder at index 0, but with no null-table check here.
                                    myData = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                    DataRow myrow = myData.Tables["stiUserReportDT"].NewRow();
                                    myrow["ReportKey"] = this.reportKey;
                                    myrow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    myData.Tables["stiUserReportDT"].Rows.InsertAt(myrow, 0);


                                    lookUpEdit_ActiveReport.Properties.DataSource = myData.Tables["stiUserReportDT"];

                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";


                                    // The machine's stored choice is applied again, so inserting a
                                    // new design does not change which design this machine has
                                    // selected.
                                    string myRepDefaultName = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                    if (myRepDefaultName != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myRepDefaultName);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myData.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);

                            }
                        }
                    }
                    break;

                case 1:
                    {
                        // Only a real data row may be edited; the row handle must differ from both
                        // sentinel values tested here, and group rows are rejected by IsDataRow.
                        int myRowHandel = gridView1.FocusedRowHandle;
                        if ((myRowHandel != System.Int32.MinValue) && (myRowHandel != -2147483646) && gridView1.IsDataRow(myRowHandel))
                        {
                            // Key and name are read as display text from the focused row, and the
                            // pair is what identifies a design in the data layer.
                            string FRepKey = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string FReportName = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));
                            // Fetched again from the database rather than taken from the grid, so
                            // a row that another user has removed is found before the designer
                            // opens.
                            StiUserReportDATA myStiUserReportDATA = this.m_StiUserReportDA.GetByReportName(FRepKey, FReportName);
                            if (myStiUserReportDATA == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                this.RefreshGrid();
                                return;
                            }
                            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                            Stimulsoft.Report.StiReport myStiReport = new Stimulsoft.Report.StiReport();
                            try
                            {
                                // The references are set after Load, so they replace whatever list
                                // the stored design carried.
                                myStiReport.Load(myStiUserReportDATA.StiReportFileStream);
                                myStiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                stiDataSet.Customer_DataSet customer_DataSet = new stiDataSet.Customer_DataSet();
                                customer_DataSet.DataSetName = "جدول طرف حساب ها";

                                // Same kit rule as for new designs: outside PakhsheSard kits the
                                // six columns are removed before the data set is registered.
                                if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
                                {
                                    customer_DataSet.Tables["اطلاعات طرف حساب"].Columns.Remove("CustomerGroupName");
                                    customer_DataSet.Tables["اطلاعات طرف حساب"].Columns.Remove("CustomerWorkTypeName");
                                    customer_DataSet.Tables["اطلاعات طرف حساب"].Columns.Remove("CustomerWorkName");
                                    customer_DataSet.Tables["اطلاعات طرف حساب"].Columns.Remove("PakhshCenterName");
                                    customer_DataSet.Tables["اطلاعات طرف حساب"].Columns.Remove("PakhshZoneName");
                                    customer_DataSet.Tables["اطلاعات طرف حساب"].Columns.Remove("MasirName");
                                }
                                myStiReport.RegData(customer_DataSet);
                                // Unlike a new design, this path does not compile or render before
                                // opening the designer.
                                myStiReport.Dictionary.Synchronize();
                                myStiReport.Design(true, this);

                                // The edit is stored only when the user answers Yes after the
                                // designer closes; No discards it, and the grid is not reloaded.
                                if (XtraMessageBox.Show(this, "آیا فایل طراحی ویرایش شده ذخیره گردد ؟", " ",
                                                                          MessageBoxButtons.YesNo,
                                                                          MessageBoxIcon.Question,
                                                                          MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                {

                                    try
                                    {
                                        // The temporary file takes the name read from the grid, so
                                        // it matches the stored ReportName.
                                        string tmpFileName = System.Windows.Forms.Application.StartupPath + "\\Report\\" + FReportName;
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(tmpFileName));
                                        myStiReport.Save(tmpFileName);
                                        myStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tmpFileName);
                                        File.Delete(tmpFileName);

                                        int myResult = 0;
                                        // Update reports through myResult; any value other than 0
                                        // is shown to the user as the file having been changed by
                                        // someone else.
                                        this.m_StiUserReportDA.Update(myStiUserReportDATA, out myResult);
                                        if (myResult != 0)
                                        {
                                            XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        XtraMessageBox.Show(ex.Message);

                                    }

                                    // The grid reloads after a Yes answer, whether the save
                                    // succeeded or not.
                                    gridView1.ShowLoadingPanel();
                                    this.RefreshGrid();
                                }

                            }
                            catch (Exception ex)
                            {
                                // Catches failures in loading, registering or designing; the save
                                // step has its own handler inside.
                                XtraMessageBox.Show(ex.Message);

                            }


                        }
                    }
                    break;

                case 2:
                    {
                        // Delete uses the same row checks and the same key and name pair as edit.
                        int myRowHandel = gridView1.FocusedRowHandle;
                        if ((myRowHandel != System.Int32.MinValue) && (myRowHandel != -2147483646) && gridView1.IsDataRow(myRowHandel))
                        {
                            string FRepKey = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportKey"]));
                            string FReportName = System.Convert.ToString(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["ReportName"]));

                            // The first check runs before the confirmation prompt, so a row that
                            // is already gone is reported and reloaded without asking.
                            if (this.m_StiUserReportDA.GetByReportName(FRepKey, FReportName) == null)
                            {
                                XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                gridView1.ShowLoadingPanel();
                                this.RefreshGrid();
                                return;
                            }

                            if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ",
                                                     MessageBoxButtons.YesNo,
                                                     MessageBoxIcon.Question,
                                                     MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // The second check runs after the prompt, because another user can
                                // delete the row while the prompt is open.
                                if (this.m_StiUserReportDA.GetByReportName(FRepKey, FReportName) == null)
                                {
                                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                    gridView1.ShowLoadingPanel();
                                    this.RefreshGrid();
                                    return;
                                }


                                // Delete is called without checking a result; the grid and lookup
                                // are reloaded in every case.
                                this.m_StiUserReportDA.Delete(FRepKey, FReportName);
                                gridView1.ShowLoadingPanel();
                                this.RefreshGrid();

                                lookUpEdit_ActiveReport.Properties.DataSource = null;

                                DataSet myData = new DataSet();
                                myData = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                DataRow myrow = myData.Tables["stiUserReportDT"].NewRow();
                                myrow["ReportKey"] = this.reportKey;
                                myrow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                myData.Tables["stiUserReportDT"].Rows.InsertAt(myrow, 0);


                                lookUpEdit_ActiveReport.Properties.DataSource = myData.Tables["stiUserReportDT"];

                                lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";


                                string myRepDefaultName = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                // If the stored default is the design just deleted, the lookup
                                // falls back to the placeholder at row 0 instead of a name that no
                                // longer exists; both sides go through SafeFarsiStr before they
                                // are compared.
                                if ((myRepDefaultName != "") && (SafeFarsiStr(myRepDefaultName) != SafeFarsiStr(FReportName)))
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myRepDefaultName);
                                }
                                else
                                {
                                    lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myData.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                }

                            }
                        }
                    }
                    break;

                case 3:
                    {
                        // The Report folder under the program folder is used as the start folder
                        // of the open dialog; it is created here if missing, and a creation error
                        // is shown without stopping the import.
                        string mydefaultDirectoryPath = System.Windows.Forms.Application.StartupPath + "\\Report";
                        if (!System.IO.Directory.Exists(mydefaultDirectoryPath))
                        {
                            try
                            {
                                System.IO.Directory.CreateDirectory(mydefaultDirectoryPath);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                            }
                        }

                        xtraOpenFileDialog1.InitialDirectory = mydefaultDirectoryPath;
                        // Only .mrt files are offered, and CheckFileExists makes the dialog refuse
                        // a name that does not exist on disk.
                        xtraOpenFileDialog1.Filter = "Report Files(*.mrt)|*.mrt";
                        xtraOpenFileDialog1.FileName = "";
                        xtraOpenFileDialog1.CheckFileExists = true;
                        xtraOpenFileDialog1.ValidateNames = true;
                        xtraOpenFileDialog1.RestoreDirectory = true;
                        xtraOpenFileDialog1.Multiselect = false;
                        if (xtraOpenFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            // SafeFileName is the name without its folder; that name, extension
                            // included, becomes the stored ReportName.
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


                            // The row is built before the file is read, but nothing is written
                            // until the bytes have loaded.
                            StiUserReportDATA myStiUserReportDATA = new StiUserReportDATA();

                            myStiUserReportDATA.ReportKey = this.reportKey;
                            myStiUserReportDATA.ReportName = xtraOpenFileDialog1.SafeFileName;
                            myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                            string myCurrentDateShamsi = this.m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                            myStiUserReportDATA.CreateDate = this.m_CommonDA.ShamsiToMiladi(myCurrentDateShamsi);
                            myStiUserReportDATA.CreateTime = this.m_CommonDA.CurrentTimeLong();
                            myStiUserReportDATA.Description = this.Text;

                            string myFile = xtraOpenFileDialog1.FileName;
                            try
                            {
                                // A read failure ends the import with a message, and no row is
                                // inserted.
                                myStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(myFile);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                                return;
                            }

                            // The designer opens only after the insert succeeds, and it works on
                            // the file on disk. Changes made in it are written back to the
                            // database row once it closes.
                            if (this.m_StiUserReportDA.Insert(myStiUserReportDATA))
                            {
                                try
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    Stimulsoft.Report.StiReport myStiReport = new Stimulsoft.Report.StiReport();
                                    myStiReport.Load(xtraOpenFileDialog1.FileName);
                                    myStiReport.Design(true, this);
                                    // The row is fetched again by key and name, so the update
                                    // works on the stored record rather than on the object just
                                    // inserted.
                                    var importedData = m_StiUserReportDA.GetByReportName(reportKey, myStiUserReportDATA.ReportName);
                                    // SaveToByteArray takes the bytes from the report object in
                                    // memory, so no temporary file is needed on this path.
                                    importedData.StiReportFileStream = myStiReport.SaveToByteArray();
                                    int importBusy;
                                    // The busy result of this update is not checked.
                                    m_StiUserReportDA.Update(importedData, out importBusy);

                                    gridView1.ShowLoadingPanel();
                                    this.RefreshGrid();

                                    lookUpEdit_ActiveReport.Properties.DataSource = null;

                                    DataSet myData = new DataSet();
                                    myData = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                    DataRow myrow = myData.Tables["stiUserReportDT"].NewRow();
                                    myrow["ReportKey"] = this.reportKey;
                                    myrow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                    myData.Tables["stiUserReportDT"].Rows.InsertAt(myrow, 0);


                                    lookUpEdit_ActiveReport.Properties.DataSource = myData.Tables["stiUserReportDT"];

                                    lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                    lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";


                                    string myRepDefaultName = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                    if (myRepDefaultName != "")
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myRepDefaultName);
                                    }
                                    else
                                    {
                                        lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myData.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                        }
                    }
                    break;

                case 4:
                    {
                        // The template is looked up by report key under ReportNULL and copied into
                        // Report under the same name; for report key X, the files are
                        // ReportNULL\X.mrt and Report\X.mrt.
                        string mySourceFileNameDefault = System.Windows.Forms.Application.StartupPath + "\\ReportNULL\\" + this.reportKey + ".mrt";
                        string myDestinationFileNameDefault = System.Windows.Forms.Application.StartupPath + "\\Report\\" + this.reportKey + ".mrt";
                        string mydefaultDirectoryPath = System.Windows.Forms.Application.StartupPath + "\\Report";

                        // Without the template, the user is told and nothing else happens.
                        if (System.IO.File.Exists(mySourceFileNameDefault))
                        {
                            try
                            {

                                // Permissions are set only when this code creates the folder; a
                                // folder that already exists keeps its own access rules.
                                if (!System.IO.Directory.Exists(mydefaultDirectoryPath))
                                {
                                    System.IO.Directory.CreateDirectory(mydefaultDirectoryPath);
                                    // The SID is the built-in Users group; the rule below gives it
                                    // full control and is inherited by subfolders and files.
                                    System.Security.Principal.SecurityIdentifier everyone = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null);
                                    System.Security.AccessControl.DirectorySecurity aSecurity = System.IO.Directory.GetAccessControl(mydefaultDirectoryPath);

                                    System.Security.AccessControl.FileSystemAccessRule myRule = new System.Security.AccessControl.FileSystemAccessRule(everyone,
                                                System.Security.AccessControl.FileSystemRights.FullControl,
                                                System.Security.AccessControl.InheritanceFlags.ContainerInherit |
                                                System.Security.AccessControl.InheritanceFlags.ObjectInherit,
                                                System.Security.AccessControl.PropagationFlags.None,
                                                System.Security.AccessControl.AccessControlType.Allow);

                                    aSecurity.AddAccessRule(myRule);
                                    System.IO.Directory.SetAccessControl(mydefaultDirectoryPath, aSecurity);
                                }

                                // The copy overwrites any earlier copy, so each run starts from
                                // the shipped template.
                                System.IO.File.Copy(mySourceFileNameDefault, myDestinationFileNameDefault, true);
                                // The name is asked after the copy, so if the user cancels here,
                                // the copy stays in the Report folder.
                                using (RequsetStiReportFileNameForm myfrm = new RequsetStiReportFileNameForm(this.reportKey))
                                if (myfrm.ShowDialog() == DialogResult.OK)
                                {
                                    Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
                                    Stimulsoft.Report.StiReport myStiReport = new Stimulsoft.Report.StiReport();
                                    // The designer works on the copied file, not on the template
                                    // in ReportNULL, which stays unchanged.
                                    myStiReport.Load(myDestinationFileNameDefault);
                                    myStiReport.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll", "EllaLin.dll" };

                                    stiDataSet.Customer_DataSet customer_DataSet = new stiDataSet.Customer_DataSet();
                                    customer_DataSet.DataSetName = "جدول طرف حساب ها";

                                    if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
                                    {
                                        customer_DataSet.Tables["اطلاعات طرف حساب"].Columns.Remove("CustomerGroupName");
                                        customer_DataSet.Tables["اطلاعات طرف حساب"].Columns.Remove("CustomerWorkTypeName");
                                        customer_DataSet.Tables["اطلاعات طرف حساب"].Columns.Remove("CustomerWorkName");
                                        customer_DataSet.Tables["اطلاعات طرف حساب"].Columns.Remove("PakhshCenterName");
                                        customer_DataSet.Tables["اطلاعات طرف حساب"].Columns.Remove("PakhshZoneName");
                                        customer_DataSet.Tables["اطلاعات طرف حساب"].Columns.Remove("MasirName");
                                    }

                                    myStiReport.RegData(customer_DataSet);
                                    myStiReport.Dictionary.Synchronize();
                                    myStiReport.Design(true, this);

                                    // Only Yes creates a row; No keeps nothing in the database and
                                    // leaves the copy on disk.
                                    if (XtraMessageBox.Show(this, "آیا فایل طراحی شده ذخیره گردد ؟", " ",
                                                                          MessageBoxButtons.YesNo,
                                                                          MessageBoxIcon.Question,
                                                                          MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        // The copy is removed before the design is saved under the
                                        // user's chosen name.
                                        File.Delete(myDestinationFileNameDefault);
                                        StiUserReportDATA myStiUserReportDATA = new StiUserReportDATA();
                                        myStiUserReportDATA.ReportKey = this.reportKey;
                                        myStiUserReportDATA.ReportName = myfrm.myReportFileName;
                                        myStiUserReportDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                        string myCurrentDateShamsi = this.m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                        myStiUserReportDATA.CreateDate = this.m_CommonDA.ShamsiToMiladi(myCurrentDateShamsi);
                                        myStiUserReportDATA.CreateTime = this.m_CommonDA.CurrentTimeLong();
                                        myStiUserReportDATA.Description = this.Text;

                                        string tmpFileName = System.Windows.Forms.Application.StartupPath + "\\Report\\" + myfrm.myReportFileName;
                                        // There is no CreateDirectory here because the copy above
                                        // has already needed the Report folder to exist.
                                        myStiReport.Save(tmpFileName);
                                        myStiUserReportDATA.StiReportFileStream = File.ReadAllBytes(tmpFileName);
                                        File.Delete(tmpFileName);

                                        // As with a blank design, the grid and lookup are rebuilt
                                        // only when Insert returns true.
                                        if (this.m_StiUserReportDA.Insert(myStiUserReportDATA))
                                        {
                                            gridView1.ShowLoadingPanel();
                                            this.RefreshGrid();
                                            lookUpEdit_ActiveReport.Properties.DataSource = null;

                                            DataSet myData = new DataSet();
                                            myData = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);

                                            DataRow myrow = myData.Tables["stiUserReportDT"].NewRow();
                                            myrow["ReportKey"] = this.reportKey;
                                            myrow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
                                            myData.Tables["stiUserReportDT"].Rows.InsertAt(myrow, 0);


                                            lookUpEdit_ActiveReport.Properties.DataSource = myData.Tables["stiUserReportDT"];

                                            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
                                            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";


                                            string myRepDefaultName = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName");
                                            if (myRepDefaultName != "")
                                            {
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myRepDefaultName);
                                            }
                                            else
                                            {
                                                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myData.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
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
                    }

                    break;

                case 5:
                    {
                        // Previews the grid's rows with its current layout, including the caption
                        // set from the form text.
                        this.gridView1.ShowRibbonPrintPreview();
                    }
                    break;
                case 6:
                    {

                        // Resetting deletes both layout files and closes the form, so the designer
                        // layout comes back the next time the form opens.
                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", ""
                                                                          , MessageBoxButtons.YesNo,
                                                                          MessageBoxIcon.Question,
                                                                          MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                        {
                            try
                            {
                                // File.Delete does not throw when a file is missing, so a reset
                                // with no saved layout still goes on to close.
                                File.Delete(this.SavedGridViewLayoutFileName);
                                File.Delete(mListLayout);
                                // The flag must be set before Close, because FormClosed reads it
                                // to skip saving.
                                this._RestoreFormClick = true;
                                this.Close();
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }


                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Writes the grid layout and window bounds for the next Load, unless the reset button has
        /// just deleted them.
        /// </summary>
        private void Customer_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;

            try
            {
                this.gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);
                // When the form is minimized or maximized, RestoreBounds holds its normal size, so
                // a maximized form is saved with the size it returns to rather than the screen
                // size.
                Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
                this.CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Columns are regenerated from the bound table each time before the dropdown opens, so
        /// they match whichever table the last rebuild attached.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {

            DevExpress.XtraEditors.LookUpEdit edit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (edit != null)
            {

                edit.Properties.PopulateColumns();

                // Every field except ReportName is hidden, so the dropdown lists design names
                // only.
                edit.Properties.Columns["ReportKey"].Visible = false;
                edit.Properties.Columns["StiReportFileStream"].Visible = false;
                edit.Properties.Columns["CreateDate"].Visible = false;
                edit.Properties.Columns["CreateTime"].Visible = false;
                edit.Properties.Columns["Description"].Visible = false;
                edit.Properties.Columns["UserName"].Visible = false;

                edit.Properties.Columns["ReportName"].Caption = "نام گزارش";

            }


        }

        /// <summary>
        /// Each change of the lookup is stored at once under this machine's host name, and the
        /// constructor and the rebuild steps read it back.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {

            // Convert.ToString turns a null EditValue into an empty string, and the readers treat
            // an empty stored name as no choice.
            this.m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), this.reportKey + "_RepDefaultName",
                SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Disposes the designer container and then lets the base form release its own resources.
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
        /// Sets fonts, sizes and grid options and wires the handlers; the form text set here is
        /// replaced by the constructor. The grid is made read-only, so designs change only through
        /// the buttons.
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
            this.groupControl_UserReport.Size = new System.Drawing.Size(898, 384);
            this.groupControl_UserReport.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_UserReport_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "رکورد{0} از {1}";
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.gridControl1.Size = new System.Drawing.Size(894, 337);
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
            this.gridView1.OptionsFind.FindNullPrompt = "عبارت جستجو را وارد کنید ...";
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.RowHeight = 24;
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 384);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(898, 66);
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(299, 19);
            this.lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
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
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(602, 22);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            // 
            // Customer_stiUserReportForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 450);
            this.Name = "Customer_stiUserReportForm";
            this.Text = "Customer_stiUserReportForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Customer_stiUserReportForm_FormClosed);
            this.Load += new System.EventHandler(this.Customer_stiUserReportForm_Load);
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
