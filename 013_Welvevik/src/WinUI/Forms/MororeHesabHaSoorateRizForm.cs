/*
 * Shows the posted document rows of one account in a DevExpress grid, at the account level picked
 * by the flag given to the constructor, and lets the user view, edit or delete the document behind
 * a row. The constructor stores the codes and filter settings and calls RefreshButtonClick, which
 * builds a SQL where clause into myWhereStr. RefreshGrid then loads the data set on a worker
 * thread through GetData and binds it on the UI thread. Edit and delete run a long chain of checks
 * before handing off to another form or a data-access call, and most finished paths reload the
 * list. Grid, window and dock layouts are saved per user on close and read back on load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.List;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Form built on the shared sizable grid base class. gridControl1, gridView1, barManager1,
    /// dockManager1, ReadFromXML and CreateToXML are not declared here, so they come from that
    /// base. This class adds the filter dock panel on the right and the row popup menu, and wires
    /// the menu items to the handlers below.
    /// </summary>
    public class MororeHesabHaSoorateRizForm : MyBasedSizableWithGridViewNoButtonForm
    {
        /// <summary>
        /// Last data set returned by GetData. RefreshGrid binds one named table of it to the grid,
        /// and the designed print action passes the whole set to the report preview. Printing
        /// therefore shows whatever the most recent refresh loaded, not what the filter controls
        /// show now.
        /// </summary>
        private MororeHesabHaRiz_DataSet dataList;

        /// <summary>
        /// SQL where clause rebuilt by RefreshButtonClick from the account codes and the filter
        /// controls, then read by GetData on a worker thread. It starts null and is only assigned
        /// when flag is 1, 2 or 3.
        /// </summary>
        private string myWhereStr;

        /// <summary>
        /// Data-access objects, each created once in the constructor and kept for the life of the
        /// form. Every lookup, link check, save and delete below goes through one of these
        /// instances.
        /// </summary>
        private readonly CommonDA m_CommonDA;
        private readonly SarfaslDA m_SarfaslDA;
        private readonly ExpenseCenterDA m_ExpenseCenterDA;
        private readonly SanadIndexDA m_SanadIndexDA;
        private readonly InvoiceDA m_InvoiceDA;
        private readonly SanadDA m_SanadDA;
        private readonly CustomerDA m_CustomerDA;
        private readonly SefareshChapDA m_SefareshChapDA;
        private readonly CheckDA m_CheckDA;
        private readonly Room_CustomerDA m_Room_CustomerDA;
        private readonly TaxAdvantageDA m_TaxAdvantageDA;
        private readonly SefareshCakeDA m_SefareshCakeDA;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        private readonly BankAccountsDA m_BankAccountDA;
        private readonly SanadDetailDA m_SanadDetailDA;
        private readonly MultiCardInSanadDA m_MultiCardInSanadDA;

        private readonly AnbarGardaniDA m_AnbarGardaniDA;
        private readonly DriverInvoiceItemDA m_DriverInvoiceItemDA;

        /// <summary>
        /// Account codes at the three levels, passed to the constructor. RefreshButtonClick quotes
        /// them into the where clause, RefreshGrid puts them into the grid caption, and the
        /// constructor joins all three to find the account record.
        /// </summary>
        private string mycolcode;
        private string mymoiencode;
        private string mytafzilicode;
        /// <summary>
        /// Account titles given by the caller; they are used only to build the grid view caption in
        /// RefreshGrid.
        /// </summary>
        private string mycolName, mymoienName, mytafziliName;

        /// <summary>
        /// Account level chosen by the caller. 1 matches Col_Code alone, 2 adds Moien_Code and 3
        /// adds Tafzili_Code. The same value picks both the where clause in RefreshButtonClick and
        /// the caption layout in RefreshGrid.
        /// </summary>
        private int flag;

        /// <summary>
        /// Customer tied to the account, loaded in the constructor from the numeric id held in the
        /// account record's Description. While it is null the receive and pay actions do nothing.
        /// </summary>
        private CustomerData MyCustomerInList;

        /// <summary>
        /// Set by the restore-to-default action just before it closes the form, so the close
        /// handler skips saving layouts and the files just deleted are not written back.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Per-user layout file paths built in the constructor from the splash form's layout folder
        /// and the current user id: one for the grid view, one for window position and size, one
        /// for the dock manager.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        private string myDockLayout;
        private string mListLayout;
        /// <summary>
        /// When true, the receive, pay and print forms open as modeless MDI children of the active
        /// form; when false they open as modal dialogs.
        /// </summary>
        private bool viewInMdiParent;

        /// <summary>
        /// Designer container that owns components such as the popup menu; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Mhazineh;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RefreshList;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Mhazineh;
        private DevExpress.XtraEditors.CheckEdit checkEdit_WithDate;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ShowInvoice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ShowSanad;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EditSanad;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DeleteSanad;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GetFromCustomer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PayToCustomer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintByStimul;

        /// <summary>
        /// Layout paths are built before InitializeComponent and the data-access objects right
        /// after it, then the filter controls are filled from the arguments. The date pair arrives
        /// as Miladi DateTime values, but RefreshButtonClick later reads the editors' Text and
        /// passes it to ShamsiToMiladi. The final RefreshButtonClick call starts the asynchronous
        /// load while the form is still being constructed.
        /// </summary>
        public MororeHesabHaSoorateRizForm(bool _WithDateChecked,
                                           DateTime MiladiFromDate, DateTime MiladiToDate,
                                           string ColCode, string MoienCode, string ColName, string MoienName,
                                           string TafzilCode, string TafziliName,
                                           int f, bool _viewInMdiParent)
        {
            // Each file name ends in the user id, e.g. user id 7 gives
            // MororeHesabHaSoorateRizFormGridView7.xml inside the layout folder, so every user
            // keeps their own grid layout, dock layout and window bounds.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\MororeHesabHaSoorateRizFormGridView" +
                                          HomePageForm.CurrentUser_Data.UserId + ".xml";

            myDockLayout = SplashForm.mySaveLayoutPath + @"\DockManagerInMororeHesabHaSoorateRizForm" +
                           HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + @"\MororeHesabHaSoorateRizFormLayout" +
                          HomePageForm.CurrentUser_Data.UserId + ".xml";

            // Creates the designer controls and the base-class controls they hook into; any
            // statement that touches a control has to stay below this call.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
            m_SanadIndexDA = new SanadIndexDA();
            m_InvoiceDA = new InvoiceDA();
            m_SanadDA = new SanadDA();
            m_CustomerDA = new CustomerDA();
            m_SefareshChapDA = new SefareshChapDA();
            m_CheckDA = new CheckDA();
            m_Room_CustomerDA = new Room_CustomerDA();
            m_TaxAdvantageDA = new TaxAdvantageDA();
            m_SefareshCakeDA = new SefareshCakeDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_BankAccountDA = new BankAccountsDA();
            m_SanadDetailDA = new SanadDetailDA();
            m_MultiCardInSanadDA = new MultiCardInSanadDA();
            m_AnbarGardaniDA = new AnbarGardaniDA();
            m_DriverInvoiceItemDA = new DriverInvoiceItemDA();

            viewInMdiParent = _viewInMdiParent;

            // Provisional title only; RefreshButtonClick, called at the end of this constructor,
            // replaces it with the level-specific title.
            Text = "تراز حسابهای تفضیلی";

            mycolcode = ColCode;
            mycolName = ColName;

            mymoiencode = MoienCode;
            mymoienName = MoienName;

            mytafzilicode = TafzilCode;
            mytafziliName = TafziliName;

            // The editors receive the range even when the date filter is off, so ticking the box
            // later starts from the caller's range instead of empty editors.
            dateEdit_Mabayn1.EditValue = MiladiFromDate;
            dateEdit_Mabayn2.EditValue = MiladiToDate;
            checkEdit_WithDate.Checked = _WithDateChecked;
            // Does here what checkEdit_WithDate_CheckedChanged does on a user change, so the
            // editors start disabled whenever the caller turns the date filter off.
            if (_WithDateChecked == false)
            {
                dateEdit_Mabayn1.Enabled = false;
                dateEdit_Mabayn2.Enabled = false;
            }

            // Stored before RefreshButtonClick runs below, since that method switches on it.
            flag = f;

            // The expense-center picker stays disabled and empty until its check box is ticked;
            // checkEdit_Mhazineh_CheckedChanged then fills and enables it.
            lookUpEdit_Mhazineh.Enabled = false;

            // The account record is found by the three codes joined with no separator, e.g. codes
            // 101, 01 and 005 give 10101005; for level 1 or 2 the unused codes add whatever the
            // caller passed for them.
            SarfaslDATA myCustomer = m_SarfaslDA.GetSarfaslByCode(mycolcode + mymoiencode + mytafzilicode);
            if (myCustomer != null)
            {
                // An empty Description means no customer is tied to this account, so the receive
                // and pay items and their header are hidden and disabled. Any other value must be
                // a whole number, because Convert.ToInt32 throws on other text and that exception
                // leaves the constructor.
                if (myCustomer.Description == "")
                {
                    barHeaderItem1.Visibility = BarItemVisibility.Never;
                    barButtonItem_GetFromCustomer.Visibility = BarItemVisibility.Never;
                    barButtonItem_GetFromCustomer.Enabled = false;

                    barButtonItem_PayToCustomer.Visibility = BarItemVisibility.Never;
                    barButtonItem_PayToCustomer.Enabled = false;
                }
                else
                {
                    // GetByIdByDapper may return null for an id with no customer; MyCustomerInList
                    // then stays null and the receive and pay handlers do nothing although their
                    // items remain visible.
                    MyCustomerInList = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(myCustomer.Description));
                }
            }
            else
            {
                // With no account record at all, the receive and pay items and their header are
                // hidden and disabled exactly as for an empty Description.
                barHeaderItem1.Visibility = BarItemVisibility.Never;
                barButtonItem_GetFromCustomer.Visibility = BarItemVisibility.Never;
                barButtonItem_GetFromCustomer.Enabled = false;

                barButtonItem_PayToCustomer.Visibility = BarItemVisibility.Never;
                barButtonItem_PayToCustomer.Enabled = false;
            }

            // Builds the where clause and starts RefreshGrid; because RefreshGrid is async void,
            // the constructor returns before the data arrives and the grid fills later.
            RefreshButtonClick();
        }


        /// <summary>
        /// Restores the dock layout only when its file exists, then the saved window bounds. Bounds
        /// are applied only when both saved height and width are positive, so a result of zeros
        /// keeps the designer size. A negative saved left or top, e.g. -8, is raised to 0 so the
        /// window does not start past the left or top screen edge. The grid layout is not restored
        /// here; RefreshGrid applies it after each load.
        /// </summary>
        private void MororeHesabHaSoorateRizForm2_Load(object sender, EventArgs e)
        {
            if (File.Exists(myDockLayout))
            {
                dockManager1.RestoreLayoutFromXml(myDockLayout);
            }

            int x = 0, y = 0, h = 0, w = 0;
            ReadFromXML(mListLayout, out x, out y, out h, out w);
            if (h > 0 && w > 0)
            {
                Left = x < 0 ? 0 : x;
                Top = y < 0 ? 0 : y;
                Height = h;
                Width = w;
            }
            // The expense-center check box and picker are hidden when the kit string kept by the
            // splash form does not contain mhaz; they stay present but unreachable, so the
            // expense-center condition is never added.
            if (SplashForm._Kit.IndexOf("mhaz") < 0)
            {
                checkEdit_Mhazineh.Visible = false;
                lookUpEdit_Mhazineh.Visible = false;
            }

            // TopMost is set only when TopMost appears in the kit string at a position after its
            // first character, compared ordinally.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;
        }

        /// <summary>
        /// Keeps both date editors enabled exactly while the date filter is ticked;
        /// RefreshButtonClick tests the same check box when deciding whether to add the date
        /// conditions.
        /// </summary>
        private void checkEdit_WithDate_CheckedChanged(object sender, EventArgs e)
        {
            dateEdit_Mabayn1.Enabled = checkEdit_WithDate.Checked;
            dateEdit_Mabayn2.Enabled = checkEdit_WithDate.Checked;
        }

        /// <summary>
        /// Saves grid layout, window bounds and dock layout to the per-user files read back by the
        /// load handler and RefreshGrid. A failure is shown as a message instead of being thrown,
        /// so closing goes on regardless. When _RestoreFormClick is set nothing is written, so the
        /// next opening uses designer defaults.
        /// </summary>
        private void MororeHesabHaSoorateRizForm2_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
                dockManager1.SaveLayoutToXml(myDockLayout);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the filter from the current controls and reloads, with focus on the first row.
        /// </summary>
        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            RefreshButtonClick();
        }

        /// <summary>
        /// F5 does the same as the refresh button, whose caption names that key; Escape closes the
        /// form, which runs the layout save in the close handler.
        /// </summary>
        private void MororeHesabHaSoorateRizForm2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                RefreshButtonClick();
            }
            else if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// Doubles every single quote so the value fits inside a quoted SQL string literal, e.g.
        /// O'Brien becomes O''Brien; null is returned as null, which string concatenation turns
        /// into nothing.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds myWhereStr from flag, the account codes and the filter controls, sets the
        /// window title for the level, and starts RefreshGrid with focus on the first row. The
        /// three cases share the StatusId 1 test and the optional date and expense-center
        /// conditions; they differ only in which code columns must match and which must be empty.
        /// </summary>
        private void RefreshButtonClick()
        {
            switch (flag)
            {
                // Level 1 lists only rows posted at that level: Col_Code must match while
                // Moien_Code and Tafzili_Code must both be empty, so rows posted under its
                // lower-level accounts are left out.
                case 1:
                    Text = "صورت ریز اسناد صادره حساب کل";
                    myWhereStr = " where  (dbo.SanadDetail.Col_Code ='" + SqlText(mycolcode) + " ') AND " +
                                 " (dbo.SanadDetail.Moien_Code = '') AND (dbo.SanadDetail.Tafzili_Code = '') AND " +
                                 " (dbo.Sanad.StatusId = 1) ";
                    // Each editor's text is read as a Shamsi date, converted to Miladi and written
                    // as yyyy/MM/dd. Both bounds are inclusive, >= for the first editor and <= for
                    // the second, so documents dated on either end day are listed; a first date
                    // later than the second gives an empty list.
                    if (checkEdit_WithDate.Checked)
                    {
                        myWhereStr = myWhereStr + " AND ( dbo.Sanad.SanadDate >='" +
                                     m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") +
                                     "') ";
                        myWhereStr = myWhereStr + " AND ( dbo.Sanad.SanadDate <='" +
                                     m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") +
                                     "') ";
                    }

                    // Added only when the box is ticked and a center is selected; the id goes
                    // through Convert.ToInt32 before concatenation, so the SQL text receives a
                    // plain integer.
                    if (checkEdit_Mhazineh.Checked && lookUpEdit_Mhazineh.EditValue != null)
                    {
                        myWhereStr = myWhereStr + "  AND (dbo.SanadDetail.ExpenseCenterId=" +
                                     Convert.ToInt32(lookUpEdit_Mhazineh.EditValue) + ")";
                    }

                    break;
                // Level 2: Col_Code and Moien_Code must match and Tafzili_Code must be empty; the
                // date and expense-center conditions are built exactly as in level 1.
                case 2:
                    Text = "صورت ریز اسناد صادره حساب معین";
                    myWhereStr = " where  (dbo.SanadDetail.Col_Code ='" + SqlText(mycolcode) + " ') AND " +
                                 " (dbo.SanadDetail.Moien_Code = '" + SqlText(mymoiencode) + "') AND " +
                                 "(dbo.SanadDetail.Tafzili_Code = '') AND " +
                                 " (dbo.Sanad.StatusId = 1)    ";
                    // Same inclusive Shamsi-to-Miladi range as level 1, applied only while the
                    // date box is ticked.
                    if (checkEdit_WithDate.Checked)
                    {
                        myWhereStr = myWhereStr + " AND ( dbo.Sanad.SanadDate >='" +
                                     m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") +
                                     "') ";
                        myWhereStr = myWhereStr + " AND ( dbo.Sanad.SanadDate <='" +
                                     m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") +
                                     "') ";
                    }

                    if (checkEdit_Mhazineh.Checked && lookUpEdit_Mhazineh.EditValue != null)
                    {
                        myWhereStr = myWhereStr + "  AND (dbo.SanadDetail.ExpenseCenterId=" +
                                     Convert.ToInt32(lookUpEdit_Mhazineh.EditValue) + ")";
                    }

                    break;
                // Level 3: all three code columns must equal the stored codes; date and
                // expense-center conditions again follow level 1.
                case 3:
                    Text = "صورت ریز اسناد صادره حساب تفضیلی";
                    myWhereStr = " where  (dbo.SanadDetail.Col_Code ='" + SqlText(mycolcode) + " ') AND " +
                                 " (dbo.SanadDetail.Moien_Code = '" + SqlText(mymoiencode) + "') AND " +
                                 "(dbo.SanadDetail.Tafzili_Code = '" + SqlText(mytafzilicode) + "') AND " +
                                 " (dbo.Sanad.StatusId = 1)    ";
                    if (checkEdit_WithDate.Checked)
                    {
                        myWhereStr = myWhereStr + " AND ( dbo.Sanad.SanadDate >='" +
                                     m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") +
                                     "') ";
                        myWhereStr = myWhereStr + " AND ( dbo.Sanad.SanadDate <='" +
                                     m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") +
                                     "') ";
                    }

                    if (checkEdit_Mhazineh.Checked && lookUpEdit_Mhazineh.EditValue != null)
                    {
                        myWhereStr = myWhereStr + "  AND (dbo.SanadDetail.ExpenseCenterId=" +
                                     Convert.ToInt32(lookUpEdit_Mhazineh.EditValue) + ")";
                    }

                    break;
            }

            // Always focuses the first row; edit paths that want to keep the user's place call
            // RefreshGrid directly with the old handle instead of coming through here.
            RefreshGrid(0);
        }

        /// <summary>
        /// Shows the loading panel, runs GetData on a worker thread, then back on the UI thread
        /// binds the table, regenerates columns and reapplies the saved grid layout so column
        /// settings survive each reload. As async void it cannot be awaited: callers carry on at
        /// once and a second call can start before the first finishes. The try block covers the
        /// layout, caption and focus steps only.
        /// </summary>
        private async void RefreshGrid(int focusedRowHandle)
        {
            gridView1.ShowLoadingPanel();

            // GetData runs off the UI thread, so it must not touch controls; it reads myWhereStr
            // as that field stands when the task executes.
            dataList = await Task.Run(() => { return GetData(); });
            // The data set is expected to hold a table with this name; the grid is bound to that
            // table, not to the whole set.
            gridControl1.DataSource = dataList.Tables["اطلاعات اسناد"];
            // Columns are rebuilt from the new table before the saved layout is restored, so the
            // layout acts on the current columns; restoring first and populating afterwards would
            // replace the restored column settings.
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);

            gridView1.HideLoadingPanel();

            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }

                // The caption lists codes from the finest level to the coarsest and titles from
                // coarsest to finest; e.g. level 2 with codes 101 and 01 shows the title, then 01
                // - 101, then the col title - the moien title.
                switch (flag)
                {
                    case 1:
                        gridView1.ViewCaption = Text + "- کد حساب = " + mycolcode + " و عنوان حساب = " +
                                                mycolName;
                        break;
                    case 2:
                        gridView1.ViewCaption = Text + "- کد حساب = " + mymoiencode + " - " + mycolcode +
                                                " و عنوان حساب = " + mycolName + " - " + mymoienName;
                        break;
                    case 3:
                        gridView1.ViewCaption = Text + "- کد حساب = " + mytafzilicode + " - " + mymoiencode +
                                                " - " +
                                                mycolcode + " و عنوان حساب = " + mycolName + " - " + mymoienName +
                                                " - " + mytafziliName;
                        break;
                }

                // A handle equal to the row count points one past the last row, which happens when
                // the focused last row is gone after a reload; it is moved back one, e.g. 10 rows
                // and handle 10 focus row 9. Any other handle is applied as given, and focus is
                // left alone when there are no rows.
                if (gridView1.DataRowCount > 0)
                {
                    if (focusedRowHandle == gridView1.DataRowCount)
                        gridView1.FocusedRowHandle = focusedRowHandle - 1;
                    else gridView1.FocusedRowHandle = focusedRowHandle;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs on the worker thread started by RefreshGrid. It stores the set in dataList as well
        /// as returning it, and RefreshGrid assigns the same returned object again on the UI
        /// thread.
        /// </summary>
        private MororeHesabHaRiz_DataSet GetData()
        {
            dataList = m_SarfaslDA.MororeHesabHaRizListDaraSetDtos(myWhereStr);
            return dataList;
        }

        /// <summary>
        /// Only a double-click that lands on a data row opens the row menu at the mouse position;
        /// headers, group rows and empty space are ignored, and so is any event whose arguments
        /// carry no mouse location.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            if (sender is not GridView view || ea == null)
            {
                return;
            }

            GridHitInfo info = view.CalcHitInfo(ea.Location);
            if (info.InDataRow)
            {
                popupMenu1.ShowPopup(gridControl1.PointToScreen(ea.Location));
            }
        }


        /// <summary>
        /// Regenerates the lookup's columns from its data source every time the list opens, then
        /// hides the id column and captions the name column. Columns are found by field name, so
        /// the bound table must have ExpenseCenterId and ExpenseCenterName; with no data source
        /// there are no columns and the renaming is skipped.
        /// </summary>
        private void lookUpEdit_Mhazineh_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is not DevExpress.XtraEditors.LookUpEdit edit)
            {
                return;
            }

            edit.Properties.PopulateColumns();
            if (edit.Properties.Columns.Count > 0)
            {
                edit.Properties.Columns["ExpenseCenterId"].Visible = false;
                edit.Properties.Columns["ExpenseCenterName"].Caption = "نام مرکز هزینه";
            }
        }

        /// <summary>
        /// Ticking loads the expense-center table and preselects its first row, so the next refresh
        /// filters at once; an empty table, or unticking, clears both source and value, and
        /// RefreshButtonClick then leaves the expense-center condition out. This handler does not
        /// reload the list itself.
        /// </summary>
        private void checkEdit_Mhazineh_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Mhazineh.Enabled = checkEdit_Mhazineh.Checked;
            if (checkEdit_Mhazineh.Checked)
            {
                DataSet dtSet = new DataSet();
                dtSet = m_ExpenseCenterDA.FindExpenseCenterDataSet("");
                // The table is fetched by the name ExpenseCenter; the picker shows
                // ExpenseCenterName while EditValue holds the ExpenseCenterId that
                // RefreshButtonClick writes into the where clause.
                lookUpEdit_Mhazineh.Properties.DataSource = dtSet.Tables["ExpenseCenter"];
                lookUpEdit_Mhazineh.Properties.DisplayMember = "ExpenseCenterName";
                lookUpEdit_Mhazineh.Properties.ValueMember = "ExpenseCenterId";
                if (dtSet.Tables["ExpenseCenter"].Rows.Count > 0)
                {
                    lookUpEdit_Mhazineh.EditValue = dtSet.Tables["ExpenseCenter"].Rows[0]["ExpenseCenterId"];
                }
                else
                {
                    lookUpEdit_Mhazineh.Properties.DataSource = null;
                    lookUpEdit_Mhazineh.EditValue = null;
                }

                dtSet = null;
            }
            else
            {
                lookUpEdit_Mhazineh.Properties.DataSource = null;
                lookUpEdit_Mhazineh.EditValue = null;
            }
        }

        /// <summary>
        /// Moves focus to the right-clicked data row before opening the row menu; every menu action
        /// reads the focused row, so this makes them act on the row under the mouse.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InDataRow)
            {
                if (sender is GridView view)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// Needs the print-invoice right or supervisor status; otherwise the click does nothing,
        /// with no message. The focused row's SanadId is mapped to an invoice id, where a positive
        /// id means an invoice exists. Types H and G are only reported with their number and not
        /// previewed; any other type opens the invoice preview for that single invoice as a modal
        /// dialog, disposed when it closes.
        /// </summary>
        private void barButtonItem_ShowInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (HomePageForm.CurrentUser_Data.PrintInvoice || HomePageForm.CurrentUser_Data.SuperVisor)
            {
                int FocusedRow = gridView1.FocusedRowHandle;
                // Int32.MinValue and -2147483646 are rejected as special handles and IsDataRow
                // rejects group rows, so the cell read below comes from an actual record; the
                // other row actions use the same three-part test.
                if (FocusedRow != Int32.MinValue && FocusedRow != -2147483646 && gridView1.IsDataRow(FocusedRow))
                {
                    int SanadId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "SanadId"));
                    if (m_SanadIndexDA.FindInvoiceIdFromSanadId(SanadId) > 0)
                    {
                        InvoiceData invoiceData = m_InvoiceDA.GetBySanadId(SanadId);
                        // A nonzero id from the index is taken to mean GetBySanadId finds the
                        // invoice, since InvoiceType is read without a null test.
                        if (invoiceData.InvoiceType == 'H')
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی : \n\nاین سند مربوط به حواله ورود به مرکز هزینه می باشد ، لذا جهت نمایش فاکتور مربوطه \n" +
                                "می توانید به قسمت فاکتور مراکز هزینه بروید. \nشماره حواله " +
                                invoiceData.InvoiceNumber + " می باشد .", " ",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                        else if (invoiceData.InvoiceType == 'G')
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی : \n\nاین سند مربوط به حواله برگشتی از مرکز هزینه می باشد ، لذا جهت نمایش فاکتور مربوطه \n" +
                                "می توانید به قسمت فاکتور مراکز هزینه بروید. \nشماره حواله " +
                                invoiceData.InvoiceNumber + " می باشد .", " ",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            List<int> InvoiceIdList = new List<int> { invoiceData.InvoiceId };
                            using (Invoice_PreviewReport frm =
                                new Invoice_PreviewReport(InvoiceIdList, invoiceData.InvoiceType, false, false, false))
                                frm.ShowDialog();
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                                   "فاکتوری برای شماره سند انتخابی ، یافت نشد ", "",
                                                                   MessageBoxButtons.OK,
                                                                   MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Needs the print-documents right or supervisor status; otherwise nothing happens. Shows
        /// the focused document in the preview after confirming it still exists.
        /// </summary>
        private void barButtonItem_ShowSanad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (HomePageForm.CurrentUser_Data.PrintAsnad || HomePageForm.CurrentUser_Data.SuperVisor)
            {
                int FocusedRow = gridView1.FocusedRowHandle;
                if (FocusedRow != Int32.MinValue && FocusedRow != -2147483646 && gridView1.IsDataRow(FocusedRow))
                {
                    int SanadId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "SanadId"));

                    // SanadIsValid checks the database again, so a document removed by another
                    // user since the last load gives a message instead of a preview.
                    if (m_SanadDA.SanadIsValid(SanadId))
                    {
                        List<int> SanadIdList = new List<int> { SanadId };
                        Sanad_PreviewReport frm = new Sanad_PreviewReport(SanadIdList);
                        frm.ShowDialog();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ",
                                                                   "خطای شبکه ");
                    }
                }
            }
        }

        /// <summary>
        /// The edit item only forwards to EditMySanad, which holds all the rules.
        /// </summary>
        private void barButtonItem_EditSanad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditMySanad();
        }

        /// <summary>
        /// Decides how the focused document may be edited and opens the matching editor. Guards run
        /// in a fixed order: database name, user rights, existence, ownership, age, permanence,
        /// links to H or G invoices, tax settlement, cake orders, type 20 and print orders; the
        /// first that fails shows a message and returns. Invoice-made documents open the invoice
        /// form by type, automatic ones rebuild an AutomaliFormDATA for AutoMaliForm, type 30 opens
        /// the group check list and the rest open ManualSanadForm.
        /// </summary>
        private void EditMySanad()
        {
            // Editing is blocked without a message when the database name has an underscore after
            // its first character; delete, receive and pay apply the same test.
            if (SplashForm.myDataBase.IndexOf("_") > 0) return;
            int DayForEdittingSanad = HomePageForm.CurrentUser_Data.DayForEdittingSanad;
            // A negative day allowance means no time-limited edit right, so a user lacking both
            // the edit right and supervisor status is refused only in that case; with an allowance
            // of zero or more the same user continues, bounded by the age test further down.
            if ((!HomePageForm.CurrentUser_Data.EditAsnad &&
                 !HomePageForm.CurrentUser_Data.SuperVisor) &&
                DayForEdittingSanad < 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n از طرف مدیر سیستم ، شما اجازه اصلاح سند را ندارید",
                                                           "خطای شبکه ");
                return;
            }

            int FocusedRow = gridView1.FocusedRowHandle;
            if (FocusedRow != Int32.MinValue && FocusedRow != -2147483646 && gridView1.IsDataRow(FocusedRow))
            {
                // Unlike the other actions, the id is read from the cell's display text and
                // parsed, so that column's display format has to render the id as a plain integer
                // or Convert.ToInt32 throws.
                int SanadId = Convert.ToInt32(
                    gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["SanadId"]));
                SanadDATA mySanad = m_SanadDA.GetSimpleById(SanadId);
                // A null result means the document was removed since the last load; the list is
                // reloaded so the stale row disappears before returning.
                if (mySanad == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ",
                                                               "خطای شبکه ");
                    RefreshButtonClick();
                    return;
                }

                // With DontEditOtherAsnad set, a non-supervisor may edit only documents whose
                // UserId matches their own.
                if (!HomePageForm.CurrentUser_Data.SuperVisor &&
                    HomePageForm.CurrentUser_Data.DontEditOtherAsnad &&
                    HomePageForm.CurrentUser_Data.UserId != mySanad.UserId)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                               "شما مجاز به اصلاح سند کاربر دیگر نمی باشید . ",
                                                               "خطای کاربر ");
                    return;
                }

                // Today is round-tripped through the Shamsi string so the comparison uses the date
                // as the Miladi converter returns it. A non-supervisor may edit while the document
                // date plus the allowance is not earlier than that date; e.g. with both at
                // midnight, a document of day 10 with allowance 3 is editable through day 13 and
                // refused from day 14.
                string shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                DateTime miladiDate = m_CommonDA.ShamsiToMiladi(shamsiDate);
                if (!HomePageForm.CurrentUser_Data.SuperVisor && DayForEdittingSanad >= 0)
                    if (mySanad.SanadDate.AddDays(DayForEdittingSanad) < miladiDate)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                                   "شما مجاز به اصلاح سند روزهای قبل نمی باشید ",
                                                                   "خطای شبکه ");
                        return;
                    }


                bool forcedEdit = false;
                // TAG_ADMIN equal to 1 lets a document with End_Save set past this test; any other
                // value refuses it.
                if (HomePageForm.TAG_ADMIN == "1") forcedEdit = true;
                if (mySanad.End_Save && forcedEdit == false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "سندهای دائمی ، قابل اصلاح نمی باشند");
                    return;
                }

                //حواله با مركز هزينه
                InvoiceData InvoiceHEGT = m_InvoiceDA.GetInvoiceWithoutDetailBySanadId(SanadId);
                // A document linked to an invoice of type H or G is not edited here; the message
                // names the invoice number instead. Other invoice types fall through to the tax
                // check below, and a null invoice skips both checks.
                if (InvoiceHEGT != null)
                {
                    if (InvoiceHEGT.InvoiceType == 'H')
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(
                            "کاربر گرامی : \n\nاین سند مربوط به حواله ورود به مرکز هزینه می باشد ، لذا جهت اصلاح سند مربوطه \n" +
                            "می توانید حواله مربوطه را اصلاح نمایید. \nشماره حواله " +
                            InvoiceHEGT.InvoiceNumber + " می باشد .", " ",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    if (InvoiceHEGT.InvoiceType == 'G')
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(
                            "کاربر گرامی : \n\nاین سند مربوط به حواله برگشتی از مرکز هزینه می باشد ، لذا جهت اصلاح سند مربوطه \n" +
                            "می توانید حواله مربوطه را اصلاح نمایید. \nشماره حواله " +
                            InvoiceHEGT.InvoiceNumber + " می باشد .", " ",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }

                //thaator
                if (InvoiceHEGT != null)
                {
                    // The setting chooses the tax-settlement rule. At 0, any record whose ToDate
                    // is on or after the invoice date blocks the edit, and the first such record's
                    // ToDate is shown in Shamsi. Any other value blocks only when
                    // FindTahatorSanadId reports a settlement for the invoice's document. The date
                    // is passed as yyyy/MM/dd text inside the SQL condition.
                    int InsEditInvoiceAfterTahator = m_SoftwareSettingDA.GetIdByName("InsEditInvoiceAfterTahator");
                    string MsgText = "";
                    if (InsEditInvoiceAfterTahator == 0)
                    {
                        IList<TaxAdvantageDTO> MyRetVal = m_TaxAdvantageDA.FindDTO(" WHERE   ('" +
                                                                                   InvoiceHEGT.InvoiceDate.ToString(
                                                                                       "yyyy/MM/dd") +
                                                                                   "' <= ToDate )");
                        if (MyRetVal.Count > 0)
                        {
                            Int64 ThaatorId = MyRetVal[0].TaxAdvantageId;
                            TaxAdvantageDATA Thaato = m_TaxAdvantageDA.GetById(ThaatorId);
                            string TahatorDate = m_CommonDA.MiladiToShamsi(Thaato.ToDate);
                            MsgText = "مالیات و عوارض تا تاریخ  " + TahatorDate +
                                      " محاسبه و ثبت شده است ، امکان اصلاح فاکتور وجود ندارد ";
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی :\n\n" + MsgText, " ",
                                                                       MessageBoxButtons.OK,
                                                                       MessageBoxIcon.Exclamation,
                                                                       MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    else
                    {
                        bool res = m_TaxAdvantageDA.FindTahatorSanadId(InvoiceHEGT.SanadId);
                        if (res)
                        {
                            MsgText =
                                "مبلغ مالیات و عوارض تاریخ این فاکتور محاسبه و سند تهاتر ثبت گردیده است ، امکان اصلاح فاکتور وجود ندارد";
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی :\n\n" + MsgText, " ",
                                                                       MessageBoxButtons.OK,
                                                                       MessageBoxIcon.Exclamation,
                                                                       MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                }

                // A positive invoice id sends the check to the cake link found through the
                // invoice. With no invoice, the document id is tried against three cake-order
                // lookups in turn. The nullable ids compare false when null, so a missing link
                // simply passes on.
                int InvoiceId = m_SanadIndexDA.FindInvoiceIdFromSanadId(SanadId);
                if (InvoiceId > 0)
                {
                    int? SefareshCakeId = m_SefareshCakeDA.GetSefareshCakeIdFromInvoiceId(InvoiceId);
                    if (SefareshCakeId > 0)
                    {
                        // The message names the cake order number when the order loads and reports
                        // it as not found otherwise; either way the edit stops at the return
                        // below.
                        SefareshCakeDATA mycak = m_SefareshCakeDA.GetSefareshCakeWithoutDetail((int)SefareshCakeId);
                        if (mycak != null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی " + "\n\n" +
                                                                       "فاکتور انتخاب شده مربوط به فاکتور تحویل کیک می باشد " + "\n" +
                                                                       "لذا با اصلاح تحویل کیک مربوطه این فاکتور بطور اتوماتیک اصلاح می شود" +
                                                                       "\n\n" +
                                                                       "شماره سفارش کیک = " + mycak.SefareshCakeNumber,
                                                                       " ",
                                                                       MessageBoxButtons.OK,
                                                                       MessageBoxIcon.Exclamation,
                                                                       MessageBoxDefaultButton.Button1);

                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی " + "\n\n" +
                                                                       "فاکتور انتخاب شده مربوط به فاکتور تحویل کیک می باشد " + "\n" +
                                                                       "لذا با اصلاح تحویل کیک مربوطه این فاکتور بطور اتوماتیک اصلاح می شود" +
                                                                       "\n\n" +
                                                                       "سفارش کیک مربوطه یافت نشد",
                                                                       " ",
                                                                       MessageBoxButtons.OK,
                                                                       MessageBoxIcon.Exclamation,
                                                                       MessageBoxDefaultButton.Button1);
                        }

                        return;
                    }
                }
                else
                {
                    // بيعانه سفارش کيک
                    int? SefareshCakeId = m_SefareshCakeDA.GetSefareshCakeIdFromCakeSanadId(SanadId);
                    if (SefareshCakeId > 0)
                    {
                        SefareshCakeDATA mycak = m_SefareshCakeDA.GetSefareshCakeWithoutDetail((int)SefareshCakeId);
                        if (mycak != null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی " + "\n\n" +
                                                                       "سند انتخاب شده مربوط به سند بیعانه سفارش کیک می باشد " + "\n" +
                                                                       "لذا با اصلاح سفارش کیک مربوطه این سند بطور اتوماتیک اصلاح می شود" +
                                                                       "\n\n" +
                                                                       "شماره سفارش کیک = " + mycak.SefareshCakeNumber,
                                                                       " ",
                                                                       MessageBoxButtons.OK,
                                                                       MessageBoxIcon.Exclamation,
                                                                       MessageBoxDefaultButton.Button1);

                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی " + "\n\n" +
                                                                       "سند انتخاب شده مربوط به سند بیعانه سفارش کیک می باشد " + "\n" +
                                                                       "لذا با اصلاح سفارش کیک مربوطه این سند بطور اتوماتیک اصلاح می شود" +
                                                                       "\n\n" +
                                                                       "سفارش کیک مربوطه یافت نشد",
                                                                       " ",
                                                                       MessageBoxButtons.OK,
                                                                       MessageBoxIcon.Exclamation,
                                                                       MessageBoxDefaultButton.Button1);
                        }

                        return;
                    }

                    // amani سفارش کيک
                    SefareshCakeId = m_SefareshCakeDA.GetSefareshCakeIdFromAmaniGetPriceSanadId(SanadId);
                    if (SefareshCakeId > 0)
                    {
                        SefareshCakeDATA mycak = m_SefareshCakeDA.GetSefareshCakeWithoutDetail((int)SefareshCakeId);
                        if (mycak != null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی " + "\n\n" +
                                                                       "سند انتخاب شده مربوط به سند کالای امانی سفارش کیک می باشد " +
                                                                       "\n" +
                                                                       "لذا با اصلاح سفارش کیک مربوطه این سند بطور اتوماتیک اصلاح می شود" +
                                                                       "\n\n" +
                                                                       "شماره سفارش کیک = " + mycak.SefareshCakeNumber,
                                                                       " ",
                                                                       MessageBoxButtons.OK,
                                                                       MessageBoxIcon.Exclamation,
                                                                       MessageBoxDefaultButton.Button1);

                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی " + "\n\n" +
                                                                       "سند انتخاب شده مربوط به سند کالای امانی سفارش کیک می باشد " +
                                                                       "\n" +
                                                                       "لذا با اصلاح سفارش کیک مربوطه این سند بطور اتوماتیک اصلاح می شود" +
                                                                       "\n\n" +
                                                                       "سفارش کیک مربوطه یافت نشد",
                                                                       " ",
                                                                       MessageBoxButtons.OK,
                                                                       MessageBoxIcon.Exclamation,
                                                                       MessageBoxDefaultButton.Button1);
                        }

                        return;
                    }

                    // بازگشت سفارش کيک
                    SefareshCakeId = m_SefareshCakeDA.GetSefareshCakeIdFromAmaniOdatSanadId(SanadId);
                    if (SefareshCakeId > 0)
                    {
                        SefareshCakeDATA mycak = m_SefareshCakeDA.GetSefareshCakeWithoutDetail((int)SefareshCakeId);
                        if (mycak != null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی " + "\n\n" +
                                                                       "سند انتخاب شده مربوط به سند عودت کالای امانی سفارش کیک می باشد " +
                                                                       "\n" +
                                                                       "لذا با اصلاح سفارش کیک مربوطه این سند بطور اتوماتیک اصلاح می شود" +
                                                                       "\n\n" +
                                                                       "شماره سفارش کیک = " + mycak.SefareshCakeNumber,
                                                                       " ",
                                                                       MessageBoxButtons.OK,
                                                                       MessageBoxIcon.Exclamation,
                                                                       MessageBoxDefaultButton.Button1);

                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی " + "\n\n" +
                                                                       "سند انتخاب شده مربوط به سند عودت کالای امانی سفارش کیک می باشد " +
                                                                       "\n" +
                                                                       "لذا با اصلاح سفارش کیک مربوطه این سند بطور اتوماتیک اصلاح می شود" +
                                                                       "\n\n" +
                                                                       "سفارش کیک مربوطه یافت نشد",
                                                                       " ",
                                                                       MessageBoxButtons.OK,
                                                                       MessageBoxIcon.Exclamation,
                                                                       MessageBoxDefaultButton.Button1);
                        }

                        return;
                    }
                }

                // Type 20 is refused with a cake-order message without any lookup.
                if (mySanad.SanadType == 20)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی " + "\n\n" +
                                                               "سند انتخاب شده مربوط به  سفارش کیک می باشد " + "\n" +
                                                               "لذا با اصلاح سفارش کیک مربوطه این سند بطور اتوماتیک اصلاح می شود",
                                                               " ",
                                                               MessageBoxButtons.OK,
                                                               MessageBoxIcon.Exclamation,
                                                               MessageBoxDefaultButton.Button1);

                    return;
                }

                // A print order whose BeyanehSanadId or TolidHazinehaSanadId equals this id blocks
                // the edit; only the first match is shown, with its Shamsi date, and the list
                // reloads before returning.
                IList<SefareshChapDTO> SefareshChapDTO =
                    m_SefareshChapDA.FindDTO(" Where (dbo.SefareshChap.BeyanehSanadId=" + SanadId + ") OR " +
                                             "(dbo.SefareshChap.TolidHazinehaSanadId=" + SanadId + ")");

                if (SefareshChapDTO.Count > 0)
                {
                    SefareshChapDATA mysefchp =
                        m_SefareshChapDA.GetById(SefareshChapDTO[0].SefareshChapId);

                    DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                               "این سند مربوط به سفارش چاپخانه می باشد " + "\n\n" +
                                                               " شماره ثابت سفارش = " +
                                                               mysefchp.SefareshChapId + "\n" +
                                                               " شماره دفتر = " +
                                                               mysefchp.SefareshNumber + "\n\n" +
                                                               "تاریخ ثبت = " +
                                                               m_CommonDA.MiladiToShamsi(mysefchp.SefareshDate) +
                                                               "\n\n" +
                                                               "لذا جهت اصلاح این سند به قسمت سفارش چاپخانه بروید و با اصلاح سفارش چاپ این سند نیز اصلاح خواهد شد",
                                                               "خطای شبکه ");

                    RefreshButtonClick();
                    return;
                }

                // Documents made from an invoice open the editor for the invoice's type letter;
                // letters outside F, R, K, Y, X, Z and Q open nothing, but the list still reloads.
                if (mySanad.SaveFromInvoice)
                {
                    // InvoiceId is the value found above; zero here means the index no longer
                    // links the document to an invoice, which the message reports as deleted by
                    // another user.
                    if (InvoiceId == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                                   "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ",
                                                                   "خطای شبکه ");
                        RefreshButtonClick();
                        return;
                    }

                    char InvoiceType = m_InvoiceDA.GetInvoiceTypeByInvoiceId(InvoiceId);
                    switch (InvoiceType)
                    {
                        // For F, R and Y the sale credit-only right applies and for K and X the
                        // purchase one: when set, total price plus row taxes and duties must equal
                        // FNesieh, e.g. 1000 + 90 + 10 = 1100 passes only with FNesieh 1100. The
                        // customer must then be active, off the black list and flagged for the
                        // role the letter needs: Kharid for F, R and X, Foroosh for K and Y.
                        case 'F':
                            InvoiceData InvoiceF = m_InvoiceDA.GetInvoiceFSimpleById(InvoiceId);
                            if (HomePageForm.CurrentUser_Data.ForoshJustNesieh &&
                                (InvoiceF.TotalPrice + InvoiceF.SumMaliatSatri + InvoiceF.SumAvarezSatri !=
                                 InvoiceF.FNesieh))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی :\n\nشما فقط اجازه ثبت فاکتور بصورت نسیه دارید و از آنجاییکه کل مبلغ این فاکتور بصورت نسیه نمی باشد ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;                                
                            }
                            if (!InvoiceF.theCustomer.IsActive)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی :\n\nطرف حساب فاکتور غیر فعال است ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;
                            }
                            if (InvoiceF.theCustomer.InBlackList)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی :\n\nطرف حساب فاکتور در لیست سیاه است ، شما اجازه اصلاح این فاکتور را ندارید");
                                return; 
                            } 
                            if (!InvoiceF.theCustomer.Kharid)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی :\n\nطرف حساب فاکتور بعنوان خریدار نیست ، شما اجازه اصلاح این فاکتور را ندارید");
                                return; 
                            }
                            // Opened as a modal dialog, so the reload after the switch runs only
                            // once the invoice form closes.
                            InvoiceFForm MyForm = new InvoiceFForm(false, InvoiceF, false);
                            MyForm.ShowDialog();
                            break;
                        // Same checks as F with the sale credit-only right and the Kharid flag.
                        case 'R':
                            InvoiceData InvoiceR = m_InvoiceDA.GetInvoiceRSimpleById(InvoiceId);
                            if (HomePageForm.CurrentUser_Data.ForoshJustNesieh &&
                                (InvoiceR.TotalPrice + InvoiceR.SumMaliatSatri + InvoiceR.SumAvarezSatri !=
                                 InvoiceR.FNesieh))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی :\n\nشما فقط اجازه ثبت فاکتور بصورت نسیه دارید و از آنجاییکه کل مبلغ این فاکتور بصورت نسیه نمی باشد ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;  
                            }
                            if (!InvoiceR.theCustomer.IsActive)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی :\n\nطرف حساب فاکتور غیر فعال است ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;
                            }
                            if (InvoiceR.theCustomer.InBlackList)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی :\n\nطرف حساب فاکتور در لیست سیاه است ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;  
                            }
                            if (!InvoiceR.theCustomer.Kharid)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی :\n\nطرف حساب فاکتور بعنوان خریدار نیست ، شما اجازه اصلاح این فاکتور را ندارید");
                                return; 
                            }
                            InvoiceRForm MyForm1 = new InvoiceRForm(false, InvoiceR);
                            MyForm1.ShowDialog();
                            break;
                        // Purchase credit-only right, and the customer must have Foroosh set
                        // rather than Kharid.
                        case 'K':
                            InvoiceData InvoiceK = m_InvoiceDA.GetInvoiceKSimpleById(InvoiceId);
                            if (HomePageForm.CurrentUser_Data.KharidJustNesieh &&
                                (InvoiceK.TotalPrice + InvoiceK.SumMaliatSatri + InvoiceK.SumAvarezSatri !=
                                 InvoiceK.FNesieh))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی :\n\nشما فقط اجازه ثبت فاکتور بصورت نسیه دارید و از آنجاییکه کل مبلغ این فاکتور بصورت نسیه نمی باشد ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;  
                            }
                            if (!InvoiceK.theCustomer.IsActive)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی :\n\nطرف حساب فاکتور غیر فعال است ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;  
                            } 
                            if (InvoiceK.theCustomer.InBlackList)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی :\n\nطرف حساب فاکتور در لیست سیاه است ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;  
                            }
                            if (!InvoiceK.theCustomer.Foroosh)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی :\n\nطرف حساب فاکتور بعنوان فروشنده نیست ، شما اجازه اصلاح این فاکتور را ندارید");
                                return; 
                            }
                            InvoiceKForm MyForm2 = new InvoiceKForm(false, InvoiceK, false);
                            MyForm2.ShowDialog();
                            break;

                        // Sale credit-only right as for F, but the customer must have Foroosh set.
                        case 'Y':
                            InvoiceData InvoiceY = m_InvoiceDA.GetInvoiceYSimpleById(InvoiceId);
                            if (HomePageForm.CurrentUser_Data.ForoshJustNesieh &&
                                (InvoiceY.TotalPrice + InvoiceY.SumMaliatSatri + InvoiceY.SumAvarezSatri !=
                                 InvoiceY.FNesieh))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی :\n\nشما فقط اجازه ثبت فاکتور بصورت نسیه دارید و از آنجاییکه کل مبلغ این فاکتور بصورت نسیه نمی باشد ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;  
                            }
                            if (!InvoiceY.theCustomer.IsActive)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی :\n\nطرف حساب فاکتور غیر فعال است ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;  
                            }
                            if (InvoiceY.theCustomer.InBlackList)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی :\n\nطرف حساب فاکتور در لیست سیاه است ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;  
                            }
                            if (!InvoiceY.theCustomer.Foroosh)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی :\n\nطرف حساب فاکتور بعنوان فروشنده نیست ، شما اجازه اصلاح این فاکتور را ندارید");
                                return; 
                            }
                            InvoiceYForm MyForm20 = new InvoiceYForm(false, InvoiceY, false);
                            MyForm20.ShowDialog();
                            break;
                        // Purchase credit-only right as for K, but the customer must have Kharid
                        // set.
                        case 'X':
                            InvoiceData InvoiceX = m_InvoiceDA.GetInvoiceXSimpleById(InvoiceId);
                            if (HomePageForm.CurrentUser_Data.KharidJustNesieh &&
                                (InvoiceX.TotalPrice + InvoiceX.SumMaliatSatri + InvoiceX.SumAvarezSatri !=
                                 InvoiceX.FNesieh))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی :\n\nشما فقط اجازه ثبت فاکتور بصورت نسیه دارید و از آنجاییکه کل مبلغ این فاکتور بصورت نسیه نمی باشد ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;  
                            }
                            if (!InvoiceX.theCustomer.IsActive)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی :\n\nطرف حساب فاکتور غیر فعال است ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;  
                            }
                            if (InvoiceX.theCustomer.InBlackList)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی :\n\nطرف حساب فاکتور در لیست سیاه است ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;  
                            }
                            if (!InvoiceX.theCustomer.Kharid)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی :\n\nطرف حساب فاکتور بعنوان خریدار نیست ، شما اجازه اصلاح این فاکتور را ندارید");
                                return; 
                            }
                            InvoiceXForm MyForm30 = new InvoiceXForm(false, InvoiceX, false);
                            MyForm30.ShowDialog();
                            break;
                        // Z and Q open their forms with no credit-only or customer tests.
                        case 'Z':
                            InvoiceData InvoiceZ = m_InvoiceDA.GetInvoiceZSimpleById(InvoiceId);
                            InvoiceZForm MyForm3 = new InvoiceZForm(false, InvoiceZ);
                            MyForm3.ShowDialog();
                            break;
                        case 'Q':
                            InvoiceData InvoiceQ = m_InvoiceDA.GetInvoiceQSimpleById(InvoiceId);
                            InvoiceQForm MyForm4 = new InvoiceQForm(false, InvoiceQ);
                            MyForm4.ShowDialog();
                            break;
                    }

                    // Reloads from scratch with focus on the first row, whatever the editor did.
                    RefreshButtonClick();
                }
                else if (mySanad.SaveFromAuto)
                {
                    // For automatic documents the editor state is rebuilt from the stored
                    // document: id, type, date, comment and VasetehId are common, and each type
                    // below fills amounts, checks, accounts and the customer from the document's
                    // rows before AutoMaliForm opens modally.
                    AutomaliFormDATA myAutoMaliFormData = new AutomaliFormDATA();
                    myAutoMaliFormData.SanadId = mySanad.SanadId;
                    myAutoMaliFormData.SanadType = mySanad.SanadType;
                    myAutoMaliFormData.SanadDate = mySanad.SanadDate;
                    myAutoMaliFormData.Comment = mySanad.Comment;
                    myAutoMaliFormData.VasetehId = mySanad.VasetehId;

                    IList<int> CheckList;
                    // Types with no case, such as 11, open nothing; the list still reloads after
                    // the switch.
                    switch (mySanad.SanadType)
                    {
                        // Checks linked to the document are loaded and their prices summed into
                        // MCheck; cash is the sum of all grid-row debits minus that, e.g. debits
                        // 500 and 300 with one check of 200 give MNaghd 600.
                        case 1:

                            List<Welvevik.MODEL.DapperDATA.ManualSanadItemGrid_DapperDATA> myDarVazDatail = mySanad.TheManualSanadItemGridByDapper;
                            // پيدا کردن چند چک
                            CheckList = m_SanadIndexDA.FindCheckId(mySanad.SanadId, 0);
                            for (int i = 0; i < CheckList.Count; i++)
                            {
                                myAutoMaliFormData.theCheck.Add(m_CheckDA.GetByIdByDapper(CheckList[i]));
                                myAutoMaliFormData.MCheck += myAutoMaliFormData.theCheck[i].Price;
                            }

                            decimal MoneyANDCart = 0;
                            for (int i = 0; i < myDarVazDatail.Count; i++)
                            {
                                MoneyANDCart += myDarVazDatail[i].Bed;
                            }

                            myAutoMaliFormData.MNaghd = MoneyANDCart - myAutoMaliFormData.MCheck;

                            // Rows are read in SanadDetailId order so positions are stable: row 1
                            // supplies the source bank account and row 0 the destination, so this
                            // type needs at least two detail rows or the index throws.
                            IList<SanadDetailDTO> myDetailList2 = m_SanadDetailDA.FindDTO(" where dbo." +
                                                                                         "SanadDetail.SanadId=" +
                                                                                         mySanad.SanadId +
                                                                                         " Order by dbo.SanadDetail.SanadDetailId");
                            myAutoMaliFormData.theFromBankAccount = m_BankAccountDA.GetBySarfaslCode(myDetailList2[1].Col_Code
                                + myDetailList2[1].Moien_Code + myDetailList2[1].Tafzili_Code);

                            myAutoMaliFormData.theToBankAccount = m_BankAccountDA.GetBySarfaslCode((myDetailList2[0].Col_Code
                                   + myDetailList2[0].Moien_Code + myDetailList2[0].Tafzili_Code));


                            // With no break, the last row with Col_Code 101 decides the cash
                            // account; GetSarfaslByCode has to find it, because its SarfaslId is
                            // read without a null test.
                            for (int i = 0;
                                i < myDetailList2.Count;
                                i++)
                                if (myDetailList2[i].Col_Code == "101")
                                {
                                    SarfaslDATA mysarT = m_SarfaslDA.GetSarfaslByCode(myDetailList2[i].Col_Code + myDetailList2[i].Moien_Code +
                                                                                 myDetailList2[i].Tafzili_Code);
                                    myAutoMaliFormData.CaschId =
                                        mysarT.SarfaslId;
                                    myAutoMaliFormData.theCasch = mysarT;
                                }
                            // The card entries stored for the document are attached before every
                            // AutoMaliForm opening in this switch.
                            myAutoMaliFormData.TheMultiCardInSanad =
                                m_MultiCardInSanadDA.GetMultiCardInSanadList(mySanad.SanadId);
                            AutoMaliForm frm = new AutoMaliForm(myAutoMaliFormData);
                            frm.ShowDialog();
                            break;
                        // Every debit goes to MNaghd with no check deduction, and the first detail
                        // row in id order supplies the source bank account.
                        case 2:
                            List<Welvevik.MODEL.DapperDATA.ManualSanadItemGrid_DapperDATA> myDarBadoonCheckDetail = mySanad.TheManualSanadItemGridByDapper;
                            MoneyANDCart = 0;
                            for (int i = 0; i < myDarBadoonCheckDetail.Count; i++)
                            {
                                MoneyANDCart += myDarBadoonCheckDetail[i].Bed;
                            }

                            myAutoMaliFormData.MNaghd = MoneyANDCart;

                            IList<SanadDetailDTO> myDetailList21 = m_SanadDetailDA.FindDTO(" where dbo." +
                                                                                          "SanadDetail.SanadId=" +
                                                                                          mySanad.SanadId +
                                                                                          " Order by dbo.SanadDetail.SanadDetailId");
                            myAutoMaliFormData.theFromBankAccount = m_BankAccountDA.GetBySarfaslCode(myDetailList21[0].Col_Code
                                + myDetailList21[0].Moien_Code + myDetailList21[0].Tafzili_Code);

                            for (int i = 0;
                                i < myDetailList21.Count;
                                i++)
                                if (myDetailList21[i].Col_Code == "101")
                                {
                                    SarfaslDATA mysarT = m_SarfaslDA.GetSarfaslByCode(myDetailList21[i].Col_Code + myDetailList21[i].Moien_Code +
                                                                                 myDetailList21[i].Tafzili_Code);
                                    myAutoMaliFormData.CaschId =
                                        mysarT.SarfaslId;
                                    myAutoMaliFormData.theCasch = mysarT;
                                }
                            myAutoMaliFormData.TheMultiCardInSanad =
                                m_MultiCardInSanadDA.GetMultiCardInSanadList(mySanad.SanadId);
                            AutoMaliForm frm12 = new AutoMaliForm(myAutoMaliFormData);
                            frm12.ShowDialog();
                            break;
                        // As type 1, with checks deducted from the debit total, but only the
                        // source account is set, from the second detail row in id order.
                        case 3:
                            List<Welvevik.MODEL.DapperDATA.ManualSanadItemGrid_DapperDATA> myPardakhtBankDetail = mySanad.TheManualSanadItemGridByDapper;
                            // پيدا کردن چند چک
                            CheckList = m_SanadIndexDA.FindCheckId(mySanad.SanadId, 0);
                            for (int i = 0; i < CheckList.Count; i++)
                            {
                                myAutoMaliFormData.theCheck.Add(m_CheckDA.GetByIdByDapper(CheckList[i]));
                                myAutoMaliFormData.MCheck += myAutoMaliFormData.theCheck[i].Price;
                            }

                            MoneyANDCart = 0;
                            for (int i = 0; i < myPardakhtBankDetail.Count; i++)
                            {
                                MoneyANDCart += myPardakhtBankDetail[i].Bed;
                            }

                            myAutoMaliFormData.MNaghd = MoneyANDCart - myAutoMaliFormData.MCheck;

                            IList<SanadDetailDTO> myDetailList3 = m_SanadDetailDA.FindDTO(" where dbo." +
                                                                                         "SanadDetail.SanadId=" +
                                                                                         mySanad.SanadId +
                                                                                         " Order by dbo.SanadDetail.SanadDetailId");
                            myAutoMaliFormData.theFromBankAccount = m_BankAccountDA.GetBySarfaslCode(myDetailList3[1].Col_Code
                                + myDetailList3[1].Moien_Code + myDetailList3[1].Tafzili_Code);

                            for (int i = 0;
                                i < myDetailList3.Count;
                                i++)
                                if (myDetailList3[i].Col_Code == "101")
                                {
                                    SarfaslDATA mysarT = m_SarfaslDA.GetSarfaslByCode(myDetailList3[i].Col_Code + myDetailList3[i].Moien_Code +
                                                                                 myDetailList3[i].Tafzili_Code);
                                    myAutoMaliFormData.CaschId =
                                        mysarT.SarfaslId;
                                    myAutoMaliFormData.theCasch = mysarT;
                                }
                            myAutoMaliFormData.TheMultiCardInSanad =
                                m_MultiCardInSanadDA.GetMultiCardInSanadList(mySanad.SanadId);
                            AutoMaliForm frm1 = new AutoMaliForm(myAutoMaliFormData);
                            frm1.ShowDialog();
                            break;
                        // All linked checks count toward MCheck. Debit amounts are read by
                        // Col_Code: the bon account's code sets Bon, 101 sets MNaghd and 601
                        // MDiscount, the last match winning, while 102 adds into MCart, e.g. 102
                        // rows of 50 and 70 give 120. Rows with 103 or 401 load the customer from
                        // the debtor or creditor side.
                        case 4:
                        {
                            // پيدا کردن چند چک
                            CheckList = m_SanadIndexDA.FindCheckId(mySanad.SanadId, 0);
                            // The bon account id comes from a software setting; at 0 or below no
                            // bon amount is read and TheSarfaslForBon is not set, which the
                            // short-circuit in the loop relies on.
                            int SarfaslIdForBon = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                            if (SarfaslIdForBon > 0)
                                myAutoMaliFormData.TheSarfaslForBon = m_SarfaslDA.GetByIdByDapper(SarfaslIdForBon);

                            for (int i = 0; i < CheckList.Count; i++)
                            {
                                CheckDATA mycc = m_CheckDA.GetByIdByDapper(CheckList[i]);
                                myAutoMaliFormData.theCheck.Add(mycc);
                                myAutoMaliFormData.MCheck += mycc.Price;
                            }

                            for (int i = 0; i < mySanad.TheManualSanadItemGridByDapper.Count; i++)
                            {
                                if (SarfaslIdForBon > 0 &&
                                    mySanad.TheManualSanadItemGridByDapper[i].Col_Code ==
                                    myAutoMaliFormData.TheSarfaslForBon.Col_Code)
                                    myAutoMaliFormData.Bon =
                                        mySanad.TheManualSanadItemGridByDapper[i].Bed;
                                if (mySanad.TheManualSanadItemGridByDapper[i].Col_Code == "101")
                                    myAutoMaliFormData.MNaghd =
                                        mySanad.TheManualSanadItemGridByDapper[i].Bed;
                                if (mySanad.TheManualSanadItemGridByDapper[i].Col_Code == "102")
                                    myAutoMaliFormData.MCart +=
                                        mySanad.TheManualSanadItemGridByDapper[i].Bed;
                                if (mySanad.TheManualSanadItemGridByDapper[i].Col_Code == "601")
                                    myAutoMaliFormData.MDiscount =
                                        mySanad.TheManualSanadItemGridByDapper[i].Bed;
                                if (mySanad.TheManualSanadItemGridByDapper[i].Col_Code == "103")
                                    myAutoMaliFormData.theCustomer = m_CustomerDA.GetByColMoienTafziliBedehkaran(
                                        mySanad.TheManualSanadItemGridByDapper[i].Col_Code,
                                        mySanad.TheManualSanadItemGridByDapper[i].Moien_Code,
                                        mySanad.TheManualSanadItemGridByDapper[i].Tafzili_Code);
                                if (mySanad.TheManualSanadItemGridByDapper[i].Col_Code == "401")
                                    myAutoMaliFormData.theCustomer = m_CustomerDA.GetByColMoienTafziliBestankaran(
                                        mySanad.TheManualSanadItemGridByDapper[i].Col_Code,
                                        mySanad.TheManualSanadItemGridByDapper[i].Moien_Code,
                                        mySanad.TheManualSanadItemGridByDapper[i].Tafzili_Code);
                            }

                            // Both loops break on their first match, so the first 101 row sets the
                            // cash account and the first 102 row the POS bank account.
                            IList<SanadDetailDTO> myDetailList = m_SanadDetailDA.FindDTO(" where dbo." +
                                                                                        "SanadDetail.SanadId=" +
                                                                                        mySanad.SanadId +
                                                                                        " Order by dbo.SanadDetail.SanadDetailId");
                            for (int i = 0;
                                i < myDetailList.Count;
                                i++)
                                if (myDetailList[i].Col_Code == "101")
                                {
                                    SarfaslDATA myCasch = m_SarfaslDA.GetSarfaslByCode(myDetailList[i].Col_Code + myDetailList[i].Moien_Code +
                                                                                  myDetailList[i].Tafzili_Code);
                                    myAutoMaliFormData.CaschId =
                                        myCasch.SarfaslId;
                                    myAutoMaliFormData.theCasch =
                                        myCasch;
                                    break;
                                }

                            for (int i = 0;
                                i < myDetailList.Count;
                                i++)
                                if (myDetailList[i].Col_Code == "102")
                                {
                                    BankAccountsDATA myBank = m_BankAccountDA.GetBySarfaslCode(myDetailList[i].Col_Code + myDetailList[i].Moien_Code +
                                                                                      myDetailList[i].Tafzili_Code);
                                    myAutoMaliFormData.BankAccountPosId =
                                        myBank.AccountId;
                                    myAutoMaliFormData.TheBankAccountPos =
                                        myBank;
                                    break;
                                }

                            myAutoMaliFormData.TheMultiCardInSanad =
                                m_MultiCardInSanadDA.GetMultiCardInSanadList(mySanad
                                    .SanadId);
                            AutoMaliForm frm2 = new AutoMaliForm(myAutoMaliFormData);
                            frm2.ShowDialog();
                        }
                            break;
                        // Credit-side (Bes) counterpart of type 4. Checks with a nonzero
                        // KharjSanadId go to theCheckKharji and CheckKharji, the rest to theCheck
                        // and MCheck, and the discount code is 701 instead of 601.
                        case 5:
                        {
                            // پيدا کردن چند چک
                            CheckList = m_SanadIndexDA.FindCheckId(mySanad.SanadId, 0);

                            int SarfaslIdForBon = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                            if (SarfaslIdForBon > 0)
                                myAutoMaliFormData.TheSarfaslForBon = m_SarfaslDA.GetByIdByDapper(SarfaslIdForBon);

                            for (int i = 0; i < CheckList.Count; i++)
                            {
                                CheckDATA myCh = m_CheckDA.GetByIdByDapper(CheckList[i]);
                                if (myCh.KharjSanadId == 0)
                                {
                                    myAutoMaliFormData.theCheck.Add(myCh);
                                    myAutoMaliFormData.MCheck += myCh.Price;
                                }
                                else
                                {
                                    myAutoMaliFormData.theCheckKharji.Add(myCh);
                                    myAutoMaliFormData.CheckKharji += myCh.Price;
                                }
                            }

                            for (int i = 0; i < mySanad.TheManualSanadItemGridByDapper.Count; i++)
                            {
                                if (SarfaslIdForBon > 0 &&
                                    mySanad.TheManualSanadItemGridByDapper[i].Col_Code ==
                                    myAutoMaliFormData.TheSarfaslForBon.Col_Code)
                                    myAutoMaliFormData.Bon = mySanad.TheManualSanadItemGridByDapper[i].Bes;
                                if (mySanad.TheManualSanadItemGridByDapper[i].Col_Code == "101")
                                    myAutoMaliFormData.MNaghd = mySanad.TheManualSanadItemGridByDapper[i].Bes;
                                if (mySanad.TheManualSanadItemGridByDapper[i].Col_Code == "102")
                                    myAutoMaliFormData.MCart += mySanad.TheManualSanadItemGridByDapper[i].Bes;
                                if (mySanad.TheManualSanadItemGridByDapper[i].Col_Code == "701")
                                    myAutoMaliFormData.MDiscount =
                                        mySanad.TheManualSanadItemGridByDapper[i].Bes;
                                if (mySanad.TheManualSanadItemGridByDapper[i].Col_Code == "103")
                                    myAutoMaliFormData.theCustomer = m_CustomerDA.GetByColMoienTafziliBedehkaran(
                                        mySanad.TheManualSanadItemGridByDapper[i].Col_Code,
                                        mySanad.TheManualSanadItemGridByDapper[i].Moien_Code,
                                        mySanad.TheManualSanadItemGridByDapper[i].Tafzili_Code);
                                if (mySanad.TheManualSanadItemGridByDapper[i].Col_Code == "401")
                                    myAutoMaliFormData.theCustomer = m_CustomerDA.GetByColMoienTafziliBestankaran(
                                        mySanad.TheManualSanadItemGridByDapper[i].Col_Code,
                                        mySanad.TheManualSanadItemGridByDapper[i].Moien_Code,
                                        mySanad.TheManualSanadItemGridByDapper[i].Tafzili_Code);
                            }

                            // This query has no ORDER BY and the cash loop has no break, so the
                            // last 101 row returned sets the cash account; the 102 loop breaks on
                            // its first match.
                            IList<SanadDetailDTO> myDetailList = m_SanadDetailDA.FindDTO(" where dbo." +
                                                                                        "SanadDetail.SanadId=" +
                                                                                        mySanad.SanadId);
                            for (int i = 0; i < myDetailList.Count; i++)
                                if (myDetailList[i].Col_Code == "101")
                                {
                                    SarfaslDATA mySar = m_SarfaslDA.GetSarfaslByCode(myDetailList[i].Col_Code + myDetailList[i].Moien_Code + myDetailList[i].Tafzili_Code);
                                    myAutoMaliFormData.CaschId = mySar.SarfaslId;
                                    myAutoMaliFormData.theCasch = mySar;
                                }

                            for (int i = 0;
                                i < myDetailList.Count;
                                i++)
                                if (myDetailList[i].Col_Code == "102")
                                {
                                    BankAccountsDATA myBank = m_BankAccountDA.GetBySarfaslCode(myDetailList[i].Col_Code + myDetailList[i].Moien_Code +
                                                                                      myDetailList[i].Tafzili_Code);
                                    myAutoMaliFormData.BankAccountPosId =
                                        myBank.AccountId;
                                    myAutoMaliFormData.TheBankAccountPos =
                                        myBank;
                                    break;
                                }

                            myAutoMaliFormData.TheMultiCardInSanad =
                                m_MultiCardInSanadDA.GetMultiCardInSanadList(mySanad.SanadId);
                            AutoMaliForm frm3 =
                                new AutoMaliForm(myAutoMaliFormData);
                            frm3.ShowDialog();
                        }
                            break;
                        // The customer comes from the last row with Col_Code 103 or 401; MNaghd
                        // ends as the sum of all grid-row debits, assigned after the loop.
                        case 6:
                            List<Welvevik.MODEL.DapperDATA.ManualSanadItemGrid_DapperDATA> myPardakhtToSarfaslDetail = mySanad.TheManualSanadItemGridByDapper;
                            MoneyANDCart = 0;
                            for (int i = 0; i < myPardakhtToSarfaslDetail.Count; i++)
                            {
                                if (myPardakhtToSarfaslDetail[i].Col_Code == "102")//کارت بانکی
                                    myAutoMaliFormData.MNaghd =
                                        myPardakhtToSarfaslDetail[i].Bed;
                                if (myPardakhtToSarfaslDetail[i].Col_Code == "103") //بدهکار
                                {
                                    myAutoMaliFormData.theCustomer = m_CustomerDA.GetByColMoienTafziliBedehkaran(
                                        myPardakhtToSarfaslDetail[i].Col_Code, myPardakhtToSarfaslDetail[i].Moien_Code,
                                        myPardakhtToSarfaslDetail[i].Tafzili_Code);
                                }
                                if (myPardakhtToSarfaslDetail[i].Col_Code == "401") //بستانکار
                                {
                                    myAutoMaliFormData.theCustomer = m_CustomerDA.GetByColMoienTafziliBestankaran(
                                        myPardakhtToSarfaslDetail[i].Col_Code, myPardakhtToSarfaslDetail[i].Moien_Code,
                                        myPardakhtToSarfaslDetail[i].Tafzili_Code);
                                }

                                MoneyANDCart += myPardakhtToSarfaslDetail[i].Bed;
                            }

                            myAutoMaliFormData.MNaghd = MoneyANDCart;

                            IList<SanadDetailDTO> myDetailList6 = m_SanadDetailDA.FindDTO(" where dbo." +
                                                                                         "SanadDetail.SanadId=" +
                                                                                         mySanad.SanadId);
                            // The destination bank account is taken from the first detail row
                            // returned, so this type needs at least one detail row.
                            myAutoMaliFormData.theToBankAccount = m_BankAccountDA.GetBySarfaslCode(myDetailList6[0].Col_Code
                                + myDetailList6[0].Moien_Code + myDetailList6[0].Tafzili_Code);

                            for (int i = 0;
                                i < myDetailList6.Count;
                                i++)
                                if (myDetailList6[i].Col_Code == "101")
                                {
                                    SarfaslDATA mysarT = m_SarfaslDA.GetSarfaslByCode(myDetailList6[i].Col_Code + myDetailList6[i].Moien_Code +
                                                                                 myDetailList6[i].Tafzili_Code);
                                    myAutoMaliFormData.CaschId =
                                        mysarT.SarfaslId;
                                    myAutoMaliFormData.theCasch = mysarT;
                                }
                            myAutoMaliFormData.TheMultiCardInSanad =
                                m_MultiCardInSanadDA.GetMultiCardInSanadList(mySanad.SanadId);
                            AutoMaliForm frm4 = new AutoMaliForm(myAutoMaliFormData);
                            frm4.ShowDialog();
                            break;

                        // Checks are split by KharjSanadId as in type 5. MNaghd and MCart take the
                        // credit of the first 101 and first 102 rows only.
                        case 7:
                            List<Welvevik.MODEL.DapperDATA.ManualSanadItemGrid_DapperDATA> myLandevanFromSarfaslDetail = mySanad.TheManualSanadItemGridByDapper;
                            // پيدا کردن چند چک
                            CheckList = m_SanadIndexDA.FindCheckId(mySanad.SanadId, 0);
                            for (int i = 0; i < CheckList.Count; i++)
                            {
                                CheckDATA myCh = m_CheckDA.GetByIdByDapper(CheckList[i]);
                                if (myCh.KharjSanadId == 0)
                                {
                                    myAutoMaliFormData.theCheck.Add(myCh);
                                    myAutoMaliFormData.MCheck += myCh.Price;
                                }
                                else
                                {
                                    myAutoMaliFormData.theCheckKharji.Add(myCh);
                                    myAutoMaliFormData.CheckKharji += myCh.Price;
                                }
                            }

                            for (int i = 0;
                                i < myLandevanFromSarfaslDetail.Count;
                                i++)
                                if (myLandevanFromSarfaslDetail[i].Col_Code == "101")
                                {
                                    myAutoMaliFormData.MNaghd =
                                        myLandevanFromSarfaslDetail[i].Bes;
                                    break;
                                }

                            for (int i = 0;
                                i < myLandevanFromSarfaslDetail.Count;
                                i++)
                                if (myLandevanFromSarfaslDetail[i].Col_Code == "102")
                                {
                                    myAutoMaliFormData.MCart +=
                                        myLandevanFromSarfaslDetail[i].Bes;
                                    break;
                                }

                            //از صندوق/ از
                            myAutoMaliFormData.theFromSarfasl =
                                m_SarfaslDA.GetSarfaslByCode(myLandevanFromSarfaslDetail[0].Col_Code +
                                                             myLandevanFromSarfaslDetail[0].Moien_Code +
                                                              myLandevanFromSarfaslDetail[0].Tafzili_Code);

                            IList<SanadDetailDTO> myDetailList7 = m_SanadDetailDA.FindDTO(" where dbo." +
                                                                                         "SanadDetail.SanadId=" +
                                                                                         mySanad.SanadId);
                            // Without breaks, the last 101 detail row sets the cash account and
                            // the last 102 row the POS bank account.
                            for (int i = 0;
                                i < myDetailList7.Count;
                                i++)
                                if (myDetailList7[i].Col_Code == "101")
                                {
                                    SarfaslDATA mysarT = m_SarfaslDA.GetSarfaslByCode(myDetailList7[i].Col_Code + myDetailList7[i].Moien_Code +
                                                                                 myDetailList7[i].Tafzili_Code);
                                    myAutoMaliFormData.CaschId =
                                        mysarT.SarfaslId;
                                    myAutoMaliFormData.theCasch = mysarT;
                                }

                            for (int i = 0;
                                i < myDetailList7.Count;
                                i++)
                                if (myDetailList7[i].Col_Code == "102")
                                {
                                    BankAccountsDATA myAc = m_BankAccountDA.GetBySarfaslCode(myDetailList7[i].Col_Code + myDetailList7[i].Moien_Code +
                                                                                    myDetailList7[i].Tafzili_Code);
                                    myAutoMaliFormData.BankAccountPosId =
                                        myAc.AccountId;
                                    myAutoMaliFormData.TheBankAccountPos = myAc;
                                }


                            // The expense center is also taken from the first grid row.
                            myAutoMaliFormData.MHazinehId = myLandevanFromSarfaslDetail[0].ExpenseCenterId;

                            myAutoMaliFormData.TheMultiCardInSanad =
                                m_MultiCardInSanadDA.GetMultiCardInSanadList(mySanad.SanadId);

                            AutoMaliForm frm5 = new AutoMaliForm(myAutoMaliFormData);
                            frm5.ShowDialog();
                            break;
                        // All linked checks count toward MCheck. The row scan stops at the first
                        // row whose code is none of 101, 102 and 104 and makes it the source
                        // account, so a 101 debit after that row is not read into MNaghd; MCart
                        // takes the first 102 debit.
                        case 8:
                            List<Welvevik.MODEL.DapperDATA.ManualSanadItemGrid_DapperDATA> myLandevanFromSabtResidDetail = mySanad.TheManualSanadItemGridByDapper;
                            // پيدا کردن چند چک
                            CheckList = m_SanadIndexDA.FindCheckId(mySanad.SanadId, 0);
                            for (int i = 0; i < CheckList.Count; i++)
                            {
                                myAutoMaliFormData.theCheck.Add(m_CheckDA.GetByIdByDapper(CheckList[i]));
                                myAutoMaliFormData.MCheck += myAutoMaliFormData.theCheck[i].Price;
                            }

                            for (int i = 0;
                                i < myLandevanFromSabtResidDetail.Count;
                                i++)
                            {
                                if (myLandevanFromSabtResidDetail[i].Col_Code == "101")
                                    myAutoMaliFormData.MNaghd = myLandevanFromSabtResidDetail[i].Bed;
                                if (myLandevanFromSabtResidDetail[i].Col_Code != "101" &&
                                    myLandevanFromSabtResidDetail[i].Col_Code != "102" &&
                                    myLandevanFromSabtResidDetail[i].Col_Code != "104")
                                {
                                    myAutoMaliFormData.theFromSarfasl =
                                        m_SarfaslDA.GetSarfaslByCode(myLandevanFromSabtResidDetail[i].Col_Code +
                                                                     myLandevanFromSabtResidDetail[i].Moien_Code +
                                                                      myLandevanFromSabtResidDetail[i].Tafzili_Code);
                                    break;
                                }
                            }

                            for (int i = 0;
                                i < myLandevanFromSabtResidDetail.Count;
                                i++)
                                if (myLandevanFromSabtResidDetail[i].Col_Code == "102")
                                {
                                    myAutoMaliFormData.MCart += myLandevanFromSabtResidDetail[i].Bed;
                                    break;
                                }

                            IList<SanadDetailDTO> myDetailList10 = m_SanadDetailDA.FindDTO(" where dbo." +
                                                                                          "SanadDetail.SanadId=" +
                                                                                          mySanad.SanadId);
                            // As in type 7, the last matching detail rows set the cash and POS
                            // bank accounts.
                            for (int i = 0;
                                i < myDetailList10.Count;
                                i++)
                                if (myDetailList10[i].Col_Code == "101")
                                {
                                    SarfaslDATA mysarT = m_SarfaslDA.GetSarfaslByCode(myDetailList10[i].Col_Code + myDetailList10[i].Moien_Code +
                                                                                 myDetailList10[i].Tafzili_Code);
                                    myAutoMaliFormData.CaschId =
                                        mysarT.SarfaslId;
                                    myAutoMaliFormData.theCasch = mysarT;
                                }

                            for (int i = 0;
                                i < myDetailList10.Count;
                                i++)
                                if (myDetailList10[i].Col_Code == "102")
                                {
                                    BankAccountsDATA myBank = m_BankAccountDA.GetBySarfaslCode(myDetailList10[i].Col_Code + myDetailList10[i].Moien_Code +
                                                                                      myDetailList10[i].Tafzili_Code);
                                    myAutoMaliFormData.BankAccountPosId =
                                        myBank.AccountId;
                                    myAutoMaliFormData.TheBankAccountPos = myBank;
                                }

                            myAutoMaliFormData.TheMultiCardInSanad =
                                m_MultiCardInSanadDA.GetMultiCardInSanadList(mySanad.SanadId);
                            AutoMaliForm frm6 = new AutoMaliForm(myAutoMaliFormData);
                            frm6.ShowDialog();
                            break;
                        // Credit-side counterpart of type 8 with checks split by KharjSanadId:
                        // MNaghd, Bon and MCart each take the first matching row's Bes, and the
                        // source account is the first grid row.
                        case 9:
                            // پيدا کردن چند چک
                            CheckList = m_SanadIndexDA.FindCheckId(mySanad.SanadId, 0);
                            int SarfaslIdForBon1 = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                            if (SarfaslIdForBon1 > 0)
                                myAutoMaliFormData.TheSarfaslForBon = m_SarfaslDA.GetByIdByDapper(SarfaslIdForBon1);

                            for (int i = 0; i < CheckList.Count; i++)
                            {
                                CheckDATA mycc = m_CheckDA.GetByIdByDapper(CheckList[i]);
                                if (mycc.KharjSanadId == 0)
                                {
                                    myAutoMaliFormData.theCheck.Add(mycc);
                                    myAutoMaliFormData.MCheck += mycc.Price;
                                }
                                else
                                {
                                    myAutoMaliFormData.theCheckKharji.Add(mycc);
                                    myAutoMaliFormData.CheckKharji += mycc.Price;
                                }
                            }

                            List<Welvevik.MODEL.DapperDATA.ManualSanadItemGrid_DapperDATA> myLandevanFromSabtResidChekDetail =
                                mySanad.TheManualSanadItemGridByDapper;
                            for (int i = 0; i < myLandevanFromSabtResidChekDetail.Count; i++)
                            {
                                if (myLandevanFromSabtResidChekDetail[i].Col_Code == "101")
                                {
                                    myAutoMaliFormData.MNaghd = myLandevanFromSabtResidChekDetail[i].Bes;
                                    break;
                                }
                            }

                            if (SarfaslIdForBon1 > 0)
                            {
                                for (int i = 0; i < myLandevanFromSabtResidChekDetail.Count; i++)
                                {
                                    if (myLandevanFromSabtResidChekDetail[i].Col_Code ==
                                        myAutoMaliFormData.TheSarfaslForBon.Col_Code)
                                    {
                                        myAutoMaliFormData.Bon =
                                            myLandevanFromSabtResidChekDetail[i].Bes;
                                        break;
                                    }
                                }
                            }

                            for (int i = 0; i < myLandevanFromSabtResidChekDetail.Count; i++)
                            {
                                if (myLandevanFromSabtResidChekDetail[i].Col_Code == "102")
                                {
                                    myAutoMaliFormData.MCart += myLandevanFromSabtResidChekDetail[i].Bes;
                                    break;
                                }
                            }

                            myAutoMaliFormData.theFromSarfasl = m_SarfaslDA.GetSarfaslByCode(
                                myLandevanFromSabtResidChekDetail[0].Col_Code +
                                myLandevanFromSabtResidChekDetail[0].Moien_Code +
                                myLandevanFromSabtResidChekDetail[0].Tafzili_Code);

                            IList<SanadDetailDTO> myDetailList9 = m_SanadDetailDA.FindDTO(" where dbo." +
                                                                                         "SanadDetail.SanadId=" +
                                                                                         mySanad.SanadId);
                            for (int i = 0; i < myDetailList9.Count; i++)
                                if (myDetailList9[i].Col_Code == "101")
                                {
                                    SarfaslDATA mysarT = m_SarfaslDA.GetSarfaslByCode(myDetailList9[i].Col_Code + myDetailList9[i].Moien_Code +
                                                                                 myDetailList9[i].Tafzili_Code);
                                    myAutoMaliFormData.CaschId =
                                        mysarT.SarfaslId;
                                    myAutoMaliFormData.theCasch = mysarT;
                                }

                            for (int i = 0;
                                i < myDetailList9.Count;
                                i++)
                                if (myDetailList9[i].Col_Code == "102")
                                {
                                    BankAccountsDATA myBank = m_BankAccountDA.GetBySarfaslCode(myDetailList9[i].Col_Code + myDetailList9[i].Moien_Code +
                                                                                      myDetailList9[i].Tafzili_Code);
                                    myAutoMaliFormData.BankAccountPosId =
                                        myBank.AccountId;
                                    myAutoMaliFormData.TheBankAccountPos = myBank;
                                }

                            myAutoMaliFormData.TheMultiCardInSanad =
                                m_MultiCardInSanadDA.GetMultiCardInSanadList(mySanad.SanadId);
                            AutoMaliForm frm7 = new AutoMaliForm(myAutoMaliFormData);
                            frm7.ShowDialog();
                            break;
                        // MNaghd is the sum of all debits. The source account is the first grid
                        // row, and the source bank account is looked up from the second detail
                        // row's Col_Code and Moien_Code only, without Tafzili_Code.
                        case 10:
                            List<Welvevik.MODEL.DapperDATA.ManualSanadItemGrid_DapperDATA> mydarvazbamdetail = mySanad.TheManualSanadItemGridByDapper;

                            MoneyANDCart = 0;
                            for (int i = 0;
                                i < mydarvazbamdetail.Count;
                                i++) MoneyANDCart += mydarvazbamdetail[i].Bed;

                            myAutoMaliFormData.MNaghd = MoneyANDCart;
                            IList<SanadDetailDTO> myDetailList4 = m_SanadDetailDA.FindDTO(" where dbo." +
                                                                                         "SanadDetail.SanadId=" +
                                                                                         mySanad.SanadId);
                            myAutoMaliFormData.theFromSarfasl = m_SarfaslDA.GetSarfaslByCode(mydarvazbamdetail[0].Col_Code + mydarvazbamdetail[0].Moien_Code +
                                                                                       mydarvazbamdetail[0].Tafzili_Code);
                            myAutoMaliFormData.theFromBankAccount = m_BankAccountDA.GetBySarfaslCode(myDetailList4[1].Col_Code +
                                                                                                     myDetailList4[1].Moien_Code);

                            for (int i = 0;
                                i < myDetailList4.Count;
                                i++)
                                if (myDetailList4[i].Col_Code == "101")
                                {
                                    SarfaslDATA mysarT = m_SarfaslDA.GetSarfaslByCode(myDetailList4[i].Col_Code + myDetailList4[i].Moien_Code +
                                                                                 myDetailList4[i].Tafzili_Code);
                                    myAutoMaliFormData.CaschId =
                                        mysarT.SarfaslId;
                                    myAutoMaliFormData.theCasch = mysarT;
                                }
                            myAutoMaliFormData.TheMultiCardInSanad =
                                m_MultiCardInSanadDA.GetMultiCardInSanadList(mySanad.SanadId);
                            AutoMaliForm frm8 = new AutoMaliForm(myAutoMaliFormData);
                            frm8.ShowDialog();
                            break;
                        // As type 10 for the amount and the bank account lookup; the customer is
                        // read from the first detail row when its code is 103 or 401 and left
                        // unset otherwise.
                        case 12:
                            List<Welvevik.MODEL.DapperDATA.ManualSanadItemGrid_DapperDATA> mypardakhtbamdetail = mySanad.TheManualSanadItemGridByDapper;

                            MoneyANDCart = 0;
                            for (int i = 0;
                                i < mypardakhtbamdetail.Count;
                                i++) MoneyANDCart += mypardakhtbamdetail[i].Bed;

                            myAutoMaliFormData.MNaghd = MoneyANDCart;
                            IList<SanadDetailDTO> myDetailList5 = m_SanadDetailDA.FindDTO(" where dbo." +
                                                                                         "SanadDetail.SanadId=" +
                                                                                         mySanad.SanadId);
                            myAutoMaliFormData.theFromBankAccount = m_BankAccountDA.GetBySarfaslCode(myDetailList5[1].Col_Code
                                                                                                   + myDetailList5[1].Moien_Code);
                            if (myDetailList5[0].Col_Code == "103")
                                myAutoMaliFormData.theCustomer = m_CustomerDA.GetByColMoienTafziliBedehkaran(
                                    myDetailList5[0].Col_Code, myDetailList5[0].Moien_Code,
                                    myDetailList5[0].Tafzili_Code);
                            else if (myDetailList5[0].Col_Code == "401")
                                myAutoMaliFormData.theCustomer = m_CustomerDA.GetByColMoienTafziliBestankaran(
                                    myDetailList5[0].Col_Code, myDetailList5[0].Moien_Code,
                                    myDetailList5[0].Tafzili_Code);

                            for (int i = 0;
                                i < myDetailList5.Count;
                                i++)
                                if (myDetailList5[i].Col_Code == "101")
                                {
                                    SarfaslDATA mysarT = m_SarfaslDA.GetSarfaslByCode(myDetailList5[i].Col_Code + myDetailList5[i].Moien_Code +
                                                                                 myDetailList5[i].Tafzili_Code);
                                    myAutoMaliFormData.CaschId =
                                        mysarT.SarfaslId;
                                    myAutoMaliFormData.theCasch = mysarT;
                                }
                            myAutoMaliFormData.TheMultiCardInSanad =
                                m_MultiCardInSanadDA.GetMultiCardInSanadList(mySanad.SanadId);
                            AutoMaliForm frm9 = new AutoMaliForm(myAutoMaliFormData);
                            frm9.ShowDialog();
                            break;
                    }

                    // Reloads from the first row after the automatic editor closes, or at once
                    // when the type had no case.
                    RefreshButtonClick();
                }
                else
                {
                    // Manual documents: the TAG_CODE test refuses four listed codes with a
                    // message; any exception while reading it is swallowed and leaves editing
                    // allowed.
                    bool canEditSanad = true;
                    try
                    {
                        string tagCode = HomePageForm.TAG_CODE;
                        if (tagCode == "10" || tagCode == "11" || tagCode == "20" || tagCode == "21")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(
                                "کاربر گرامی : \nنسخه نرم افزار شما قادر به اصلاح این سند نمی باشد ، لطفا نرم افزار خود را از طریق تماس با شرکت و یا نمایندگی معتبر ، ارتقا دهید ",
                                " ",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk,
                                MessageBoxDefaultButton.Button1);
                            canEditSanad = false;
                        }
                    }
                    catch (Exception)
                    {
                    }

                    if (!canEditSanad) return;

                    // Type 30 is edited through the group check list: each outgoing check becomes
                    // a GroupCheckOutDTO row numbered from 1, and the dialog returns the chosen
                    // date and check list.
                    if (mySanad.SanadType == 30)
                    {
                        AutomaliFormDATA myGroupData = new AutomaliFormDATA();
                        List<GroupCheckOutDTO> myGroupCheckList = new List<GroupCheckOutDTO>();
                        myGroupData.SanadType = 30;
                        myGroupData.SanadId = mySanad.SanadId;
                        myGroupData.SanadDate = mySanad.SanadDate;
                        myGroupData.theCheck = new List<CheckDATA>(mySanad.TheCheckOut);
                        for (int i = 0; i < myGroupData.theCheck.Count; i++)
                        {
                            GroupCheckOutDTO myGroupCheck = new GroupCheckOutDTO();
                            myGroupCheck.RowId = i + 1;
                            myGroupCheck.CheckId = myGroupData.theCheck[i].CheckId;
                            myGroupCheck.CustomerDestId = myGroupData.theCheck[i].CustomerDestId;
                            // theCustomerDest and theBank must be loaded on every check, since
                            // their names are read without null tests.
                            myGroupCheck.CustomerName = myGroupData.theCheck[i].theCustomerDest.FullName;
                            myGroupCheck.AccountId = myGroupData.theCheck[i].AccountIdSource;
                            myGroupCheck.BankId = myGroupData.theCheck[i].BankId;
                            myGroupCheck.BankName = myGroupData.theCheck[i].theBank.BankName;
                            myGroupCheck.SodoorDate = myGroupData.theCheck[i].SodoorDate;
                            myGroupCheck.BranchName = myGroupData.theCheck[i].BranchName;
                            myGroupCheck.BranchNumber = myGroupData.theCheck[i].BranchNumber;
                            myGroupCheck.AccountNumber = myGroupData.theCheck[i].AccountNumber;
                            myGroupCheck.SarresidDate = myGroupData.theCheck[i].SarresidDate;
                            myGroupCheck.Price = myGroupData.theCheck[i].Price;
                            myGroupCheck.CheckNumber = myGroupData.theCheck[i].CheckNumber;
                            myGroupCheck.Comment = myGroupData.theCheck[i].Comment;
                            myGroupCheck.ShenasehSayyad = myGroupData.theCheck[i].ShenasehSayyad;
                            myGroupCheckList.Add(myGroupCheck);
                        }

                        GroupCheckOutList myGroupForm = new GroupCheckOutList(myGroupCheckList, mySanad.SanadId);
                        if (myGroupForm.ShowDialog() == DialogResult.OK)
                        {
                            // The dialog's date is copied both to the editor data and to the
                            // document object that is saved below.
                            myGroupData.SanadDate = myGroupForm._SanadDate;
                            mySanad.SanadDate = myGroupForm._SanadDate;
                            myGroupData.theCheck = myGroupForm.myCheckList;
                            // An empty returned list saves nothing and only shows a message.
                            if (myGroupData.theCheck.Count > 0)
                            {
                                // Every check number is followed by the joining word with a space
                                // on each side; the final three characters remove the last joiner,
                                // e.g. checks 11 and 22 give the prefix, 11, the joiner, 22, then
                                // the closing words.
                                string myComment = "شماره چکهای پرداختی ";
                                for (int i = 0; i < myGroupData.theCheck.Count; i++)
                                {
                                    myComment += myGroupData.theCheck[i].CheckNumber;
                                    myComment += " و ";
                                }

                                myComment = myComment.Substring(0, myComment.Length - 3);
                                myComment += " می باشد";

                                mySanad.Comment = myComment;
                                mySanad.SanadType = 30;
                                // The stored document is read again to confirm it still exists and
                                // to compare its saved date with the new one.
                                SanadDATA mySavedSanad = m_SanadDA.GetById(mySanad.SanadId);
                                if (mySavedSanad == null)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ",
                                                                               "خطای شبکه ");
                                    return;
                                }

                                bool daemiError = false;
                                // The new date may not be earlier than the date
                                // DateOfFirstDaemiSanad returns; a lookup error reported through
                                // daemiError also stops the save, tested after the date.
                                if (mySanad.SanadDate < m_SanadDA.DateOfFirstDaemiSanad(ref daemiError))
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                                               "شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                                    return;
                                }

                                if (daemiError) return;

                                mySanad.SanadTime = m_CommonDA.CurrentTimeLong();
                                int sanadNumber1 = mySanad.SanadNumber1;
                                int sanadNumber2 = mySanad.SanadNumber2;
                                // Document numbers are recalculated from the new and old dates
                                // only when the date moved; otherwise the stored numbers are kept.
                                if (mySanad.SanadDate != mySavedSanad.SanadDate)
                                {
                                    m_SanadDA.Calc_Sanad1_Sanad2_ForEdit(mySanad.SanadDate, mySavedSanad.SanadDate,
                                                                         ref sanadNumber1, ref sanadNumber2);
                                    mySanad.SanadNumber1 = sanadNumber1;
                                    mySanad.SanadNumber2 = sanadNumber2;
                                }

                                int updateResult = 0;
                                CheckDA myCheckDA = new CheckDA();
                                // updateResult 0 saves silently, -1 is reported as deleted by
                                // another user and any other value as changed by another user.
                                myCheckDA.UpdateCheckInOutGroupList(mySanad, myGroupData.theCheck, out updateResult);
                                if (updateResult == -1)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ",
                                                                               "خطای شبکه ");
                                }
                                else if (updateResult != 0)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                                               "سند مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید",
                                                                               "خطای شبکه ");
                                }
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "چکی ثبت نشده است");
                            }
                        }

                        // The old handle is passed, so focus stays at the same position whether
                        // the dialog was accepted or cancelled.
                        RefreshGrid(FocusedRow);
                        return;
                    }

                    // Every other document opens in the manual editor with the loaded object, and
                    // the list reloads afterwards keeping the focus position.
                    ManualSanadForm frm = new ManualSanadForm(mySanad, false);
                    frm.ShowDialog();
                    RefreshGrid(FocusedRow);
                }
            }
        }

        /// <summary>
        /// Deletes the focused document after the same kind of guard chain as editing plus a
        /// confirmation. Users with neither delete right nor supervisor status are ignored without
        /// a message. Order: ids 1 and 2, existence, confirmation, End_Save, ownership, room and
        /// print-order links, H or G invoices, tax settlement, cake links, type 20, check states,
        /// then invoice links; the first failing guard returns.
        /// </summary>
        private void barButtonItem_DeleteSanad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0) return;
            if ((!HomePageForm.CurrentUser_Data.DeleteAsnad &&
                 !HomePageForm.CurrentUser_Data.SuperVisor))
                return;
            int FocusedRow = gridView1.FocusedRowHandle;
            if (FocusedRow != Int32.MinValue && FocusedRow != -2147483646 && gridView1.IsDataRow(FocusedRow))
            {
                int SanadId = Convert.ToInt32(gridView1.GetRowCellValue(FocusedRow, "SanadId"));
                // Ids 1 and 2 are refused before any database read.
                if (SanadId == 1 || SanadId == 2)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "سند افتتاحیه قابل حذف کردن نمی باشد ", "  ");
                    return;
                }

                SanadDATA mySanad = m_SanadDA.GetSanadWithoutDetailsById(SanadId);
                if (mySanad == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ",
                                                               "خطای شبکه ");
                    RefreshButtonClick();
                    return;
                }

                // The confirmation is asked before the End_Save and ownership tests, so a user may
                // confirm and still be refused.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ",
                                                               MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                               MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    if (mySanad.End_Save)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "سندهای دائمی ، قابل حذف نمی باشند");
                        return;
                    }

                    // With DontDeleteOtherAsnad set, a non-supervisor deleting someone else's
                    // document returns without a message.
                    if ((HomePageForm.CurrentUser_Data.DeleteAsnad &&
                        !HomePageForm.CurrentUser_Data.SuperVisor &&
                        HomePageForm.CurrentUser_Data.DontDeleteOtherAsnad &&
                        HomePageForm.CurrentUser_Data.UserId != mySanad.UserId)) return;
                    // A room record whose PishPardakhtSanadId equals this id blocks the delete;
                    // the first match's numbers and Shamsi check-out date are shown.
                    IList<Room_CustomerDTO> PazirehsList =
                        m_Room_CustomerDA.FindDTO(" WHERE (dbo.Room_Customer.PishPardakhtSanadId='" + SanadId +
                                                  "')");
                    if (PazirehsList.Count > 0)
                    {
                        Room_CustomerDATA myData = m_Room_CustomerDA.GetById(PazirehsList[0].Room_CustomerId);

                        DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                                   "این سند مربوط به پذیرش اتاق می باشد " + "\n\n" +
                                                                   " شماره پذیرش = " +
                                                                   myData.PazireshNumber + "\n" +
                                                                   " شماره اتاق = " + myData.RoomNumber + "\n\n" +
                                                                   "تاریخ خروج = " +
                                                                   m_CommonDA.MiladiToShamsi(myData.CheckOutDate) +
                                                                   "\n\n" +
                                                                   "لذا جهت حذف این سند به قسمت پذیرش مهمان بروید و با حذف پذیرش این سند نیز حذف خواهد شد",
                                                                   "خطای شبکه ");
                        return;
                    }

                    IList<SefareshChapDTO> SefareshChapDTO =
                        m_SefareshChapDA.FindDTO(" Where (dbo.SefareshChap.BeyanehSanadId=" + SanadId + ") OR " +
                                                 "(dbo.SefareshChap.TolidHazinehaSanadId=" + SanadId + ")");
                    // Same print-order test as in editing, with delete wording and no reload.
                    if (SefareshChapDTO.Count > 0)
                    {
                        SefareshChapDATA mysefchp =
                            m_SefareshChapDA.GetById(SefareshChapDTO[0].SefareshChapId);

                        DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                                   "این سند مربوط به سفارش چاپخانه می باشد " + "\n\n" +
                                                                   " شماره ثابت سفارش = " +
                                                                   mysefchp.SefareshChapId + "\n" +
                                                                   " شماره دفتر = " +
                                                                   mysefchp.SefareshNumber + "\n\n" +
                                                                   "تاریخ ثبت = " +
                                                                   m_CommonDA.MiladiToShamsi(mysefchp.SefareshDate) +
                                                                   "\n\n" +
                                                                   "لذا جهت حذف این سند به قسمت سفارش چاپخانه بروید و با حذف سفارش چاپ این سند نیز حذف خواهد شد",
                                                                   "خطای شبکه ");
                        return;
                    }

                    //حواله با مركز هزينه
                    InvoiceData InvoiceHEGT = m_InvoiceDA.GetBySanadId(SanadId);
                    // Here the invoice comes from GetBySanadId; H and G invoices are refused with
                    // their number and other types continue.
                    if (InvoiceHEGT != null)
                    {
                        if (InvoiceHEGT.InvoiceType == 'H')
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی : \n\nاین سند مربوط به حواله ورود به مرکز هزینه می باشد ، لذا جهت حذف سند مربوطه \n" +
                                "می توانید حواله مربوطه را حذف نمایید. \nشماره حواله " +
                                InvoiceHEGT.InvoiceNumber + " می باشد .", " ",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (InvoiceHEGT.InvoiceType == 'G')
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "کاربر گرامی : \n\nاین سند مربوط به حواله برگشتی از مرکز هزینه می باشد ، لذا جهت حذف سند مربوطه \n" +
                                "می توانید حواله مربوطه را حذف نمایید. \nشماره حواله " +
                                InvoiceHEGT.InvoiceNumber + " می باشد .", " ",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }

                    //Tahator
                    if (InvoiceHEGT != null)
                    {
                        // Same two tax-settlement rules as in EditMySanad, chosen by the same
                        // setting, with delete wording.
                        int InsEditInvoiceAfterTahator =
                            m_SoftwareSettingDA.GetIdByName("InsEditInvoiceAfterTahator");
                        string MsgText = "";
                        if (InsEditInvoiceAfterTahator == 0)
                        {
                            IList<TaxAdvantageDTO> MyRetVal = m_TaxAdvantageDA.FindDTO(" WHERE   ('" +
                                                                                       InvoiceHEGT.InvoiceDate.ToString(
                                                                                           "yyyy/MM/dd") +
                                                                                       "' <= ToDate )");
                            if (MyRetVal.Count > 0)
                            {
                                Int64 ThaatorId = MyRetVal[0].TaxAdvantageId;
                                TaxAdvantageDATA Thaato = m_TaxAdvantageDA.GetById(ThaatorId);
                                string TahatorDate = m_CommonDA.MiladiToShamsi(Thaato.ToDate);
                                MsgText = "مالیات و عوارض تا تاریخ  " + TahatorDate +
                                          " محاسبه و ثبت شده است ، امکان حذف فاکتور وجود ندارد ";
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\n" + MsgText,
                                                                           " ",
                                                                           MessageBoxButtons.OK,
                                                                           MessageBoxIcon.Exclamation,
                                                                           MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                        else
                        {
                            bool res = m_TaxAdvantageDA.FindTahatorSanadId(InvoiceHEGT.SanadId);
                            if (res)
                            {
                                MsgText =
                                    "مبلغ مالیات و عوارض تاریخ این فاکتور محاسبه و سند تهاتر ثبت گردیده است ، امکان حذف فاکتور وجود ندارد";
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n " + MsgText, " ",
                                                                           MessageBoxButtons.OK,
                                                                           MessageBoxIcon.Exclamation,
                                                                           MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                    }

                    // Same cake-order checks as in editing: through the invoice when one exists,
                    // otherwise the three document-level lookups.
                    int InvoiceId = m_SanadIndexDA.FindInvoiceIdFromSanadId(SanadId);
                    if (InvoiceId > 0)
                    {
                        int? SefareshCakeId = m_SefareshCakeDA.GetSefareshCakeIdFromInvoiceId(InvoiceId);
                        if (SefareshCakeId > 0)
                        {
                            SefareshCakeDATA mycak = m_SefareshCakeDA.GetSefareshCakeWithoutDetail((int)SefareshCakeId);
                            if (mycak != null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی " + "\n\n" +
                                                                           "فاکتور انتخاب شده مربوط به فاکتور تحویل کیک می باشد " +
                                                                           "\n" +
                                                                           "لذا با حذف تحویل کیک مربوطه این فاکتور بطور اتوماتیک حذف می شود" +
                                                                           "\n\n" +
                                                                           "شماره سفارش کیک = " +
                                                                           mycak.SefareshCakeNumber,
                                                                           " ",
                                                                           MessageBoxButtons.OK,
                                                                           MessageBoxIcon.Exclamation,
                                                                           MessageBoxDefaultButton.Button1);

                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی " + "\n\n" +
                                                                           "فاکتور انتخاب شده مربوط به فاکتور تحویل کیک می باشد " +
                                                                           "\n" +
                                                                           "لذا با حذف تحویل کیک مربوطه این فاکتور بطور اتوماتیک حذف می شود" +
                                                                           "\n\n" +
                                                                           "سفارش کیک مربوطه یافت نشد",
                                                                           " ",
                                                                           MessageBoxButtons.OK,
                                                                           MessageBoxIcon.Exclamation,
                                                                           MessageBoxDefaultButton.Button1);
                            }

                            return;
                        }
                    }
                    else
                    {
                        // بيعانه سفارش کيک
                        int? SefareshCakeId = m_SefareshCakeDA.GetSefareshCakeIdFromCakeSanadId(SanadId);
                        if (SefareshCakeId > 0)
                        {
                            SefareshCakeDATA mycak =
                                m_SefareshCakeDA.GetSefareshCakeWithoutDetail((int)SefareshCakeId);
                            if (mycak != null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی " + "\n\n" +
                                                                           "سند انتخاب شده مربوط به سند بیعانه سفارش کیک می باشد " +
                                                                           "\n" +
                                                                           "لذا با حذف سفارش کیک مربوطه این سند بطور اتوماتیک حذف می شود" +
                                                                           "\n\n" +
                                                                           "شماره سفارش کیک = " +
                                                                           mycak.SefareshCakeNumber,
                                                                           " ",
                                                                           MessageBoxButtons.OK,
                                                                           MessageBoxIcon.Exclamation,
                                                                           MessageBoxDefaultButton.Button1);

                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی " + "\n\n" +
                                                                           "سند انتخاب شده مربوط به سند بیعانه سفارش کیک می باشد " +
                                                                           "\n" +
                                                                           "لذا با حذف سفارش کیک مربوطه این سند بطور اتوماتیک حذف می شود" +
                                                                           "\n\n" +
                                                                           "سفارش کیک مربوطه یافت نشد",
                                                                           " ",
                                                                           MessageBoxButtons.OK,
                                                                           MessageBoxIcon.Exclamation,
                                                                           MessageBoxDefaultButton.Button1);
                            }

                            return;
                        }

                        // amani سفارش کيک
                        SefareshCakeId = m_SefareshCakeDA.GetSefareshCakeIdFromAmaniGetPriceSanadId(SanadId);
                        if (SefareshCakeId > 0)
                        {
                            SefareshCakeDATA mycak =
                                m_SefareshCakeDA.GetSefareshCakeWithoutDetail((int)SefareshCakeId);
                            if (mycak != null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی " + "\n\n" +
                                                                           "سند انتخاب شده مربوط به سند کالای امانی سفارش کیک می باشد " +
                                                                           "\n" +
                                                                           "لذا با حذف سفارش کیک مربوطه این سند بطور اتوماتیک حذف می شود" +
                                                                           "\n\n" +
                                                                           "شماره سفارش کیک = " +
                                                                           mycak.SefareshCakeNumber,
                                                                           " ",
                                                                           MessageBoxButtons.OK,
                                                                           MessageBoxIcon.Exclamation,
                                                                           MessageBoxDefaultButton.Button1);

                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی " + "\n\n" +
                                                                           "سند انتخاب شده مربوط به سند کالای امانی سفارش کیک می باشد " +
                                                                           "\n" +
                                                                           "لذا با حذف سفارش کیک مربوطه این سند بطور اتوماتیک حذف می شود" +
                                                                           "\n\n" +
                                                                           "سفارش کیک مربوطه یافت نشد",
                                                                           " ",
                                                                           MessageBoxButtons.OK,
                                                                           MessageBoxIcon.Exclamation,
                                                                           MessageBoxDefaultButton.Button1);
                            }

                            return;
                        }

                        // بازگشت سفارش کيک
                        SefareshCakeId = m_SefareshCakeDA.GetSefareshCakeIdFromAmaniOdatSanadId(SanadId);
                        if (SefareshCakeId > 0)
                        {
                            SefareshCakeDATA mycak =
                                m_SefareshCakeDA.GetSefareshCakeWithoutDetail((int)SefareshCakeId);
                            if (mycak != null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی " + "\n\n" +
                                                                           "سند انتخاب شده مربوط به سند عودت کالای امانی سفارش کیک می باشد " +
                                                                           "\n" +
                                                                           "لذا با حذف سفارش کیک مربوطه این سند بطور اتوماتیک حذف می شود" +
                                                                           "\n\n" +
                                                                           "شماره سفارش کیک = " +
                                                                           mycak.SefareshCakeNumber,
                                                                           " ",
                                                                           MessageBoxButtons.OK,
                                                                           MessageBoxIcon.Exclamation,
                                                                           MessageBoxDefaultButton.Button1);

                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی " + "\n\n" +
                                                                           "سند انتخاب شده مربوط به سند عودت کالای امانی سفارش کیک می باشد " +
                                                                           "\n" +
                                                                           "لذا با حذف سفارش کیک مربوطه این سند بطور اتوماتیک حذف می شود" +
                                                                           "\n\n" +
                                                                           "سفارش کیک مربوطه یافت نشد",
                                                                           " ",
                                                                           MessageBoxButtons.OK,
                                                                           MessageBoxIcon.Exclamation,
                                                                           MessageBoxDefaultButton.Button1);
                            }

                            return;
                        }
                    }

                    // Type 20 is refused without any lookup, as in editing.
                    if (mySanad.SanadType == 20)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی " + "\n\n" +
                                                                   "سند انتخاب شده مربوط به  سفارش کیک می باشد " + "\n" +
                                                                   "لذا با حذف سفارش کیک مربوطه این سند بطور اتوماتیک حذف می شود",
                                                                   " ",
                                                                   MessageBoxButtons.OK,
                                                                   MessageBoxIcon.Exclamation,
                                                                   MessageBoxDefaultButton.Button1);

                        return;
                    }

                    // Checks linked to the document are fetched before the type branch. Types 1
                    // and 3 delete the document at once, before the check-state tests and the
                    // invoice tests below; SanadDataIsDeleted keeps the later branch from deleting
                    // it a second time.
                    IList<int> CheckList = m_SanadIndexDA.FindCheckIdForSanad(SanadId);
                    bool SanadDataIsDeleted = false;
                    if (mySanad.SanadType == 1 ||
                        mySanad.SanadType == 3)
                    {
                        m_SanadDA.Delete(SanadId);
                        SanadDataIsDeleted = true;
                    }
                    else
                    {
                        // Each linked check is read in turn; the first with a nonzero
                        // KharjSanadId, BargashtSanadId, VosoolSanadId or BeHesabKhabandanSanadId
                        // stops the delete, its message naming every state that check has.
                        bool OkToDeleteCheck = true;
                        string strMessage = "بدلیل داشتن ";
                        for (int i = 0; i < CheckList.Count; i++)
                        {
                            CheckDATA myCheck = m_CheckDA.GetByIdByDapper(CheckList[i]);
                            if (myCheck.KharjSanadId > 0)
                            {
                                strMessage = strMessage + " چک خرجی ";
                                OkToDeleteCheck = false;
                            }

                            if (myCheck.BargashtSanadId > 0)
                            {
                                strMessage = strMessage + " چک برگشتی ";
                                OkToDeleteCheck = false;
                            }

                            if (myCheck.VosoolSanadId > 0)
                            {
                                strMessage = strMessage + " چک وصول شده ";
                                OkToDeleteCheck = false;
                            }

                            if (myCheck.BeHesabKhabandanSanadId > 0)
                            {
                                strMessage = strMessage + " چک به حساب خوابانده شده ";
                                OkToDeleteCheck = false;
                            }

                            if (!OkToDeleteCheck)
                            {
                                strMessage = strMessage + " این سند ، قابل حذف نیست  ";
                                DevExpress.XtraEditors.XtraMessageBox.Show(strMessage);
                                return;
                            }
                        }

                        // Any check whose state document id equals this document also blocks;
                        // these four queries add to the one message, shown once after all of them.
                        if (m_CheckDA.FindDTOAll(" Where (VosoolSanadId=" + SanadId + ")").Count > 0)
                        {
                            strMessage = strMessage + " چک وصول شده ";
                            OkToDeleteCheck = false;
                        }

                        if (m_CheckDA.FindDTOAll(" Where (KharjSanadId=" + SanadId + ")").Count > 0)
                        {
                            strMessage = strMessage + " چک  خرجی ";
                            OkToDeleteCheck = false;
                        }

                        if (m_CheckDA.FindDTOAll(" Where (BargashtSanadId=" + SanadId + ")").Count > 0)
                        {
                            strMessage = strMessage + " چک  برگشتی ";
                            OkToDeleteCheck = false;
                        }

                        if (m_CheckDA.FindDTOAll(" Where (BeHesabKhabandanSanadId=" + SanadId + ")").Count > 0)
                        {
                            strMessage = strMessage + " چک  به حساب خوابانده شده ";
                            OkToDeleteCheck = false;
                        }


                        if (!OkToDeleteCheck)
                        {
                            strMessage = strMessage + " این سند ، قابل حذف نیست  ";
                            DevExpress.XtraEditors.XtraMessageBox.Show(strMessage);
                            return;
                        }
                    }

                    // Invoice-made documents are removed through the invoice: it must still be
                    // valid and must not be linked to an AnbarGardani record or a
                    // DriverInvoiceItem before InvoiceDA.Delete runs with false; the document
                    // itself is not deleted by this branch.
                    if (mySanad.SaveFromInvoice)
                    {
                        if (!m_InvoiceDA.InvoiceIsValid(InvoiceId))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                                       "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ",
                                                                       "خطای شبکه ");
                            RefreshButtonClick();
                            return;
                        }

                        int AnbarGardaniId = m_AnbarGardaniDA.GetAnbarGardaniIdFromInvoiceId(InvoiceId);
                        if (AnbarGardaniId > 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                                       "کاربر گرامی : \n\nفاکتور مورد نظر مربوط به انبارگردانی شماره " +
                                                                       AnbarGardaniId + " می باشد " +
                                                                       "\nلذا جهت حذف این فاکتور ، انبارگردانی مربوطه را حذف نمایید",
                                                                       " ",
                                                                       MessageBoxButtons.OK,
                                                                       MessageBoxIcon.Exclamation,
                                                                       MessageBoxDefaultButton.Button1);
                            return;
                        }

                        int DriverInvoiceItemId = m_DriverInvoiceItemDA.FindDriverInvoiceIdByInvoiceId(InvoiceId);
                        if (DriverInvoiceItemId > 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nفاکتور مورد نظر در لیست فاکتورهای راننده پخش به شماره ثبت  " +
                                                                       DriverInvoiceItemId + " می باشد " +
                                                                       "\nلذا جهت حذف این فاکتور ، باید از لیست فاکتورهای اختصاص داده شده به راننده پخش حذف گردد",
                                                                       " ",
                                                                       MessageBoxButtons.OK,
                                                                       MessageBoxIcon.Exclamation,
                                                                       MessageBoxDefaultButton.Button1);
                            return;
                        }

                        m_InvoiceDA.Delete(InvoiceId, false);
                    }
                    else
                    {
                        // Non-invoice documents are deleted directly unless the type 1 or 3 branch
                        // already did it.
                        if (!SanadDataIsDeleted)
                        {
                            m_SanadDA.Delete(SanadId);
                        }
                    }

                    // Reloads with focus on the first row after any completed delete.
                    RefreshButtonClick();
                }
            }
        }

        /// <summary>
        /// Opens AutoMaliForm with true as first argument for the customer tied to the account,
        /// where the pay action passes false. A focused data row is required although none of its
        /// values are read; without a tied customer nothing happens.
        /// </summary>
        private void barButtonItem_GetFromCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0) return;
            int FocusedRow = gridView1.FocusedRowHandle;
            if (FocusedRow != Int32.MinValue && FocusedRow != -2147483646 && gridView1.IsDataRow(FocusedRow))
            {
                if (MyCustomerInList != null)
                {
                    AutoMaliForm MyAutoMaliFormList = new AutoMaliForm(true, MyCustomerInList, 0, viewInMdiParent);
                    if (viewInMdiParent)
                    {
                        // In MDI mode the form is shown without waiting, so the refresh waits
                        // until it closes.
                        MyAutoMaliFormList.MdiParent = ActiveForm;
                        MyAutoMaliFormList.FormClosed += (s, a) => { if (!IsDisposed) RefreshButtonClick(); };
                        MyAutoMaliFormList.Show();
                    }
                    else
                    {
                        // Modal path: ShowDialog blocks, so the list reloads right after the form
                        // closes.
                        MyAutoMaliFormList.ShowDialog();
                        RefreshButtonClick();
                    }
                }
            }
        }

        /// <summary>
        /// Same as the receive action with false as the first AutoMaliForm argument; in MDI mode
        /// the reload waits for FormClosed and is skipped if this form is already disposed.
        /// </summary>
        private void barButtonItem_PayToCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0) return;
            int FocusedRow = gridView1.FocusedRowHandle;
            if (FocusedRow != Int32.MinValue && FocusedRow != -2147483646 && gridView1.IsDataRow(FocusedRow))
            {
                if (MyCustomerInList != null)
                {
                    AutoMaliForm MyAutoMaliFormList = new AutoMaliForm(false, MyCustomerInList, 0, viewInMdiParent);
                    if (viewInMdiParent)
                    {
                        MyAutoMaliFormList.MdiParent = ActiveForm;
                        MyAutoMaliFormList.FormClosed += (s, a) => { if (!IsDisposed) RefreshButtonClick(); };
                        MyAutoMaliFormList.Show();
                    }
                    else
                    {
                        MyAutoMaliFormList.ShowDialog();
                        RefreshButtonClick();
                    }
                }
            }
        }

        /// <summary>
        /// Enter on a data row opens the row menu at the top-left corner of the focused cell,
        /// giving keyboard users the same actions as the mouse; when no cell info is returned, no
        /// menu appears.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                int FocusedRow = gridView1.FocusedRowHandle;
                if (FocusedRow != Int32.MinValue && FocusedRow != -2147483646 && gridView1.IsDataRow(FocusedRow))
                {
                    var viewCol = gridView1.Columns[gridView1.FocusedColumn.FieldName];
                    GridCellInfo info = ((GridViewInfo)gridView1.GetViewInfo()).GetGridCellInfo(FocusedRow, viewCol);
                    if (info != null)
                    {
                        Rectangle rec = info.Bounds;
                        popupMenu1.ShowPopup(gridControl1.PointToScreen(rec.Location));
                    }
                }
            }
        }

        /// <summary>
        /// After confirmation deletes the three layout files and closes. File.Delete does not throw
        /// for a missing file, so any subset may exist. The flag keeps the close handler from
        /// writing them back, so the next opening uses the designer layout.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                                           "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
                                                           "", MessageBoxButtons.YesNo,
                                                           MessageBoxIcon.Question,
                                                           MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    File.Delete(myDockLayout);
                    _RestoreFormClick = true;
                    Close();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Passes the last loaded data set and the current title to the report preview. In MDI mode
        /// the preview stays open on its own and is not disposed here; otherwise it opens modally
        /// and the using block disposes it.
        /// </summary>
        private void barButtonItem_PrintByStimul_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MorooreHesabhaSoorateRiz_PreviewReport frm = new MorooreHesabhaSoorateRiz_PreviewReport(true, dataList, Text);
            if (viewInMdiParent)
            {
                frm.MdiParent = ActiveForm;
                frm.Show();
            }
            else
            {
                using (frm) frm.ShowDialog();
            }
        }

        /// <summary>
        /// Releases the designer container with its components when disposing, then lets the base
        /// form release the rest.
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
        /// Designer setup: the grid is read-only with footers and a filtering find panel and stores
        /// appearance and format rules in its layout, the right dock panel holds the filter
        /// controls, and the popup menu lists the show, edit, delete, receive and pay items, whose
        /// Ctrl shortcuts call the same handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MororeHesabHaSoorateRizForm));
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.lookUpEdit_Mhazineh = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_RefreshList = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_Mhazineh = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_WithDate = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem_ShowInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ShowSanad = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_EditSanad = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DeleteSanad = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem_GetFromCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PayToCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PrintByStimul = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Mhazineh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Mhazineh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Size = new System.Drawing.Size(535, 407);
            // 
            // gridView1
            // 
            this.gridView1.IndicatorWidth = 30;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // barManager1
            // 
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_ShowInvoice,
            this.barButtonItem_ShowSanad,
            this.barButtonItem_EditSanad,
            this.barButtonItem_DeleteSanad,
            this.barHeaderItem1,
            this.barButtonItem_GetFromCustomer,
            this.barButtonItem_PayToCustomer,
            this.barButtonItem_PrintByStimul});
            this.barManager1.MaxItemId = 15;
            // 
            // bar3
            // 
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintByStimul, true)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            // 
            // barCheckItem_AutoFilterRow
            // 
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            // 
            // barCheckItem_FindPanel
            // 
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            // 
            // barCheckItem_GroupPanel
            // 
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            // 
            // barCheckItem_ShowViewCaption
            // 
            this.barCheckItem_ShowViewCaption.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_ShowViewCaption.ImageOptions.Image")));
            // 
            // barButtonItem_RestoreToDefault
            // 
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            // 
            // barButtonItem_PreviewGrid
            // 
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            // 
            // barButtonItem_Font
            // 
            this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            // 
            // dockManager1
            // 
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            // 
            // barStaticItem_ProgressText
            // 
            this.barStaticItem_ProgressText.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_ProgressText.ImageOptions.Image")));
            this.barStaticItem_ProgressText.ItemAppearance.Normal.BackColor = System.Drawing.Color.Yellow;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.Options.UseForeColor = true;
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel1.ID = new System.Guid("1737a330-6ddd-4920-b88a-79a82cf4102e");
            this.dockPanel1.Location = new System.Drawing.Point(535, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockAsTabbedDocument = false;
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockTop = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(265, 200);
            this.dockPanel1.Size = new System.Drawing.Size(265, 407);
            this.dockPanel1.Text = "فیلترگزاری";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.lookUpEdit_Mhazineh);
            this.dockPanel1_Container.Controls.Add(this.simpleButton_RefreshList);
            this.dockPanel1_Container.Controls.Add(this.checkEdit_Mhazineh);
            this.dockPanel1_Container.Controls.Add(this.checkEdit_WithDate);
            this.dockPanel1_Container.Controls.Add(this.labelControl_SanadDate);
            this.dockPanel1_Container.Controls.Add(this.dateEdit_Mabayn1);
            this.dockPanel1_Container.Controls.Add(this.dateEdit_Mabayn2);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(256, 380);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // lookUpEdit_Mhazineh
            // 
            this.lookUpEdit_Mhazineh.Location = new System.Drawing.Point(18, 20);
            this.lookUpEdit_Mhazineh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Mhazineh.Name = "lookUpEdit_Mhazineh";
            this.lookUpEdit_Mhazineh.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_Mhazineh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Mhazineh.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Mhazineh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Mhazineh.Size = new System.Drawing.Size(159, 20);
            this.lookUpEdit_Mhazineh.TabIndex = 208;
            this.lookUpEdit_Mhazineh.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Mhazineh_QueryPopUp);
            // 
            // simpleButton_RefreshList
            // 
            this.simpleButton_RefreshList.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_RefreshList.Appearance.Options.UseFont = true;
            this.simpleButton_RefreshList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_RefreshList.ImageOptions.Image")));
            this.simpleButton_RefreshList.Location = new System.Drawing.Point(17, 99);
            this.simpleButton_RefreshList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_RefreshList.Name = "simpleButton_RefreshList";
            this.simpleButton_RefreshList.Size = new System.Drawing.Size(186, 33);
            this.simpleButton_RefreshList.TabIndex = 213;
            this.simpleButton_RefreshList.Text = "نوسازی لیست  F5";
            this.simpleButton_RefreshList.Click += new System.EventHandler(this.simpleButton_RefreshList_Click);
            // 
            // checkEdit_Mhazineh
            // 
            this.checkEdit_Mhazineh.Location = new System.Drawing.Point(182, 21);
            this.checkEdit_Mhazineh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_Mhazineh.Name = "checkEdit_Mhazineh";
            this.checkEdit_Mhazineh.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_Mhazineh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_Mhazineh.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_Mhazineh.Properties.AutoWidth = true;
            this.checkEdit_Mhazineh.Properties.Caption = "مرکز هزینه";
            this.checkEdit_Mhazineh.Size = new System.Drawing.Size(72, 19);
            this.checkEdit_Mhazineh.TabIndex = 207;
            this.checkEdit_Mhazineh.CheckedChanged += new System.EventHandler(this.checkEdit_Mhazineh_CheckedChanged);
            // 
            // checkEdit_WithDate
            // 
            this.checkEdit_WithDate.Location = new System.Drawing.Point(133, 47);
            this.checkEdit_WithDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_WithDate.Name = "checkEdit_WithDate";
            this.checkEdit_WithDate.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_WithDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkEdit_WithDate.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_WithDate.Properties.AutoWidth = true;
            this.checkEdit_WithDate.Properties.Caption = "تاریخ مابین";
            this.checkEdit_WithDate.Size = new System.Drawing.Size(70, 19);
            this.checkEdit_WithDate.TabIndex = 209;
            this.checkEdit_WithDate.CheckedChanged += new System.EventHandler(this.checkEdit_WithDate_CheckedChanged);
            // 
            // labelControl_SanadDate
            // 
            this.labelControl_SanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadDate.Appearance.Options.UseFont = true;
            this.labelControl_SanadDate.Location = new System.Drawing.Point(108, 70);
            this.labelControl_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(5, 13);
            this.labelControl_SanadDate.TabIndex = 212;
            this.labelControl_SanadDate.Text = "و";
            // 
            // dateEdit_Mabayn1
            // 
            this.dateEdit_Mabayn1.EditValue = null;
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(117, 68);
            this.dateEdit_Mabayn1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn1.Name = "dateEdit_Mabayn1";
            this.dateEdit_Mabayn1.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_Mabayn1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mabayn1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mabayn1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn1.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mabayn1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn1.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mabayn1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn1.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mabayn1.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mabayn1.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn1.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn1.TabIndex = 210;
            // 
            // dateEdit_Mabayn2
            // 
            this.dateEdit_Mabayn2.EditValue = null;
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(17, 68);
            this.dateEdit_Mabayn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn2.Name = "dateEdit_Mabayn2";
            this.dateEdit_Mabayn2.Wellenia_ActivePlusMultiKeys = true;
            this.dateEdit_Mabayn2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mabayn2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mabayn2.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mabayn2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mabayn2.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mabayn2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn2.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mabayn2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mabayn2.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mabayn2.Properties.Wellenia_CheckDateOnLeave = true;
            this.dateEdit_Mabayn2.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn2.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn2.TabIndex = 211;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ShowInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ShowSanad),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EditSanad),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DeleteSanad),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GetFromCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PayToCustomer)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupMenu1.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.popupMenu1.MenuCaption = "گزینه های احتمالی";
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.ShowCaption = true;
            // 
            // barButtonItem_ShowInvoice
            // 
            this.barButtonItem_ShowInvoice.Caption = "نمایش فاکتور";
            this.barButtonItem_ShowInvoice.Id = 7;
            this.barButtonItem_ShowInvoice.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.barButtonItem_ShowInvoice.Name = "barButtonItem_ShowInvoice";
            this.barButtonItem_ShowInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ShowInvoice_ItemClick);
            // 
            // barButtonItem_ShowSanad
            // 
            this.barButtonItem_ShowSanad.Caption = "نمایش سند";
            this.barButtonItem_ShowSanad.Id = 8;
            this.barButtonItem_ShowSanad.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonItem_ShowSanad.Name = "barButtonItem_ShowSanad";
            this.barButtonItem_ShowSanad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ShowSanad_ItemClick);
            // 
            // barButtonItem_EditSanad
            // 
            this.barButtonItem_EditSanad.Caption = "اصلاح سند";
            this.barButtonItem_EditSanad.Id = 9;
            this.barButtonItem_EditSanad.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.barButtonItem_EditSanad.Name = "barButtonItem_EditSanad";
            this.barButtonItem_EditSanad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EditSanad_ItemClick);
            // 
            // barButtonItem_DeleteSanad
            // 
            this.barButtonItem_DeleteSanad.Caption = "حذف سند";
            this.barButtonItem_DeleteSanad.Id = 10;
            this.barButtonItem_DeleteSanad.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T));
            this.barButtonItem_DeleteSanad.Name = "barButtonItem_DeleteSanad";
            this.barButtonItem_DeleteSanad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DeleteSanad_ItemClick);
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "دریافت و پرداخت";
            this.barHeaderItem1.Id = 11;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barButtonItem_GetFromCustomer
            // 
            this.barButtonItem_GetFromCustomer.Caption = "دریافت از طرف حساب";
            this.barButtonItem_GetFromCustomer.Id = 12;
            this.barButtonItem_GetFromCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.barButtonItem_GetFromCustomer.Name = "barButtonItem_GetFromCustomer";
            this.barButtonItem_GetFromCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GetFromCustomer_ItemClick);
            // 
            // barButtonItem_PayToCustomer
            // 
            this.barButtonItem_PayToCustomer.Caption = "پرداخت به طرف حساب";
            this.barButtonItem_PayToCustomer.Id = 13;
            this.barButtonItem_PayToCustomer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
            this.barButtonItem_PayToCustomer.Name = "barButtonItem_PayToCustomer";
            this.barButtonItem_PayToCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PayToCustomer_ItemClick);
            // 
            // barButtonItem_PrintByStimul
            // 
            this.barButtonItem_PrintByStimul.Caption = "چاپ طراحی شده";
            this.barButtonItem_PrintByStimul.Id = 14;
            this.barButtonItem_PrintByStimul.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PrintByStimul.ImageOptions.Image")));
            this.barButtonItem_PrintByStimul.Name = "barButtonItem_PrintByStimul";
            this.barButtonItem_PrintByStimul.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PrintByStimul_ItemClick);
            // 
            // MororeHesabHaSoorateRizForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dockPanel1);
            this.Name = "MororeHesabHaSoorateRizForm";
            this.Text = "MororeHesabHaSoorateRizForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MororeHesabHaSoorateRizForm2_FormClosed);
            this.Load += new System.EventHandler(this.MororeHesabHaSoorateRizForm2_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MororeHesabHaSoorateRizForm2_KeyDown);
            this.Controls.SetChildIndex(this.dockPanel1, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Mhazineh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Mhazineh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_WithDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
