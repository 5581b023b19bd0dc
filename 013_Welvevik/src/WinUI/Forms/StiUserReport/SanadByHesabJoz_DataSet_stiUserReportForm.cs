/*
 * Lists the report designs stored for one report key and lets the user create, edit, import,
 * delete and preview them in a grid, while a lookup records which design this machine uses by
 * default. The constructor fills the grid through RefreshGrid and, with a second query, fills the
 * lookup with the same rows plus a fixed first entry. Each action that adds or deletes a design
 * repeats that refresh-and-rebuild sequence. Designs move between the database and the Stimulsoft
 * designer as bytes, mostly by saving to a file under the application's Report folder, reading it
 * back and deleting it. Per-user grid layout and window bounds are restored by RefreshGrid and
 * Load and written on FormClosed unless the reset action has run, and the lookup's
 * EditValueChanged handler stores the chosen name under a per-host key that the constructor and
 * each rebuild read back.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Net;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    public partial class SanadByHesabJoz_DataSet_stiUserReportForm : MyBase_AdvancedStiUserReportForm
    {
        /// <summary>
        /// Data-access objects are created once in the constructor and reused by every handler.
        /// m_CommonDA supplies the date and time conversions stamped on new rows.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Reads, inserts, updates and deletes the stored design rows. Its lookups here all take
        /// reportKey or a key and name pair.
        /// </summary>
        private StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Per-machine string settings, read and written under the trimmed, lowercased host name.
        /// Here it holds the chosen design name for this report key.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// The report key passed to the constructor. It filters the grid and lookup queries, names
        /// the template file in the template action and prefixes the per-machine setting name.
        /// </summary>
        private string reportKey;
        /// <summary>
        /// Set only by the reset action just before Close, so FormClosed skips writing the layout
        /// files that action has just deleted.
        /// </summary>
        private bool _RestoreFormClick;

        /// <summary>
        /// One grid layout file per user id under the saved-layout path. Field initializers run
        /// before the constructor body, so SplashForm.mySaveLayoutPath and
        /// HomePageForm.CurrentUser_Data must already be set when the form is created.
        /// </summary>
        private string SavedGridViewLayoutFileName =
            SplashForm.mySaveLayoutPath +
            @"\SanadByHesabJoz_stiUserReportFormGridView" +
            HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// Window bounds file for the same user, written by CreateToXML on close and read by
        /// ReadFromXML on Load. For a user id of 7 the name ends in Layout7.xml.
        /// </summary>
        private string mListLayout = string.Concat(
            SplashForm.mySaveLayoutPath,
            @"\SanadByHesabJoz_stiUserReportFormLayout",
            HomePageForm.CurrentUser_Data.UserId, ".xml");

        /// <summary>
        /// Builds the form for one report key. The grid is filled asynchronously while the
        /// constructor itself queries the designs again to fill the lookup, so two queries run for
        /// the same key.
        /// </summary>
        public SanadByHesabJoz_DataSet_stiUserReportForm(string ReportKey)
        {
            // InitializeComponent wires Load, FormClosed, the header button click and both lookup
            // events, so assigning EditValue later in this constructor already reaches its
            // handler.
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            reportKey = ReportKey;

            // Text is set before RefreshGrid because RefreshGrid copies it into the grid caption.
            // It is also stored as Description on every new row.
            Text = "طراحی گزارش توسط کاربر - نمایش سند بصورت حسابهای جزء";
            // RefreshGrid hides this panel once its query returns, including when no table came
            // back.
            gridView1.ShowLoadingPanel();
            // RefreshGrid is async void and returns here at its first await, so the lookup below
            // is built while the grid query is still running.
            RefreshGrid();

            var SelectedData = new DataSet();
            // This DataSet is not the one bound to the grid, so the row inserted into it below
            // never appears in the grid.
            SelectedData = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            // When the query yields no such table, the lookup is left without a data source and no
            // default is applied.
            if (SelectedData.Tables["stiUserReportDT"] == null) return;

            // NewRow only builds a row with the table's schema; the columns not set below keep
            // their default values.
            var drStiUserReportDT_Default = SelectedData.Tables["stiUserReportDT"].NewRow();

            drStiUserReportDT_Default["ReportKey"] = reportKey;
            // The fixed first entry of the lookup, stored under reportKey like the real designs.
            drStiUserReportDT_Default["ReportName"] =
                SafeFarsiStr("طرح پیش فرض");

            // Inserted at index 0, so Rows[0], used as the fallback below, is this entry.
            SelectedData.Tables["stiUserReportDT"]
                .Rows.InsertAt(drStiUserReportDT_Default, 0);

            lookUpEdit_ActiveReport.Properties.DataSource =
                SelectedData.Tables["stiUserReportDT"];

            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // ReportName is both the shown text and the value, so EditValue and the stored default
            // are plain names.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            // The stored choice is read under the host name and the setting name reportKey +
            // "_RepDefaultName". For a reportKey of R1 the setting name is R1_RepDefaultName.
            var RepDefaultName = m_MyPcDefaultDA.GetStringByName(
                Dns.GetHostName().Trim().ToLower(),
                reportKey + "_RepDefaultName");

            // An empty string means nothing is stored for this machine, and the fixed first entry
            // is selected instead.
            if (RepDefaultName != "")
            {
                // When the value changes, assigning EditValue raises EditValueChanged, whose
                // handler writes the name back to the same setting.
                lookUpEdit_ActiveReport.EditValue =
                    SafeFarsiStr(RepDefaultName);
            }
            else
            {
                // Rows[0] is the fixed entry inserted above, so a machine with no stored choice
                // starts on it.
                lookUpEdit_ActiveReport.EditValue =
                    SafeFarsiStr(SelectedData.Tables["stiUserReportDT"]
                        .Rows[0]["ReportName"].ToString());
            }
        }

        /// <summary>
        /// Loads the designs for reportKey off the UI thread, then binds them to the grid, hides
        /// the internal columns, sets captions and applies the saved layout. After the await the
        /// method resumes on the form's synchronization context, so the grid is touched from the
        /// thread that owns it.
        /// </summary>
        private async void RefreshGrid()
        {
            // Each call takes the caption from the form's current Text.
            gridView1.ViewCaption = Text;

            // GetData runs on a thread-pool thread. It touches only the data-access object and
            // reportKey, never a control.
            var MyData = await Task.Run(() => GetData());

            // Hidden before the table check, so the loading panel does not stay up after an empty
            // result.
            gridView1.HideLoadingPanel();

            // ForceInitialize creates the columns from the table right away, so the lookups by
            // column name below find them.
            // A failed query has shown its message and left no table; the grid stays empty.
            if (MyData.Tables["stiUserReportDT"] == null) return;
            // Binding a new table on each call replaces the earlier rows instead of adding to
            // them.
            gridControl1.DataSource = MyData.Tables["stiUserReportDT"];
            gridControl1.ForceInitialize();

            // ReportKey and StiReportFileStream stay bound but hidden. They cannot be shown from
            // the column menu or filtered on, but code can still read their cells, as the edit and
            // delete actions do with ReportKey.
            var colReportKey = gridView1.Columns["ReportKey"];
            colReportKey.Visible = false;
            colReportKey.OptionsColumn.AllowShowHide = false;
            colReportKey.OptionsFilter.AllowFilter = false;

            var colStream = gridView1.Columns["StiReportFileStream"];
            colStream.Visible = false;
            colStream.OptionsColumn.AllowShowHide = false;
            colStream.OptionsFilter.AllowFilter = false;

            // Captions are set by column name, so these columns must exist in the returned table.
            // They are the same names that the lookup popup hides.
            gridView1.Columns["ReportName"].Caption = "نام فایل گزارش";
            gridView1.Columns["CreateDate"].Caption = "تاریخ ایجاد گزارش";
            gridView1.Columns["CreateTime"].Caption = "زمان ایجاد گزارش";
            gridView1.Columns["Description"].Caption = "توضیحات";
            gridView1.Columns["UserName"].Caption = "نام کاربر";

            // The saved layout is applied last, so whatever it stores for these columns takes
            // precedence over the settings above.
            try
            {
                // No file means the user has never closed the form or has just reset it, and the
                // grid then keeps the settings made above.
                if (File.Exists(SavedGridViewLayoutFileName))
                    gridControl1.MainView
                        .RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                // A failed restore is reported, and the grid stays bound to the new table.
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs on the worker thread started by RefreshGrid and returns the data-access object's
        /// DataSet unchanged.
        /// </summary>
        private DataSet GetData()
        {
            return m_StiUserReportDA
                .FindAllstiUserReport(reportKey);
        }

        /// <summary>
        /// Restores the window position and size read from the per-user layout file, then sets
        /// TopMost when the kit string asks for it.
        /// </summary>
        private void SanadByHesabJoz_DataSet_stiUserReportForm_Load(
            object sender, EventArgs e)
        {
            // Start values of zero, which ReadFromXML fills through its out parameters.
            int MyLeft = 0, MyTop = 0, MyHeight = 0, MyWidth = 0;

            ReadFromXML(mListLayout,
                out MyLeft, out MyTop,
                out MyHeight, out MyWidth);

            // Only a positive height and width count as saved bounds. If either is zero or less,
            // the size set in InitializeComponent stays.
            if (MyHeight > 0 && MyWidth > 0)
            {
                // Negative coordinates are clamped to 0, so a saved left of -8 becomes 0 while a
                // left of 120 is kept.
                Left = MyLeft < 0 ? 0 : MyLeft;
                Top = MyTop < 0 ? 0 : MyTop;
                // Height and width are used as read, with no upper limit.
                Height = MyHeight;
                Width = MyWidth;
            }

            // IndexOf must be greater than 0, so TopMost found at the very start of _Kit does not
            // count. "xTopMost" yields 1 and sets TopMost, "TopMost" yields 0 and does not, and
            // the ordinal search ignores "topmost".
            if (SplashForm._Kit
                .IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Handles the group's custom header buttons, where each button's Tag picks the action. 0
        /// is a new blank design, 1 edits, 2 deletes, 3 imports a file, 4 is a new design from a
        /// template, 5 previews and 6 resets the layout; any other tag does nothing.
        /// </summary>
        private void groupControl_UserReport_CustomButtonClick(
            object sender, BaseButtonEventArgs e)
        {
            // Convert.ToInt32 turns a null Tag into 0, so an untagged button runs the new-design
            // action.
            var tagValue = Convert.ToInt32(e.Button.Properties.Tag);
            // The focused row handle is read once here, and the edit and delete actions check it
            // before reading any cell.
            var hRef = gridView1.FocusedRowHandle;

            switch (tagValue)
            {
                // Asks for a design name first. Cancelling that dialog leaves everything
                // unchanged.
                case 0:
                {
                    // The name dialog is disposed when the using block ends, after its
                    // myReportFileName value has been copied into the new row.
                    using (var myReportFileName =
                        new RequsetStiReportFileNameForm(reportKey))
                    if (myReportFileName.ShowDialog() == DialogResult.OK)
                    {
                        // Static designer flag, set before every Design call in this handler.
                        StiDesigner.DontAskSaveReport = true;

                        // The referenced assembly list is the same in the create, edit and
                        // template actions, and it is used when the report script is compiled.
                        var MyStimulsoftReport = new StiReport
                        {
                            ReferencedAssemblies = new string[]
                            {
                                "System.Dll",
                                "System.Drawing.Dll",
                                "System.Windows.Forms.Dll",
                                "System.Data.Dll",
                                "System.Xml.Dll",
                                "Stimulsoft.Controls.Dll",
                                "Stimulsoft.Base.Dll",
                                "Stimulsoft.Report.Dll",
                                "EllaLin.dll"
                            }
                        };
                        // A new instance of the typed DataSet is empty, so it gives the designer
                        // only its tables and columns, not data.
                        var ds = new SanadByHesabJoz_DataSet();
                        // DataSetName is set before RegData so the registration takes this name,
                        // and it is the same in all three design actions.
                        ds.DataSetName = "جدول اسناد بصورت حسابهای جزء";
                        MyStimulsoftReport.RegData(ds);
                        // Compile and Render run before the MyLine variable is added, so they work
                        // on the report built from the data registration alone.
                        MyStimulsoftReport.Compile();
                        MyStimulsoftReport.Render();

                        // Adds an int variable named MyLine with an alias caption to the
                        // dictionary. Synchronize then brings the dictionary in line with the
                        // registered data before the designer opens.
                        MyStimulsoftReport.Dictionary.Variables.Add(
                            "", "MyLine",
                            "شماره ردیف", typeof(int), "",
                            false);
                        MyStimulsoftReport.Dictionary.Synchronize();

                        // Opens the designer as a dialog owned by this form. Everything after this
                        // line works on the report as the user left it.
                        MyStimulsoftReport.Design(true, this);

                        // The new row is stamped with the chosen name and the current user. Its
                        // date is the current date passed through MiladiToShamsi and back through
                        // ShamsiToMiladi, its time comes from CurrentTimeLong, and the form's Text
                        // becomes its description.
                        var insert_stiUserReportDATA = new StiUserReportDATA();
                        insert_stiUserReportDATA.ReportKey = reportKey;
                        insert_stiUserReportDATA.ReportName =
                            myReportFileName.myReportFileName;
                        insert_stiUserReportDATA.UserId =
                            HomePageForm.CurrentUser_Data.UserId;
                        var strShamsiDate =
                            m_CommonDA.MiladiToShamsi(DateTime.Now);
                        insert_stiUserReportDATA.CreateDate =
                            m_CommonDA.ShamsiToMiladi(strShamsiDate);
                        insert_stiUserReportDATA.CreateTime =
                            m_CommonDA.CurrentTimeLong();
                        insert_stiUserReportDATA.Description = Text;

                        try
                        {
                            // The chosen name is joined under Report in the application folder.
                            // CreateDirectory makes that folder, and any subfolder the name
                            // contains, if it is missing.
                            var fileName = Application.StartupPath +
                                           @"\Report\" +
                                           myReportFileName.myReportFileName;
                            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(fileName));
                            // The report is written to disk only to get its bytes. The file is
                            // removed as soon as they are read, so on success nothing is left
                            // under Report.
                            MyStimulsoftReport.Save(fileName);
                            insert_stiUserReportDATA.StiReportFileStream =
                                File.ReadAllBytes(fileName);
                            File.Delete(fileName);

                            // Only a true result from Insert refreshes the grid and rebuilds the
                            // lookup. A false result leaves both as they were and shows no
                            // message.
                            if (m_StiUserReportDA
                                .Insert(insert_stiUserReportDATA))
                            {
                                gridView1.ShowLoadingPanel();
                                // RefreshGrid returns at its await, so the lookup rebuild below
                                // runs while the grid query is still going.
                                RefreshGrid();

                                // The data source is cleared and rebound to a fresh query, so the
                                // new design name shows up in the lookup.
                                lookUpEdit_ActiveReport.Properties
                                    .DataSource = null;

                                var SelectedData =
                                    new DataSet();
                                // This is the same sequence as in the constructor: a fresh query,
                                // the fixed first row at index 0, ReportName as text and value,
                                // then the stored machine default or Rows[0].
                                SelectedData = m_StiUserReportDA
                                    .FindAllstiUserReport(reportKey);

                                var drStiUserReportDT_Default =
                                    SelectedData.Tables["stiUserReportDT"].NewRow();

                                drStiUserReportDT_Default["ReportKey"] =
                                    reportKey;
                                drStiUserReportDT_Default["ReportName"] =
                                    SafeFarsiStr("طرح پیش فرض");

                                SelectedData.Tables["stiUserReportDT"].Rows
                                    .InsertAt(drStiUserReportDT_Default, 0);

                                lookUpEdit_ActiveReport.Properties.DataSource =
                                    SelectedData.Tables["stiUserReportDT"];

                                lookUpEdit_ActiveReport.Properties.DisplayMember =
                                    "ReportName";
                                lookUpEdit_ActiveReport.Properties.ValueMember =
                                    "ReportName";

                                var RepDefaultName =
                                    m_MyPcDefaultDA.GetStringByName(
                                        Dns.GetHostName().Trim().ToLower(),
                                        reportKey + "_RepDefaultName");

                                // The newly inserted design is not selected; the stored machine
                                // choice, or the fixed entry, is kept.
                                if (RepDefaultName != "")
                                    lookUpEdit_ActiveReport.EditValue =
                                        SafeFarsiStr(RepDefaultName);
                                else
                                    lookUpEdit_ActiveReport.EditValue =
                                        SafeFarsiStr(SelectedData.Tables[
                                            "stiUserReportDT"]
                                            .Rows[0]["ReportName"]
                                            .ToString());
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure while saving, reading or deleting the file, or while
                            // inserting, is shown here.
                            XtraMessageBox.Show(ex.Message);
                        }
                    }

                    break;
                }
                // Edits the focused design in place. It is reloaded from the database, opened in
                // the designer and, if the user agrees, written back with Update.
                case 1:
                {
                    // The handle must be a real data row, not the invalid handle, the auto-filter
                    // row or a group row. Otherwise the button does nothing.
                    if (hRef != GridControl
                            .InvalidRowHandle &&
                        hRef != GridControl
                            .AutoFilterRowHandle &&
                        gridView1.IsDataRow(hRef))
                    {
                        // Key and name are read as the display text of the hidden column and the
                        // name column. Together they identify the row for GetByReportName, Update
                        // and Delete.
                        var keyReportKey = Convert.ToString(
                            gridView1.GetRowCellDisplayText(
                                gridView1.FocusedRowHandle,
                                gridView1.Columns["ReportKey"]));

                        var keyReportName = Convert.ToString(
                            gridView1.GetRowCellDisplayText(
                                gridView1.FocusedRowHandle,
                                gridView1.Columns["ReportName"]));

                        // The row is fetched again instead of taken from the grid, so a design
                        // removed by another user since the last refresh is detected here.
                        var CheckReportFile =
                            m_StiUserReportDA
                                .GetByReportName(keyReportKey,
                                    keyReportName);
                        // Null means the design is gone. The user is told, the grid is refreshed
                        // to drop the row, and the handler exits.
                        if (CheckReportFile == null)
                        {
                            XtraMessageBox.Show(this,
                                "فایل مورد نظر " +
                                "توسط کاربر دیگری حذف شده است ",
                                "خطای شبکه ");

                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        StiDesigner.DontAskSaveReport = true;
                        var MyStimulsoftReport =
                            new StiReport();

                        try
                        {
                            // The design is loaded from the stored bytes, not from a file.
                            MyStimulsoftReport.Load(
                                CheckReportFile
                                    .StiReportFileStream);

                            // Assigned after Load, so this list replaces whatever assembly list
                            // the stored design carried.
                            MyStimulsoftReport
                                .ReferencedAssemblies =
                                new string[]
                                {
                                    "System.Dll",
                                    "System.Drawing.Dll",
                                    "System.Windows.Forms.Dll",
                                    "System.Data.Dll",
                                    "System.Xml.Dll",
                                    "Stimulsoft.Controls.Dll",
                                    "Stimulsoft.Base.Dll",
                                    "Stimulsoft.Report.Dll",
                                    "EllaLin.dll"
                                };

                            var ds = new SanadByHesabJoz_DataSet();
                            ds.DataSetName = "جدول اسناد بصورت حسابهای جزء";
                            MyStimulsoftReport.RegData(ds);

                            // MyLine is added only when it is missing, because designs saved by
                            // the create actions already contain it.
                            if (MyStimulsoftReport.Dictionary
                                    .Variables["MyLine"] == null)
                                MyStimulsoftReport.Dictionary
                                    .Variables.Add("",
                                        "MyLine",
                                        "شماره ردیف", typeof(int), "",
                                        false);

                            MyStimulsoftReport.Dictionary
                                .Synchronize();

                            MyStimulsoftReport
                                .Design(true, this);

                            // The designer has closed by now whatever the answer. No leaves the
                            // stored bytes unchanged and skips the refresh.
                            if (XtraMessageBox
                                    .Show(
                                        this,
                                        "آیا فایل طراحی ویرایش شده " +
                                        "ذخیره گردد ؟", " ",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question,
                                        MessageBoxDefaultButton
                                            .Button1) ==
                                DialogResult.Yes)
                            {
                                try
                                {
                                    // The temporary file takes the design's own name, and
                                    // CreateDirectory covers a missing Report folder.
                                    var fileName =
                                        Application.StartupPath +
                                        @"\Report\" +
                                        keyReportName;
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(fileName));
                                    MyStimulsoftReport
                                        .Save(fileName);
                                    // The row fetched above gets the new bytes in place, so its
                                    // other fields go back unchanged.
                                    CheckReportFile
                                            .StiReportFileStream =
                                        File.ReadAllBytes(fileName);
                                    File.Delete(fileName);

                                    // Update reports through its out parameter. A count other than
                                    // zero is shown as a change made by another user.
                                    var ConcurrencyCount = 0;
                                    m_StiUserReportDA.Update(
                                        CheckReportFile,
                                        out ConcurrencyCount);

                                    if (ConcurrencyCount != 0)
                                        XtraMessageBox
                                            .Show(this,
                                                "فایل مورد نظر " +
                                                "توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فایل ، فرم مربوطه را مجددا باز نمایید",
                                                "خطای شبکه ");
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox
                                        .Show(ex.Message);
                                }

                                // The grid is refreshed after the save attempt even when that
                                // attempt failed. The lookup is not rebuilt, since no name
                                // changed.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox
                                .Show(ex.Message);
                        }
                    }

                    break;
                }
                // Deletes the focused design after a confirmation, then rebuilds the grid and the
                // lookup.
                case 2:
                {
                    if (hRef != GridControl
                            .InvalidRowHandle &&
                        hRef != GridControl
                            .AutoFilterRowHandle &&
                        gridView1.IsDataRow(hRef))
                    {
                        // Key and name come from the focused row, as in the edit action.
                        var keyReportKey = Convert.ToString(
                            gridView1.GetRowCellDisplayText(
                                gridView1.FocusedRowHandle,
                                gridView1.Columns["ReportKey"]));

                        var keyReportName = Convert.ToString(
                            gridView1.GetRowCellDisplayText(
                                gridView1.FocusedRowHandle,
                                gridView1.Columns["ReportName"]));

                        // First existence check, made before the question is asked.
                        var CheckReportFile =
                            m_StiUserReportDA
                                .GetByReportName(keyReportKey,
                                    keyReportName);
                        if (CheckReportFile == null)
                        {
                            XtraMessageBox.Show(this,
                                "فایل مورد نظر توسط کاربر دیگری حذف شده است ",
                                "خطای شبکه ");

                            gridView1.ShowLoadingPanel();
                            RefreshGrid();
                            return;
                        }

                        if (XtraMessageBox
                                .Show(
                                    this,
                                    "آیا از حذف مطمئن هستید ؟", " ",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton
                                        .Button1) ==
                            DialogResult.Yes)
                        {
                            // Checked again after the question, because the row can be deleted
                            // elsewhere while the confirmation is open.
                            var CheckFileOnDatabase =
                                m_StiUserReportDA
                                    .GetByReportName(keyReportKey,
                                        keyReportName);
                            if (CheckFileOnDatabase == null)
                            {
                                XtraMessageBox.Show(this,
                                    "فایل مورد نظر توسط کاربر دیگری حذف شده است ",
                                    "خطای شبکه ");

                                // As in the first check, the user is told, the grid drops the row
                                // and the handler exits without deleting.
                                gridView1.ShowLoadingPanel();
                                RefreshGrid();
                                return;
                            }

                            // The row is deleted by key and name, and the rebuild below follows.
                            m_StiUserReportDA
                                .Delete(keyReportKey, keyReportName);

                            gridView1.ShowLoadingPanel();
                            RefreshGrid();

                            // Cleared and rebound to a fresh query, so the deleted name no longer
                            // shows up in the lookup.
                            lookUpEdit_ActiveReport.Properties
                                .DataSource = null;

                            var SelectedData = new DataSet();
                            SelectedData = m_StiUserReportDA
                                .FindAllstiUserReport(reportKey);

                            var drStiUserReportDT_Default =
                                SelectedData.Tables["stiUserReportDT"].NewRow();

                            drStiUserReportDT_Default["ReportKey"] =
                                reportKey;
                            drStiUserReportDT_Default["ReportName"] =
                                SafeFarsiStr("طرح پیش فرض");

                            SelectedData.Tables["stiUserReportDT"].Rows
                                .InsertAt(drStiUserReportDT_Default, 0);

                            lookUpEdit_ActiveReport.Properties.DataSource =
                                SelectedData.Tables["stiUserReportDT"];

                            lookUpEdit_ActiveReport.Properties
                                .DisplayMember = "ReportName";
                            lookUpEdit_ActiveReport.Properties
                                .ValueMember = "ReportName";

                            var RepDefaultName =
                                m_MyPcDefaultDA
                                    .GetStringByName(
                                        Dns.GetHostName()
                                            .Trim().ToLower(),
                                        reportKey +
                                        "_RepDefaultName");

                            // The stored default is kept only if it names a different design. If
                            // it names the one just deleted, the fixed first entry is chosen, and
                            // EditValueChanged overwrites the setting. Stored "A" with "A" deleted
                            // gives Rows[0]; stored "A" with "B" deleted keeps "A".
                            if (RepDefaultName != "" &&
                                SafeFarsiStr(RepDefaultName) !=
                                SafeFarsiStr(keyReportName))
                            {
                                lookUpEdit_ActiveReport.EditValue =
                                    SafeFarsiStr(RepDefaultName);
                            }
                            else
                            {
                                lookUpEdit_ActiveReport.EditValue =
                                    SafeFarsiStr(
                                        SelectedData.Tables["stiUserReportDT"]
                                            .Rows[0]["ReportName"]
                                            .ToString());
                            }
                        }
                    }

                    break;
                }
                // Imports an existing .mrt file. Its bytes are inserted as a new design under
                // reportKey, the designer then opens on it, and its final state is written back
                // with Update.
                case 3:
                {
                    // The Report folder is created if it is missing, so the open dialog can start
                    // there. A failure is shown and the dialog still opens.
                    var ReportPathDir = Application.StartupPath + @"\Report";
                    if (!Directory.Exists(ReportPathDir))
                    {
                        try
                        {
                            Directory.CreateDirectory(ReportPathDir);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                        }
                    }

                    // The dialog allows a single existing .mrt file with a valid name.
                    // RestoreDirectory puts the process's current folder back after the dialog
                    // closes.
                    xtraOpenFileDialog1
                        .InitialDirectory = ReportPathDir;
                    xtraOpenFileDialog1.Filter =
                        "Report Files(*.mrt)|*.mrt";
                    // Cleared so the dialog does not suggest the previous selection.
                    xtraOpenFileDialog1.FileName = "";
                    xtraOpenFileDialog1.CheckFileExists = true;
                    xtraOpenFileDialog1.ValidateNames = true;
                    xtraOpenFileDialog1.RestoreDirectory = true;
                    xtraOpenFileDialog1.Multiselect = false;
                    if (xtraOpenFileDialog1.ShowDialog(this) ==
                        DialogResult.OK)
                    {
                        // SafeFileName is the name without its folder, and it becomes ReportName
                        // of the new row.
                        if (xtraOpenFileDialog1.SafeFileName == null)
                        {
                            XtraMessageBox.Show(this,
                                "نام فایل دریافت نشد ");
                            return;
                        }

                        // Imported file names longer than 50 characters are refused, and the form
                        // stays open on the list.
                        if (xtraOpenFileDialog1.SafeFileName.Length > 50)
                        {
                            XtraMessageBox.Show(this,
                                "طول نام فایل گزارش از حد مجاز بیشتر است ");
                            return;
                        }

                        // Stamped the same way as a newly designed row, with the imported file's
                        // bare name as ReportName.
                        var insert_stiUserReportDATA = new StiUserReportDATA();
                        insert_stiUserReportDATA.ReportKey = reportKey;
                        insert_stiUserReportDATA.ReportName =
                            xtraOpenFileDialog1.SafeFileName;
                        insert_stiUserReportDATA.UserId =
                            HomePageForm.CurrentUser_Data.UserId;
                        var strShamsiDate =
                            m_CommonDA.MiladiToShamsi(DateTime.Now);
                        insert_stiUserReportDATA.CreateDate =
                            m_CommonDA.ShamsiToMiladi(strShamsiDate);
                        insert_stiUserReportDATA.CreateTime =
                            m_CommonDA.CurrentTimeLong();
                        insert_stiUserReportDATA.Description = Text;

                        // The database row holds the bytes read here, before the designer opens.
                        // Changes made in the designer that follows replace them once it closes.
                        var fileName1 = xtraOpenFileDialog1.FileName;
                        try
                        {
                            // A read failure stops the action before any row is inserted.
                            insert_stiUserReportDATA
                                    .StiReportFileStream =
                                File.ReadAllBytes(fileName1);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message);
                            return;
                        }

                        // When Insert returns false, the designer and the refresh are both
                        // skipped.
                        if (m_StiUserReportDA
                            .Insert(insert_stiUserReportDATA))
                        {
                            try
                            {
                                StiDesigner
                                        .DontAskSaveReport =
                                    true;
                                var MyStimulsoftReport =
                                    new StiReport();

                                // The designer opens on the file on disk, not on the bytes just
                                // stored.
                                MyStimulsoftReport
                                    .Load(xtraOpenFileDialog1
                                        .FileName);

                                MyStimulsoftReport
                                    .Design(true, this);
                                // The inserted row is fetched back by reportKey and the file name,
                                // so the edited design can be stored on it with Update.
                                var importedData = m_StiUserReportDA.GetByReportName(reportKey, insert_stiUserReportDATA.ReportName);
                                // SaveToByteArray serialises the report in memory, so no temporary
                                // file is needed here.
                                importedData.StiReportFileStream = MyStimulsoftReport.SaveToByteArray();
                                int importBusy;
                                m_StiUserReportDA.Update(importedData, out importBusy);

                                gridView1
                                    .ShowLoadingPanel();
                                // From here on, the refresh and lookup rebuild match the
                                // new-design action.
                                RefreshGrid();

                                lookUpEdit_ActiveReport
                                    .Properties
                                    .DataSource = null;

                                var SelectedData =
                                    new DataSet();
                                SelectedData =
                                    m_StiUserReportDA
                                        .FindAllstiUserReport(
                                            reportKey);

                                var drStiUserReportDT_Default =
                                    SelectedData.Tables["stiUserReportDT"].NewRow();

                                drStiUserReportDT_Default["ReportKey"] =
                                    reportKey;
                                drStiUserReportDT_Default["ReportName"] =
                                    SafeFarsiStr("طرح پیش فرض");

                                SelectedData.Tables["stiUserReportDT"].Rows
                                    .InsertAt(
                                        drStiUserReportDT_Default,
                                        0);

                                lookUpEdit_ActiveReport
                                        .Properties
                                        .DataSource =
                                    SelectedData.Tables[
                                        "stiUserReportDT"];

                                lookUpEdit_ActiveReport
                                        .Properties
                                        .DisplayMember =
                                    "ReportName";
                                lookUpEdit_ActiveReport
                                        .Properties
                                        .ValueMember =
                                    "ReportName";

                                var RepDefaultName =
                                    m_MyPcDefaultDA
                                        .GetStringByName(
                                            Dns
                                                .GetHostName()
                                                .Trim()
                                                .ToLower(),
                                            reportKey +
                                            "_RepDefaultName");

                                if (RepDefaultName != "")
                                    lookUpEdit_ActiveReport
                                        .EditValue =
                                        SafeFarsiStr(
                                            RepDefaultName);
                                else
                                    lookUpEdit_ActiveReport
                                            .EditValue =
                                        SafeFarsiStr(
                                            SelectedData.Tables[
                                                    "stiUserReportDT"]
                                                .Rows[0][
                                                    "ReportName"]
                                                .ToString());
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox
                                    .Show(ex.Message);
                            }
                        }
                    }

                    break;
                }
                // Creates a new design from a template file in the application folder. For a
                // reportKey of R1, ReportNULL\R1.mrt is copied to Report\R1.mrt and the designer
                // works on that copy; without the template only a message is shown.
                case 4:
                {
                    var NullFile = Application.StartupPath +
                                   @"\ReportNULL\" +
                                   reportKey +
                                   ".mrt";
                    var smFileLocalPath =
                        Application.StartupPath +
                        @"\Report\" + reportKey + ".mrt";

                    var ReportPathDir = Application.StartupPath + @"\Report";

                    if (File.Exists(NullFile))
                        try
                        {
                            // Only when this action creates the Report folder does it also grant
                            // the built-in Users group full control, inherited by subfolders and
                            // files. An existing folder keeps its permissions.
                            if (!Directory.Exists(
                                    ReportPathDir))
                            {
                                Directory.CreateDirectory(
                                    ReportPathDir);

                                // The built-in Users SID needs no domain, so null is passed as the
                                // domain SID.
                                var sid =
                                    new SecurityIdentifier(
                                        WellKnownSidType
                                            .BuiltinUsersSid,
                                        (SecurityIdentifier)
                                        null);

                                var rightsRequiredDirectory =
                                    Directory.GetAccessControl(
                                        ReportPathDir);
                                var rule =
                                    new FileSystemAccessRule(
                                        sid,
                                        FileSystemRights
                                            .FullControl,
                                        InheritanceFlags
                                                .ContainerInherit |
                                            InheritanceFlags
                                                .ObjectInherit,
                                        PropagationFlags
                                            .None,
                                        AccessControlType
                                            .Allow);
                                rightsRequiredDirectory
                                    .AddAccessRule(rule);
                                Directory.SetAccessControl(
                                    ReportPathDir,
                                    rightsRequiredDirectory);
                            }

                            // The template is copied into Report, overwriting any earlier copy,
                            // and the copy is what gets loaded, so the template file itself is not
                            // written.
                            File.Copy(NullFile, smFileLocalPath,
                                true);

                            // The design name is asked only after the template copy exists.
                            using (var myReportFileName =
                                new RequsetStiReportFileNameForm(reportKey))
                            if (myReportFileName
                                    .ShowDialog() ==
                                DialogResult.OK)
                            {
                                StiDesigner.DontAskSaveReport =
                                    true;
                                var MyStimulsoftReport =
                                    new StiReport();
                                // Loaded from the local copy. The assembly list is assigned
                                // afterwards, so it replaces the template's own list.
                                MyStimulsoftReport
                                    .Load(smFileLocalPath);
                                MyStimulsoftReport
                                        .ReferencedAssemblies =
                                    new string[]
                                    {
                                        "System.Dll",
                                        "System.Drawing.Dll",
                                        "System.Windows.Forms.Dll",
                                        "System.Data.Dll",
                                        "System.Xml.Dll",
                                        "Stimulsoft.Controls.Dll",
                                        "Stimulsoft.Base.Dll",
                                        "Stimulsoft.Report.Dll",
                                        "EllaLin.dll"
                                    };
                                var ds =
                                    new SanadByHesabJoz_DataSet
                                    {
                                        DataSetName = "جدول اسناد بصورت حسابهای جزء"
                                    };
                                MyStimulsoftReport.RegData(ds);
                                // The same MyLine variable as in the blank-design action is added
                                // before Synchronize.
                                MyStimulsoftReport.Dictionary
                                    .Variables.Add("",
                                        "MyLine",
                                        "شماره ردیف",
                                        typeof(int),
                                        "",
                                        false);
                                MyStimulsoftReport
                                    .Dictionary
                                    .Synchronize();
                                MyStimulsoftReport.Design(
                                    true, this);

                                // Answering No discards the design and stores nothing.
                                if (XtraMessageBox.Show(
                                        this,
                                        "آیا فایل طراحی شده ذخیره گردد ؟", " ",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question,
                                        MessageBoxDefaultButton
                                            .Button1) ==
                                    DialogResult.Yes)
                                {
                                    // The template copy is removed before the design is saved
                                    // under its chosen name. If that name is reportKey plus .mrt,
                                    // the save below writes the same path again and then deletes
                                    // it.
                                    File.Delete(
                                        smFileLocalPath);

                                    var insert_stiUserReportDATA =
                                        new StiUserReportDATA();
                                    insert_stiUserReportDATA.ReportKey =
                                        reportKey;
                                    insert_stiUserReportDATA.ReportName =
                                        myReportFileName
                                            .myReportFileName;
                                    insert_stiUserReportDATA.UserId =
                                        HomePageForm
                                            .CurrentUser_Data
                                            .UserId;

                                    var strShamsiDate =
                                        m_CommonDA
                                            .MiladiToShamsi(
                                                DateTime.Now);
                                    insert_stiUserReportDATA.CreateDate =
                                        m_CommonDA
                                            .ShamsiToMiladi(
                                                strShamsiDate);

                                    insert_stiUserReportDATA.CreateTime =
                                        m_CommonDA
                                            .CurrentTimeLong();
                                    insert_stiUserReportDATA.Description =
                                        Text;

                                    var sFile = Application.StartupPath +
                                                @"\Report\" +
                                                myReportFileName
                                                    .myReportFileName;
                                    // As in the other actions, the file exists only long enough to
                                    // read its bytes.
                                    MyStimulsoftReport.Save(sFile);
                                    insert_stiUserReportDATA.StiReportFileStream =
                                        File.ReadAllBytes(sFile);

                                    File.Delete(sFile);

                                    // After a successful insert the grid is refreshed and the
                                    // lookup rebuilt, and the stored machine choice is kept.
                                    if (m_StiUserReportDA
                                        .Insert(insert_stiUserReportDATA))
                                    {
                                        gridView1.ShowLoadingPanel();
                                        RefreshGrid();

                                        // The same lookup rebuild as in the blank-design action.
                                        lookUpEdit_ActiveReport
                                            .Properties
                                            .DataSource = null;

                                        var SelectedData =
                                            new DataSet();
                                        SelectedData =
                                            m_StiUserReportDA
                                                .FindAllstiUserReport(
                                                    reportKey);

                                        var drStiUserReportDT_Default =
                                            SelectedData.Tables["stiUserReportDT"]
                                                .NewRow();

                                        drStiUserReportDT_Default
                                                ["ReportKey"] =
                                            reportKey;
                                        drStiUserReportDT_Default
                                                ["ReportName"] =
                                            SafeFarsiStr(
                                                "طرح پیش فرض");

                                        SelectedData.Tables[
                                                "stiUserReportDT"]
                                            .Rows.InsertAt(
                                                drStiUserReportDT_Default,
                                                0);

                                        lookUpEdit_ActiveReport
                                                .Properties
                                                .DataSource =
                                            SelectedData.Tables[
                                                "stiUserReportDT"];

                                        lookUpEdit_ActiveReport
                                                .Properties
                                                .DisplayMember =
                                            "ReportName";
                                        lookUpEdit_ActiveReport
                                                .Properties
                                                .ValueMember =
                                            "ReportName";

                                        var RepDefaultName =
                                            m_MyPcDefaultDA
                                                .GetStringByName(
                                                    Dns
                                                        .GetHostName()
                                                        .Trim()
                                                        .ToLower(),
                                                    reportKey +
                                                    "_RepDefaultName");

                                        if (RepDefaultName !=
                                            "")
                                            lookUpEdit_ActiveReport
                                                .EditValue =
                                                SafeFarsiStr(
                                                    RepDefaultName);
                                        else
                                            lookUpEdit_ActiveReport
                                                    .EditValue =
                                                SafeFarsiStr(
                                                    SelectedData.Tables[
                                                            "stiUserReportDT"]
                                                        .Rows[
                                                            0]["ReportName"]
                                                        .ToString());
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors in copying, setting folder permissions, loading, saving or
                            // inserting all end up here.
                            XtraMessageBox
                                .Show(ex.Message);
                        }
                    else
                        XtraMessageBox.Show(this,
                            "کاربر گرامی :\n\n" +
                            "فایل پیش فرض در مسیر نرم افزار یافت نشد");

                    break;
                }
                case 5:
                {
                    // Shows the grid itself, with its current layout, in a ribbon print preview.
                    gridView1.ShowRibbonPrintPreview();
                    break;
                }
                // Resets the saved layout. Both layout files are deleted and the form closes, so
                // the next opening starts with the settings from InitializeComponent and
                // RefreshGrid.
                case 6:
                {
                    if (XtraMessageBox.Show(
                            this,
                            "کاربر گرامی : \n\n" +
                            "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " +
                            "\n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
                            "",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1) ==
                        DialogResult.Yes)
                        try
                        {
                            // File.Delete does not throw for a missing file in an existing folder,
                            // so a reset with no saved files still closes the form.
                            File.Delete(
                                SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            // Set before Close, so FormClosed, which Close raises, sees it and
                            // does not write the files again.
                            _RestoreFormClick = true;
                            Close();
                        }
                        catch (Exception ex)
                        {
                            // If either delete fails, the flag is never set and the form stays
                            // open.
                            XtraMessageBox.Show(
                                ex.Message);
                        }

                    break;
                }
                default:
                    return;
            }
        }

        /// <summary>
        /// Writes the grid layout and the window bounds for the current user, unless the reset
        /// action has just removed them.
        /// </summary>
        private void SanadByHesabJoz_DataSet_stiUserReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;

            try
            {
                gridControl1.MainView
                    .SaveLayoutToXml(SavedGridViewLayoutFileName);

                // For a maximized or minimized window, RestoreBounds gives its normal-state
                // rectangle, so the saved values reopen it at normal size. For a normal window the
                // current Bounds are used.
                System.Drawing.Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                // The argument order is X, Y, height, width, which matches the out parameters
                // ReadFromXML fills on Load.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the popup columns from the bound table each time it opens and leaves only
        /// ReportName visible.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(
            object sender, CancelEventArgs e)
        {
            var edit = sender as LookUpEdit;
            if (edit != null)
            {
                // PopulateColumns recreates the column list, so the hiding below has to be redone
                // on every popup.
                edit.Properties.PopulateColumns();

                // Each of these names has to be a column of the bound table, the same table the
                // constructor and rebuilds attach.
                edit.Properties.Columns["ReportKey"]
                    .Visible = false;
                edit.Properties.Columns["StiReportFileStream"]
                    .Visible = false;
                edit.Properties.Columns["CreateDate"]
                    .Visible = false;
                edit.Properties.Columns["CreateTime"]
                    .Visible = false;
                edit.Properties.Columns["Description"]
                    .Visible = false;
                edit.Properties.Columns["UserName"]
                    .Visible = false;

                // The only visible column is given its own caption.
                edit.Properties.Columns["ReportName"]
                    .Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Stores the current selection as this machine's default for reportKey. It also runs
        /// whenever the code above assigns a new EditValue, including the fallback to the fixed
        /// first entry.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Written under the same host name and setting name that the constructor reads, so the
            // choice comes back the next time the form opens on this machine.
            m_MyPcDefaultDA.UpdateString(
                Dns.GetHostName().Trim().ToLower(),
                reportKey + "_RepDefaultName",
                SafeFarsiStr(Convert.ToString(
                    lookUpEdit_ActiveReport.EditValue)));
        }
    }
}
